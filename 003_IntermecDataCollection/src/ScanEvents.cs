/*
 * Declares the handler signatures for scanner events: a barcode read, no barcode read, a read
 * error, a cancelled read and a scanner notification, each receiving the sender and its own
 * event-args type.
 */
namespace Intermec.DataCollection
{
    #region Event Handler Declarations

    public delegate void BarcodeReadEventHandler(object sender, BarcodeReadEventArgs bre);

    public delegate void NoBarcodeReadEventHandler(object sender, NoBarcodeReadEventArgs noBre);

    public delegate void BarcodeReadErrorEventHandler(object sender, BarcodeReadErrorEventArgs breErr);

    public delegate void BarcodeReadCancelEventHandler(object sender, BarcodeReadCancelEventArgs bce);

    public delegate void ScannerNotifyEventHandler(object sender, ScannerNotifyEventArgs sne);
    #endregion

    
}
