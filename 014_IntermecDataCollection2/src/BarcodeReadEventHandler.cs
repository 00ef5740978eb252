using Intermec.DataCollection;

namespace Intermec.DataCollection2
{
    /// <summary>  
    /// The BarcodeReadEventHandler is used to bind and allow my application to respond to the BarcodeRead event. 
    /// </summary>
    public delegate void BarcodeReadEventHandler( object sender, BarcodeReadEventArgs bre );
}
