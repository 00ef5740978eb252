/*
 * Turns negative status codes into BarcodeReaderException: assigning to hr.hResult stores the
 * value, and a value below zero then throws with a message from a fixed table of known codes or a
 * hexadecimal fallback. Zero and positive values are stored and return normally, so a caller can
 * assign a status and carry on, then read the last value back.
 */
using System;

namespace Intermec.DataCollection
{
    /// <summary>
    /// This class makes and registers exceptions thrown by the BarcodeReader.dll. 
    /// Methods in this class are not called directly by the customer.
    /// </summary>
    class hr
    {   // This class was made to mimic the DCToolkit hr class
        /// <summary>
        /// Static, so one value is shared by all callers in the process.
        /// </summary>
        private static int _lasthResult = 0;
        internal static int hResult
        {
            get
            {
                return _lasthResult;
            }
            set
            {
                // Stored before the check, so reading hResult after a throw still shows the
                // failing code.
                _lasthResult = value;
                if (value < 0)
                {
                    // Local to this call, so a concurrent caller can't swap in its own text.
                    String message;
                    // Example: assigning -5 stores -5 and throws with "Invalid FilterGrid string".
                    switch (value)
                    {
                        case -1056702410:
                            message = "Too many instances of BarcodeReader class";
                            break;
                        case -1056702437:
                            message = "Can't process request, insufficient response buffer size";
                            break;
                        case -1051328510:
                            message = "Valid DataLED not present";
                            break;
                        case -1051852800:
                            message = "Invalid scanner name";
                            break;
                        case -1050673148:
                            message = "Timeout for Barcode Reader";
                            break;
                        case -2147467263:
                            message = "Not implemented";
                            break;
                        case -1050673144:
                            message = "Scanner is not connected to device";
                            break;
                        case -1050673149:
                            message = "Method or property is not supported with device type";
                            break;
                        case -30:
                            message = "Invalid scanner name for ISCP command methods";
                            break;
                        case -31:
                            message = "Missing function in itcscan.dll. Update itcscan.dll";
                            break;
                        case -100:  
                            message = "Not supported with this scanner name";
                            break;
                        case -5:
                            message = "Invalid FilterGrid string";
                            break;
                        case -6:
                            message = "Invalid buffer size. Buffer size must >= 130.";
                            break;
                        default:
                            // ToString("X") prints the two's-complement bits, so an unlisted -7
                            // appears as FFFFFFF9.
                            message = "Exception in Barcode COM wrapper hResult " + value.ToString("X");
                            break;
                    }
                    // The raw code travels in the exception's hResult field, letting handlers test
                    // the number rather than the message text.
                    throw new BarcodeReaderException(value, message);
                }
            }
        }
    }
}
