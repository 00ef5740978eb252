using System;
using System.Text;
using System.Windows.Forms;

namespace Intermec.DataCollection
{
    /// <summary>
    /// This exception is raised when there is a Barcode Reader issue.
    /// Possible exception values are listed in the Barcode Reader User Manual. 
    /// </summary>
    public class BarcodeReaderException : Exception
    {
        /// <summary>
        /// This is the raw driver code, which is the same value hr.hResult stored when the
        /// exception was thrown.
        /// </summary>
        public int hResult;
        public BarcodeReaderException(int hResult, string Message) : base(Message)
        {
            this.hResult = hResult;
        }
    }
    /// <summary>
    /// This exception is raised when there is a issue with the set or unset options for a symbology.
    /// Possible exception values are listed in the Barcode Reader User Manual. 
    /// </summary>
    public class SymbologyException : Exception
    {
        public int hResult;

        public SymbologyException(int hResult, string Message)
            : base(Message)
        {
            this.hResult = hResult;
        }
    }

    /// <summary>
    /// This event is thrown when a barcode scan successfully completes.
    /// </summary>
    public class BarcodeReadEventArgs : EventArgs
    {
        /// <summary>
        /// Device associated with the completed BarcodeRead. MyDevice.strModel contains a string identifying the scanner. 
        /// </summary>
        public Device MyDevice;
        /// <summary>
        /// Holds data contents of the barcode scan.
        /// </summary>
        public byte[] DataBuffer;
        /// <summary>
        /// Length of the Barcode read. DataBuffer contains data associated with this read only.
        /// </summary>
        public int BytesInBuffer;
        /// <summary>
        /// Symbology type of the Barcode read. Symbology values are defined in the User Guide.
        /// </summary>
        public int Symbology;
        public int SymbologyDetail;
        /// <summary>
        /// DataType parameter is reserved and should be set to -1. It is used only
        /// for backwards compatibility.
        /// </summary>
        public int DataType;
        /// <summary>
        /// Holds data returned from the barcode scan, convert to string value.
        /// </summary>
        public String strDataBuffer;

        /// <summary>
        /// Initializes the BarcodeReadEventArgs object
        /// </summary>
        /// <param name="InpDataBuffer">Holds data contents of the barcode scan.</param>
        /// <param name="InpBytesInBuffer">Length of the Barcode read.</param>
        /// <param name="InpSymbology">Symbology type of the Barcode read.</param>
        /// <param name="InpDataType">DataType parameter is dynamically set by the ReadBarcodeEX() method.</param>
        /// <remarks>The DataBuffer is filled with a copy of the buffer returned by the ReadBarcodeEX() command.</remarks>
        public BarcodeReadEventArgs(byte[] InpDataBuffer, int InpBytesInBuffer, int InpSymbology, int InpSymbologyDetail, int InpDataType)
        {
            this.BytesInBuffer = InpBytesInBuffer;
            this.Symbology = InpSymbology;
            this.SymbologyDetail = InpSymbologyDetail;
            this.DataType = InpDataType;

            // When the byte count is zero or negative, DataBuffer and strDataBuffer both stay
            // null.
            if (InpBytesInBuffer > 0)
            {
                this.DataBuffer = new byte[InpBytesInBuffer];
                // The bytes are copied so the event data does not depend on the driver's buffer.
                // InpDataBuffer must hold at least InpBytesInBuffer bytes, or Array.Copy throws.
                Array.Copy(InpDataBuffer, 0, this.DataBuffer, 0, this.BytesInBuffer);
                try
                {
                    // ASCII decoding replaces any byte above 0x7F with '?', so binary or extended
                    // data should be read from DataBuffer.
                    this.strDataBuffer = System.Text.ASCIIEncoding.ASCII.GetString(InpDataBuffer, 0, InpBytesInBuffer);
                }
                catch
                {
                    this.strDataBuffer = null;
                }
            }
        }

        /// <summary>
        /// Initializes the BarcodeReadEventArgs object
        /// </summary>
        /// <param name="InpDataBuffer">Holds data contents of the barcode scan.</param>
        /// <param name="InpBytesInBuffer">Length of the Barcode read.</param>
        /// <param name="InpSymbology">Symbology type of the Barcode read.</param>
        /// <param name="InpDataType">DataType parameter is dynamically set by the ReadBarcodeEX() method.</param>
        /// <param name="inpDevice">Device information associated with this BarcodeReadEventArgs object.</param>
        /// <remarks>The DataBuffer is filled with a copy of the buffer returned by the ReadBarcodeEX() command.</remarks>
        public BarcodeReadEventArgs(byte[] InpDataBuffer, int InpBytesInBuffer, int InpSymbology, int InpSymbologyDetail, int InpDataType, Device inpDevice)
        {
            this.BytesInBuffer = InpBytesInBuffer;
            this.Symbology = InpSymbology;
            this.SymbologyDetail = InpSymbologyDetail;
            this.DataType = InpDataType;
            this.MyDevice = inpDevice;

            // Same copy and decode rules as the constructor above, with the device attached.
            if (InpBytesInBuffer > 0)
            {
                this.DataBuffer = new byte[InpBytesInBuffer];
                Array.Copy(InpDataBuffer, 0, this.DataBuffer, 0, this.BytesInBuffer);
                try
                {
                    this.strDataBuffer = System.Text.ASCIIEncoding.ASCII.GetString(InpDataBuffer, 0, InpBytesInBuffer);
                }
                catch
                {
                    this.strDataBuffer = null;
                }
            }
        }

        /// <summary>
        /// An empty finalizer still puts every instance on the finalization queue.
        /// </summary>
        ~BarcodeReadEventArgs()
        {
        }
    }

    /// <summary>
    /// This event is thrown when a barcode scan canceled. 
    /// </summary>
    public class BarcodeReadCancelEventArgs : EventArgs
    {
        /// <summary>
        /// Total number of scans canceled.
        /// </summary>
        public int TotalDiscardedMessages;

        /// <summary>
        /// Only the message count is kept. InpDiscardedBytes is accepted but not stored.
        /// </summary>
        public BarcodeReadCancelEventArgs(int InpDiscardedMessages, int InpDiscardedBytes)
        {
            TotalDiscardedMessages = InpDiscardedMessages;
        }
    }

    /// <summary>
    /// This event is thrown when a scanner detects notifications.
    /// </summary>
    public class ScannerNotifyEventArgs : EventArgs
    {
        /// <summary>
        /// NotifyGroupEvent holds the type of event detected.
        /// </summary>
        public BarcodeReader.NotifyGroupEvent GroupEvent;
        /// <summary>
        /// NotifyPortState holds the state of the event.
        /// </summary>
        public BarcodeReader.NotifyPortState PortState;
        /// <summary>
        /// This is information on the device where the notification event occurred.
        /// </summary>
        public Device DeviceInfo;

        public ScannerNotifyEventArgs(int InpGroupEvent, int InpPortState, Device MyDevice)
        {
            // These casts do not check the value. An int with no matching enum member becomes an
            // unnamed enum value.
            this.GroupEvent = (BarcodeReader.NotifyGroupEvent)InpGroupEvent;
            this.PortState = (BarcodeReader.NotifyPortState)InpPortState;
            this.DeviceInfo = MyDevice;
        }

    }

    /// <summary>
    /// This event is thrown when a barcode read error occurs.
    /// </summary>
    public class BarcodeReadErrorEventArgs : EventArgs
    {
        public int errCode;
        public string errMessage;

        public BarcodeReadErrorEventArgs(int errorCode, string errorMessage)
        {
            errCode = errorCode;
            errMessage = errorMessage;
        }
    }

    /// <summary>
    /// This event is thrown when a scan completes without a barcode being read.
    /// </summary>
    public class NoBarcodeReadEventArgs : EventArgs
    {
        /// <summary>
        /// This integer stores information about the error that was thrown.
        /// </summary>
        public int errCode;
        /// <summary>
        /// This string stores information about the error that was thrown.
        /// </summary>
        public string errMessage;

        /// <summary>
        /// This is the constructor function for the NoBarcodeReadEventArgs class.
        /// </summary>
        /// <param name="errorCode">This integer stores information about the error that was thrown.</param>
        /// <param name="errorMessage">This string stores information about the error that was thrown.</param>
        public NoBarcodeReadEventArgs(int errorCode, string errorMessage)
        {
            errCode = errorCode;
            errMessage = errorMessage;
        }
    }

    /// <summary>
    /// This exception is raised when there is a issue with the set or unset options for a symbology.
    /// Possible exception values are listed in the Barcode Reader User Manual. 
    /// </summary>
    public class SymbologyOptionsException : Exception
    {
        public int hResult;

        public SymbologyOptionsException(int hResult, string Message)
            : base(Message)
        {
            this.hResult = hResult;
        }
    }  
}
