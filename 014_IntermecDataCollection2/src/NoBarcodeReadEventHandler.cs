/*
 * Defines the handler signature that receives a sender and NoBarcodeReadEventArgs.
 */
using Intermec.DataCollection;

namespace Intermec.DataCollection2
{
    public delegate void NoBarcodeReadEventHandler(object sender, NoBarcodeReadEventArgs noBre);
}
