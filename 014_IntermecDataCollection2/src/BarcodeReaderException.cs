using System;
using System.Windows.Forms;

namespace Intermec.DataCollection2
{  
    /// <summary>
    /// The BarcodeReaderException exception is thrown when the barcode reader encounters any exception.
    /// </summary>
    public class BarcodeReaderException : System.Exception
    {
        /// <summary>
        /// Numeric code reported with the failure; the constructor stores the given value
        /// unchanged, so it can be zero or negative.
        /// </summary>
        public int ErrorValue;

        public BarcodeReaderException( int errValue, string errMessage ) : base( errMessage )
        {
            ErrorValue = errValue;
        }
    }
}
