/*
 * Defines the handler signature that receives a sender and BarcodeReadErrorEventArgs.
 */
using Intermec.DataCollection;

namespace Intermec.DataCollection2
{
    public delegate void BarcodeReadErrorEventHandler(object sender, BarcodeReadErrorEventArgs breErr);
}
