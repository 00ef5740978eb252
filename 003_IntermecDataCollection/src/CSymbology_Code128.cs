/*
 * Exposes Code 128 and UCC/EAN-128 reader settings as typed properties over a string key/value
 * configuration store. Every accessor first passes the stored port name to
 * CheckSymbologyScannerName. A getter then reads a "Code128.*" item with GetConfigItem and turns
 * the text into a bool, int, enum or string. A setter turns its value into text and writes it with
 * SetConfigItem under the same key followed by "=". The constructor fixes the port and
 * setScannerPort can replace it, so each later read or write goes to the most recently set port;
 * several GS1-128 properties share their keys with the Ean128 ones, so both names reach one stored
 * item.
 */
using System;

namespace Intermec.DataCollection
{
    public partial class CSymbology
    {
        #region Code128 and UCC/EAN128

        public partial class CCODE128
        {
            /// <summary>
            /// Port name that every property hands to GetConfigItem and SetConfigItem, so all reads
            /// and writes of this instance go to that one scanner port.
            /// </summary>
            private string _scannerPort;

            /// <summary>
            /// Switches an existing instance to another port without building a new one; settings
            /// already written stay on the old port, and only later reads and writes go to the new
            /// one.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                // The name is checked before it is stored, so the field is only replaced after
                // CheckSymbologyScannerName has seen the new value.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="scannerPort">Scanner Port</param>
            public CCODE128(string scannerPort)
            {
                // Same check-then-store order as setScannerPort, so a new instance starts with a
                // port name that has already been passed through CheckSymbologyScannerName.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            #region :Generic Parameters

            /// <summary>
            /// Gets or sets the Enable
            /// </summary>
            public bool Enable
            {
                get
                {
                    // The stored port is checked again on every access, because setScannerPort may
                    // have replaced it since construction.
                    CheckSymbologyScannerName(_scannerPort);
                    // Getters use the bare key while setters append "=" to it, so "Code128.Enable"
                    // is read and "Code128.Enable=" is written for the same setting.
                    string tmp = CSymbology.GetConfigItem("Code128.Enable", _scannerPort);
                    // Only the exact text "1" gives true; "0", an empty string or any other text
                    // all read as false.
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Convert.ToInt32 on a bool gives 1 or 0, so true is stored as "1" and false
                    // as "0", which is the only text the getter treats as on or off.
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Enable=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the Ean 128
            /// </summary>
            public bool Ean128
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    string tmp = CSymbology.GetConfigItem("Code128.Ean128", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Ean128=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the GS1-128
            /// </summary>
            public bool GS1_128
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Reads the same "Code128.Ean128" item as Ean128, so GS1_128 and Ean128 always
                    // report the same value for a port.
                    string tmp = CSymbology.GetConfigItem("Code128.Ean128", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    // Writing here changes the item behind Ean128 as well; setting GS1_128 to
                    // false makes Ean128 read false too.
                    CSymbology.SetConfigItem("Code128.Ean128=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the Ean128 Identifier
            /// </summary>
            public bool Ean128Identifier
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    string tmp = CSymbology.GetConfigItem("Code128.Ean128Identifier", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Ean128Identifier=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the GS1-128 Identifier
            /// </summary>
            public bool GS1_128Identifier
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Shares the "Code128.Ean128Identifier" item with Ean128Identifier, so the two
                    // properties read and write one stored flag.
                    string tmp = CSymbology.GetConfigItem("Code128.Ean128Identifier", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Ean128Identifier=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the ISBT128
            /// </summary>
            public bool ISBT128
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    string tmp = CSymbology.GetConfigItem("Code128.Isbt128", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Isbt128=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enum: ISBT Concat Transmission 
            /// </summary>
            public enum EISBTConcatTrans : int
            {
                /// <summary>
                /// The numbers are what is stored: NoTransmit is written as "0", TransmitLongFormat
                /// as "1" and TransmitShortFormat as "2".
                /// </summary>
                NoTransmit = 0,
                TransmitLongFormat = 1,
                TransmitShortFormat = 2
            }
            /// <summary>
            /// Gets or sets the ConcatenateISBT transmission format
            /// </summary>
            public CSymbology.CCODE128.EISBTConcatTrans isbtConcatTrans
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    // The stored text is parsed as an integer and cast to the enum; the cast does
                    // not check the number, so a stored "5" comes back as an undefined
                    // EISBTConcatTrans value of 5.
                    string tmp = CSymbology.GetConfigItem("Code128.IsbtConcat_Trans_", _scannerPort);
                    value = System.Convert.ToInt32(tmp);
                    return (CSymbology.CCODE128.EISBTConcatTrans)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The check relies on the enum numbers 0 to 2; for example (EISBTConcatTrans)3
                    // is greater than TransmitShortFormat and (EISBTConcatTrans)(-1) is less than
                    // NoTransmit, and both are reported as INVALID_VALUE.
                    if (value > EISBTConcatTrans.TransmitShortFormat || value < EISBTConcatTrans.NoTransmit)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    // Convert.ToInt32 turns the enum into its number, so TransmitShortFormat is
                    // written as "2".
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.IsbtConcat_Trans_=", tmp.ToString(), _scannerPort);

                }
            }


            /// <summary>
            /// Gets or sets the ConcatenateISBT codes if first file and second file matches
            /// </summary>
            public bool ConcatenateISBTCodes
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Boolean item read with the same rule as the other flags: "1" is on, anything
                    // else off.
                    string tmp = CSymbology.GetConfigItem("Code128.ConcatenateIsbtCodes", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.ConcatenateIsbtCodes=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the  GTIN-128 compliant
            /// </summary>
            public bool GTINcompliant
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    string tmp = CSymbology.GetConfigItem("Code128.GTINcompliant", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.GTINcompliant=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enum: Check Digit Verification
            /// </summary>
            public enum ECheckDigitVerify : int
            {
                /// <summary>
                /// Only two values exist, so the setter accepts just 0 and 1.
                /// </summary>
                DoNotVerify = 0,
                Reader = 1
            }
            /// <summary>
            /// Gets or sets the Check digit verification
            /// </summary>
            public CSymbology.CCODE128.ECheckDigitVerify checkDigitVerify
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("Code128.CheckDigitVerify", _scannerPort);
                    // Text that is not an integer makes Convert.ToInt32 throw a FormatException,
                    // so this getter relies on the item holding a number.
                    value = System.Convert.ToInt32(tmp);
                    return (CSymbology.CCODE128.ECheckDigitVerify)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Anything other than DoNotVerify (0) or Reader (1), for example
                    // (ECheckDigitVerify)2, is reported as INVALID_VALUE.
                    if (value > ECheckDigitVerify.Reader || value < ECheckDigitVerify.DoNotVerify)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.CheckDigitVerify=", tmp.ToString(), _scannerPort);

                }
            }

            /// <summary>
            /// Enum: Reader Tolerance
            /// </summary>
            public enum EReaderTolerance : int
            {
                /// <summary>
                /// Stored as 0, 1 and 2 in the order listed.
                /// </summary>
                ExtremelyTolerate = 0,
                StandardTolerance = 1,
                Aggressive = 2
            }
            /// <summary>
            /// Gets or sets the reader tolerance
            /// </summary>
            public CSymbology.CCODE128.EReaderTolerance readerTolerance
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("Code128.ReaderTolerance", _scannerPort);
                    value = System.Convert.ToInt32(tmp);
                    return (CSymbology.CCODE128.EReaderTolerance)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The allowed range is 0 (ExtremelyTolerate) to 2 (Aggressive); a cast value
                    // such as 3 is reported as INVALID_VALUE.
                    if (value > EReaderTolerance.Aggressive || value < EReaderTolerance.ExtremelyTolerate)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.ReaderTolerance=", tmp.ToString(), _scannerPort);

                }
            }

            /// <summary>
            /// Gets or sets the UCC_EAN code128 symbology id
            /// </summary>
            public bool UCCEANCode128SymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Separate item from IsbtSymId and SymbologyId; each of these is read and
                    // written on its own.
                    string tmp = CSymbology.GetConfigItem("Code128.Ucc_EANCode128SymId", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Ucc_EANCode128SymId=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the ISBT  symbology id
            /// </summary>
            public bool ISBTSymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string tmp = CSymbology.GetConfigItem("Code128.IsbtSymId", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.IsbtSymId=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enum: Code 128 length mode
            /// </summary>
            public enum ELengthMode : int
            {
                /// <summary>
                /// The mode number is what is stored, from "0" for OneLength to "2" for
                /// ThreeLength.
                /// </summary>
                OneLength = 0,
                TwoLength = 1,
                ThreeLength = 2
            }
            /// <summary>
            /// Gets or sets the Code 128 length mode
            /// </summary>
            public CSymbology.CCODE128.ELengthMode lengthMode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("Code128.LengthMode", _scannerPort);
                    value = System.Convert.ToInt32(tmp);
                    return (CSymbology.CCODE128.ELengthMode)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside 0 to 2 are reported as INVALID_VALUE.
                    if (value > ELengthMode.ThreeLength || value < ELengthMode.OneLength)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.LengthMode=", tmp.ToString(), _scannerPort);

                }
            }
            /// <summary>
            /// Gets or sets the length 1
            /// </summary>
            public int length1
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("Code128.Length1", _scannerPort);
                    // The parsed number is returned without a range check, so a stored value
                    // outside 0 to 255 is returned as it is.
                    value = System.Convert.ToInt32(tmp);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The accepted range is 0 to 255 inclusive; 255 is written, while 256 or -1 is
                    // reported as INVALID_LENGTH.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        // Returning here means an out-of-range length is never written to the
                        // store.
                        return;
                    }
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Length1=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the length 2
            /// </summary>
            public int length2
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("Code128.Length2", _scannerPort);
                    value = System.Convert.ToInt32(tmp);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0 to 255 rule as length1, applied to the "Code128.Length2" item.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Length2=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the length 3
            /// </summary>
            public int length3
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("Code128.Length3", _scannerPort);
                    value = System.Convert.ToInt32(tmp);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0 to 255 rule as length1 and length2, applied to the "Code128.Length3"
                    // item.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.Length3=", tmp.ToString(), _scannerPort);
                }
            }

            #endregion

            #region :Specific Parameters

            /// <summary>
            /// The numbers 0 to 2 are the values stored in the "Code128.SymbologyId" item.
            /// </summary>
            public enum ESymbologyId : int
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            }
            /// <summary>
            /// Gets or sets the symbology id
            /// </summary>
            public CSymbology.CCODE128.ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("Code128.SymbologyId", _scannerPort);
                    // A stored "N" is not parsed and reads as 0, which is Disable; any other text
                    // goes through Convert.ToInt32.
                    if (tmp != "N")
                    {
                        value = System.Convert.ToInt32(tmp);
                    }
                    return (CSymbology.CCODE128.ESymbologyId)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside Disable (0) to UserDefined (2) are reported as INVALID_VALUE.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code128.SymbologyId=", tmp.ToString(), _scannerPort);

                }
            }

            /// <summary>
            /// Gets or sets the Code128 User defined symbology id
            /// </summary>
            public string Code128UserDefSymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // The stored text is returned unchanged, with no length check on read.
                    string tmp = CSymbology.GetConfigItem("Code128.Code128UserDefSymId", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // A value longer than four characters, such as "ABCDE", is reported with
                    // status -10; a null value throws a NullReferenceException here, because
                    // .Length is read before the check.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    // The id is written exactly as given, without the ReformateSepcialString step
                    // that the code mark setter applies.
                    CSymbology.SetConfigItem("Code128.Code128UserDefSymId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the Ean128 User defined symbology id
            /// </summary>
            public string Ean128UserDefSymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    string tmp = CSymbology.GetConfigItem("Code128.Ean128UserDefSymId", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("Code128.Ean128UserDefSymId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the GS1-128 User defined symbology id
            /// </summary>
            public string GS1_128UserDefSymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // Shares the "Code128.Ean128UserDefSymId" item with Ean128UserDefSymId, so
                    // both properties return the same text.
                    string tmp = CSymbology.GetConfigItem("Code128.Ean128UserDefSymId", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("Code128.Ean128UserDefSymId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the FNC 1/2/3/4 Conversion for UCC/EAN-128
            /// </summary>
            public string Fnc1Conversion
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // The stored text is returned as read from the store.
                    string tmp = CSymbology.GetConfigItem("Code128.Fnc1Conversion", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // No length check or escaping is applied; whatever string is given is written
                    // as the item value.
                    CSymbology.SetConfigItem("Code128.Fnc1Conversion=", value, _scannerPort);
                }
            }

   
            /// <summary>
            /// Gets or sets the Code 128 code mark
            /// </summary>
            public string Code128CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // Returns the stored text as it is; no step here reverses the
                    // ReformateSepcialString conversion done by the setter.
                    string tmp = CSymbology.GetConfigItem("Code128.Code128CodeMark", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    string escapeStr = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24; an empty string passes
                    // this check.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }

                    // The value goes through ReformateSepcialString before it is written, so the
                    // stored text can differ from the string that was assigned.
                    escapeStr = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Code128.Code128CodeMark=", escapeStr, _scannerPort);

                }
            }

            #endregion

        }

        #endregion 

    }
}
