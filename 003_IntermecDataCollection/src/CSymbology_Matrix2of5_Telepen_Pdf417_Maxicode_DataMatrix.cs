/*
 * Exposes barcode-reader settings for Matrix 2 of 5, Telepen, PDF417, MicroPDF417, Maxicode, Data
 * Matrix and QR Code as typed properties that read and write named configuration items for one
 * scanner port. Each nested class holds a port name, which is checked by CheckSymbologyScannerName
 * when the class is built or the port is changed, and again at the start of every property access.
 * Getters fetch the item by its "Symbology.Setting" key and turn the returned string into a flag,
 * integer, enum or raw string. Setters range-check the value, report a bad value through
 * CheckSymbologySetOrGet with a negative status code, and pass the key with a trailing "=" plus
 * the value's text to SetConfigItem.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Intermec.DataCollection
{
    public partial class CSymbology
    {
        /// <summary>
        /// Codes that the setters report through CheckSymbologySetOrGet, as their neighbours do.
        /// </summary>
        enum eSymbologyStatus
        {
            /// <summary>
            /// Used by the Length1–Length3 setters, which accept 0 to 255; the setters cast it to
            /// int before passing it on.
            /// </summary>
            INVALID_LENGTH = -12,
            /// <summary>
            /// Used by the enum-typed setters when the integer form of the value falls outside the
            /// members declared for that enum.
            /// </summary>
            INVALID_VALUE = -20
        }

        #region CMATRIX2OF5
        public partial class CMATRIX2OF5
        {
            /// <summary>
            /// Members take 0, 1 and 2 by declaration order, and those integers are what is stored
            /// under Matrix2Of5.LengthMode, so reordering the members would change what stored
            /// values mean.
            /// </summary>
            public enum ELengthMode
            {
                Length1Minimum,
                Lengths1_2_3Fixed,
                Length1_minimum_Length2_maximum
            }
            /// <summary>
            /// By declaration order Regular is 0 and ChinaPost is 1.
            /// </summary>
            public enum EStartStop
            {
                Regular,
                ChinaPost
            }

            #region properties

            /// <summary>
            /// Reads and writes the length mode as an integer item and converts it to and from
            /// ELengthMode by its numeric value.
            /// </summary>
            public ELengthMode lengthMode
            {
                get
                {
                    // The port is re-checked on every access, so a port changed through
                    // setScannerPort is validated again before it is used.
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Matrix2Of5.LengthMode",
                        _scannerPort);

                    // Convert.ToInt32 parses the decimal text; non-numeric text such as "N" throws
                    // FormatException here, since this getter has no "N" branch like the
                    // symbologyId getters in the other classes.
                    ret = System.Convert.ToInt32(cfgItemRet);

                    // The cast does not check membership: a stored "7" yields an ELengthMode whose
                    // value is 7 and which matches no named member.
                    return (ELengthMode)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // The accepted range 0..2 matches the three declared members; for example
                    // (ELengthMode)3 gives tmpInt 3 and is reported with INVALID_VALUE.
                    if ((tmpInt > 2) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    // Convert.ToInt32 on an enum returns its underlying integer, so
                    // Lengths1_2_3Fixed becomes 1 and is written as "1".
                    int param = System.Convert.ToInt32(value);

                    // Writes use the key with a trailing "=", while the getter reads with the bare
                    // key.
                    SetConfigItem(@"Matrix2Of5.LengthMode=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Stored as a plain decimal integer; the getter returns it without any range check.
            /// </summary>
            public int length1
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Matrix2Of5.Length1",
                        _scannerPort);

                    // A non-numeric stored string throws FormatException from Convert.ToInt32.
                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (ret);

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Accepts 0 to 255 inclusive; for example 256 or -1 is reported with
                    // INVALID_LENGTH and the setter returns, so nothing is written.
                    if ((value > 255) || (value < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }

                    // The value is already an int, so this conversion leaves it unchanged; 12 is
                    // written as "12".
                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Matrix2Of5.Length1=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Same read and write scheme as length1, under the Matrix2Of5.Length2 key.
            /// </summary>
            public int length2
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Matrix2Of5.Length2",
                        _scannerPort);

                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (ret);

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0..255 bound; an out-of-range value is reported and the setter returns
                    // before writing.
                    if ((value > 255) || (value < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Matrix2Of5.Length2=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Same read and write scheme as length1, under the Matrix2Of5.Length3 key.
            /// </summary>
            public int length3
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Matrix2Of5.Length3",
                        _scannerPort);

                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (ret);

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0..255 bound; out-of-range values return before SetConfigItem is
                    // reached.
                    if ((value > 255) || (value < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Matrix2Of5.Length3=", param.ToString(), _scannerPort);

                }
            }
            /// <summary>
            /// Returns the stored text exactly as GetConfigItem gives it, with no parsing.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Matrix2Of5.UserDefinedSymbologyId", _scannerPort);

                    return (ret);
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Four characters is the limit: "ABCD" passes, while "ABCDE" is reported with
                    // status -10, which is passed as a literal rather than through
                    // eSymbologyStatus.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    // The string is written as given, without the ReformateSepcialString step that
                    // CodeMark applies.
                    SetConfigItem(@"Matrix2Of5.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            // String length can only be 1.
            public string CodeMark
            {
                // Returns the stored string as is; it applies no step that undoes the conversion
                // done by the setter.
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Matrix2Of5.CodeMark", _scannerPort);

                    return (ret);
                }
                set
                {
                    string param = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // One character is the limit: "#" passes, while "AB" is reported with status
                    // -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // The value goes through ReformateSepcialString before it is written, so what
                    // is stored is that method's output rather than the assigned text.
                    param = ReformateSepcialString(value);
                    SetConfigItem(@"Matrix2Of5.CodeMark=", param, _scannerPort);
                }
            }
            #endregion
        }
        #endregion
  
        #region CTELEPEN
        /// <summary>
        /// Holds one port and maps Telepen settings to items keyed "Telepen.", following the same
        /// read, range-check and write pattern as the other symbology classes.
        /// </summary>
        public class CTELEPEN
        {
            /// <summary>
            /// A separate type from CMATRIX2OF5.ELengthMode despite the identical member names, so
            /// values of one need a cast to be used as the other.
            /// </summary>
            public enum ELengthMode
            {
                Length1Minimum,
                Lengths1_2_3Fixed,
                Length1_minimum_Length2_maximum
            }
            /// <summary>
            /// Ascii is 0 and Numeric is 1; these integers are what the Telepen.Format item stores.
            /// </summary>
            public enum EFormat
            {
                Ascii,
                Numeric
            }
            /// <summary>
            /// Set only by the constructor or setScannerPort after the name has been checked, and
            /// read by every property below.
            /// </summary>
            string _scannerPort;

            /// <summary>
            /// Lets an existing instance switch ports; the name is checked before it is stored, and
            /// each later property call checks the stored value again.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            /// <summary>
            /// Requires the port up front, so every property call has a port to pass to the
            /// configuration methods.
            /// </summary>
            public CTELEPEN(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            #region properties
            /// <summary>
            /// Stored as "1" or "0"; the getter maps only the exact string "1" to true.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Telepen.Enable", _scannerPort);
                    // Any other returned text, such as "0", "" or "true", yields false.
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Convert.ToInt32 on a bool gives 1 for true and 0 for false, so the item is
                    // written as "1" or "0".
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Telepen.Enable=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Converts the Telepen.Format integer to and from EFormat by numeric value.
            /// </summary>
            public EFormat format
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Telepen.Format", _scannerPort);

                    // No "N" branch here; non-numeric stored text throws FormatException.
                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (EFormat)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // Only 0 and 1 are accepted, matching the two EFormat members; (EFormat)2 is
                    // reported with INVALID_VALUE.
                    if ((tmpInt > 1) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    // Numeric becomes 1 and is written as "1".
                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Telepen.Format=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Same scheme as the Matrix 2 of 5 length mode, under Telepen.LengthMode.
            /// </summary>
            public ELengthMode lengthMode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Telepen.LengthMode", _scannerPort);

                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (ELengthMode)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // The range 0..2 covers the three ELengthMode members.
                    if ((tmpInt > 2) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Telepen.LengthMode=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Raw integer item; the getter does not re-apply the 0..255 bound.
            /// </summary>
            public int length1
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Telepen.Length1",
                        _scannerPort);

                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (ret);

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside 0..255 are reported with INVALID_LENGTH and the setter
                    // returns before writing.
                    if ((value > 255) || (value < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Telepen.Length1=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Same scheme as length1 under Telepen.Length2.
            /// </summary>
            public int length2
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Telepen.Length2",
                        _scannerPort);

                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (ret);

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0..255 bound and early return as length1.
                    if ((value > 255) || (value < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Telepen.Length2=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Same scheme as length1 under Telepen.Length3.
            /// </summary>
            public int length3
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Telepen.Length3",
                        _scannerPort);

                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (ret);

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0..255 bound and early return.
                    if ((value > 255) || (value < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Telepen.Length3=", param.ToString(), _scannerPort);

                }
            }
            /// <summary>
            /// Returns the stored text unchanged.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Telepen.UserDefinedSymbologyId",
                        _scannerPort);

                    return (ret);
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters is reported with status -10.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    SetConfigItem(@"Telepen.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            // String length can only be 1.
            public string CodeMark
            {
                // Returns the stored text with no reverse of the setter's reformatting.
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Telepen.CodeMark", _scannerPort);

                    return (ret);
                }
                set
                {
                    string param = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // The value is reformatted by ReformateSepcialString before being written.
                    param = ReformateSepcialString(value);
                    SetConfigItem(@"Telepen.CodeMark=", param, _scannerPort);
                }
            }
            #endregion
        }
        #endregion

        #region CPDF417
        /// <summary>
        /// Holds one port and maps PDF417 settings, mostly on/off flags plus two enums and two
        /// strings, to items keyed "Pdf417.".
        /// </summary>
        public class CPDF417
        {
            /// <summary>
            /// Disable is 0 and Enable is 1; the PDFWithDataLengthID0 property stores this under
            /// the Pdf417.IrregularPDF key, not a key matching its own name.
            /// </summary>
            public enum EPDFWithDataLengthID0
            {
                Disable,
                Enable
            }
            /// <summary>
            /// Disable is 0, AIMISO_IECStandard is 1 and UserDefined is 2, by declaration order.
            /// </summary>
            public enum ESymbologyId
            {
                Disable,
                AIMISO_IECStandard,
                UserDefined
            }
            #region Member variables
            /// <summary>
            /// Assigned only after CheckSymbologyScannerName has been called on the name, then
            /// passed to every configuration read and write.
            /// </summary>
            private string _scannerPort;
            #endregion

            /// <summary>
            /// Replaces the port for later property calls after checking the new name.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// Checks and stores the port that all properties use.
            /// </summary>
            public CPDF417(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            #region properties
            /// <summary>
            /// Flag item: only the exact text "1" reads as true, and true or false is written as
            /// "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.Enable", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.Enable=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping as Enable, under Pdf417.MacroPDFBuffered.
            /// </summary>
            public bool MacroPDFBuffered
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.MacroPDFBuffered", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.MacroPDFBuffered=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping, under Pdf417.ControlHeaderTransmission; a returned "0" or empty
            /// string reads as false.
            /// </summary>
            public bool ControlHeaderTransmission
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.ControlHeaderTransmission", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.ControlHeaderTransmission=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping, under Pdf417.OptionalFieldsFileNameXmit.
            /// </summary>
            public bool OptionalFieldsFileNameXmit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.OptionalFieldsFileNameXmit", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.OptionalFieldsFileNameXmit=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping, under Pdf417.SegmentCountTransmitted.
            /// </summary>
            public bool SegmentCountTransmitted
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.SegmentCountTransmitted", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.SegmentCountTransmitted=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping, under Pdf417.TimeStampTransmitted.
            /// </summary>
            public bool TimeStampTransmitted
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.TimeStampTransmitted", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.TimeStampTransmitted=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping, under Pdf417.SenderTransmitted.
            /// </summary>
            public bool SenderTransmitted
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.SenderTransmitted", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.SenderTransmitted=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping, under Pdf417.AddresseeTransmitted.
            /// </summary>
            public bool AddresseeTransmitted
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.AddresseeTransmitted", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.AddresseeTransmitted=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping, under Pdf417.FileSizeTransmitted.
            /// </summary>
            public bool FileSizeTransmitted
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.FileSizeTransmitted", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.FileSizeTransmitted=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping, under Pdf417.ChecksumTransmitted.
            /// </summary>
            public bool ChecksumTransmitted
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.ChecksumTransmitted", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Pdf417.ChecksumTransmitted=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Converts the Pdf417.SymbologyId integer to and from ESymbologyId, treating a stored
            /// "N" as 0.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Pdf417.SymbologyId", _scannerPort);
                    // "N" skips parsing and leaves ret at 0, so it reads as Disable; "2" parses to
                    // UserDefined. The test is exact, so "n" or " N" reaches Convert.ToInt32 and
                    // throws FormatException.
                    if (cfgItemRet != "N")
                    {
                        ret = System.Convert.ToInt32(cfgItemRet);
                    }
                    return (ESymbologyId)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // The range 0..2 matches the three ESymbologyId members; anything else is
                    // reported with INVALID_VALUE.
                    if ((tmpInt > 2) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    // UserDefined becomes 2 and is written as "2".
                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Pdf417.SymbologyId=", param.ToString(),
                        _scannerPort);

                }
            }

            /// <summary>
            /// Reads and writes the Pdf417.IrregularPDF item as an EPDFWithDataLengthID0 value.
            /// </summary>
            public EPDFWithDataLengthID0 PDFWithDataLengthID0
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Pdf417.IrregularPDF", _scannerPort);

                    // This getter has no "N" branch, so only numeric text parses.
                    ret = System.Convert.ToInt32(cfgItemRet);

                    return (EPDFWithDataLengthID0)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // Only 0 and 1 are accepted, matching Disable and Enable.
                    if ((tmpInt > 1) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Pdf417.IrregularPDF=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Returns the stored text unchanged.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.UserDefinedSymbologyId", _scannerPort);

                    return (ret);
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters is reported with status -10.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    SetConfigItem(@"Pdf417.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            // String length can only be 1.
            public string CodeMark
            {
                // Returns the stored text without undoing the setter's reformatting.
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Pdf417.CodeMark", _scannerPort);

                    return (ret);
                }
                set
                {
                    string param = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // Reformatted by ReformateSepcialString before the write.
                    param = ReformateSepcialString(value);
                    SetConfigItem(@"Pdf417.CodeMark=", param, _scannerPort);
                }
            }
            #endregion
        }

        #endregion

        #region CMICROPDF417
        /// <summary>
        /// Holds one port and maps MicroPDF417 settings, two flags and two strings, to items keyed
        /// "MicroPDF417.".
        /// </summary>
        public class CMICROPDF417
        {
            #region Member variables
            private string _scannerPort;
            #endregion

            /// <summary>
            /// Switches the instance to another port after checking its name.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            public CMICROPDF417(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            #region properties
            /// <summary>
            /// Flag item: exact "1" reads as true; writes store "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"MicroPDF417.Enable", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"MicroPDF417.Enable=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping as Enable, under MicroPDF417.MicroPDFCode128Emulation.
            /// </summary>
            public bool MicroPDFCode128Emulation
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"MicroPDF417.MicroPDFCode128Emulation", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"MicroPDF417.MicroPDFCode128Emulation=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Returns the stored text unchanged.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"MicroPDF417.UserDefinedSymbologyId", _scannerPort);

                    return (ret);
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters is reported with status -10.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    SetConfigItem(@"MicroPDF417.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            // String length can only be 1.
            public string CodeMark
            {
                // Returns the stored text as is.
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"MicroPDF417.CodeMark", _scannerPort);

                    return (ret);
                }
                set
                {
                    string param = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // Reformatted by ReformateSepcialString before the write.
                    param = ReformateSepcialString(value);
                    SetConfigItem(@"MicroPDF417.CodeMark=", param, _scannerPort);
                }
            }
            #endregion
        }

        #endregion

        #region CMAXICODE
        /// <summary>
        /// Holds one port and maps Maxicode settings, two flags, one enum and two strings, to items
        /// keyed "Maxicode.".
        /// </summary>
        public class CMAXICODE
        {
            /// <summary>
            /// Disable is 0, AIMISO_IECStandard is 1 and UserDefined is 2; a stored "N" reads back
            /// as Disable.
            /// </summary>
            public enum ESymbologyId
            {
                Disable,
                AIMISO_IECStandard,
                UserDefined
            }
            #region Member variables
            private string _scannerPort;
            #endregion

            /// <summary>
            /// Switches the instance to another port after checking its name.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            public CMAXICODE(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            #region properties
            /// <summary>
            /// Flag item: exact "1" reads as true; writes store "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Maxicode.Enable", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Maxicode.Enable=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same flag mapping as Enable, under Maxicode.Mode0.
            /// </summary>
            public bool Mode0
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Maxicode.Mode0", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Maxicode.Mode0=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Converts Maxicode.SymbologyId to and from ESymbologyId, with "N" read as 0.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Maxicode.SymbologyId", _scannerPort);
                    // "N" leaves ret at 0 (Disable); any other text must be numeric or
                    // Convert.ToInt32 throws.
                    if (cfgItemRet != "N")
                    {
                        ret = System.Convert.ToInt32(cfgItemRet);
                    }
                    return (ESymbologyId)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // The range 0..2 matches the three members.
                    if ((tmpInt > 2) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Maxicode.SymbologyId=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Returns the stored text unchanged.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Maxicode.UserDefinedSymbologyId", _scannerPort);

                    return (ret);
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters is reported with status -10.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    SetConfigItem(@"Maxicode.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            // String length can only be 1.
            public string CodeMark
            {
                // Returns the stored text without reversing the setter's reformatting.
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Maxicode.CodeMark", _scannerPort);

                    return (ret);
                }
                set
                {
                    string param = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // Reformatted by ReformateSepcialString before the write.
                    param = ReformateSepcialString(value);
                    SetConfigItem(@"Maxicode.CodeMark=", param, _scannerPort);
                }
            }
            #endregion
        }

        #endregion

        #region CDATAMATRIX
        /// <summary>
        /// Holds one port and maps Data Matrix settings, one flag, two enums and two strings, to
        /// items keyed "Datamatrix.".
        /// </summary>
        public class CDATAMATRIX
        {
            /// <summary>
            /// Disable is 0 and Enable is 1.
            /// </summary>
            public enum EMirroredLabels
            {
                Disable,
                Enable
            }
            /// <summary>
            /// Disable is 0, AIMISO_IECStandard is 1 and UserDefined is 2.
            /// </summary>
            public enum ESymbologyId
            {
                Disable,
                AIMISO_IECStandard,
                UserDefined
            }
            #region Member variables
            private string _scannerPort;
            #endregion

            /// <summary>
            /// Switches the instance to another port after checking its name.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            public CDATAMATRIX(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            #region properties
            /// <summary>
            /// Flag item: exact "1" reads as true; writes store "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Datamatrix.Enable", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"Datamatrix.Enable=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Converts Datamatrix.MirroredLabels to and from EMirroredLabels, with "N" read as 0.
            /// </summary>
            public EMirroredLabels MirroredLabels
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Datamatrix.MirroredLabels", _scannerPort);
                    // "N" leaves ret at 0, so it reads as Disable; "1" reads as Enable.
                    if (cfgItemRet != "N")
                    {
                        ret = System.Convert.ToInt32(cfgItemRet);
                    }
                    return (EMirroredLabels)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // Only 0 and 1 are accepted.
                    if ((tmpInt > 1) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Datamatrix.MirroredLabels=", param.ToString(),
                        _scannerPort);

                }
            }

            /// <summary>
            /// Converts Datamatrix.SymbologyId to and from ESymbologyId, with "N" read as Disable.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"Datamatrix.SymbologyId", _scannerPort);
                    // An exact "N" skips parsing; other text is parsed as a decimal integer.
                    if (cfgItemRet != "N")
                    {
                        ret = System.Convert.ToInt32(cfgItemRet);
                    }
                    return (ESymbologyId)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // The range 0..2 matches the three members.
                    if ((tmpInt > 2) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"Datamatrix.SymbologyId=", param.ToString(),
                        _scannerPort);

                }
            }
            /// <summary>
            /// Returns the stored text unchanged.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Datamatrix.UserDefinedSymbologyId", _scannerPort);

                    return (ret);
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters is reported with status -10.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    SetConfigItem(@"Datamatrix.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            // String length can only be 1.
            public string CodeMark
            {
                // Returns the stored text as is.
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"Datamatrix.CodeMark", _scannerPort);

                    return (ret);
                }
                set
                {
                    string param = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // Reformatted by ReformateSepcialString before the write.
                    param = ReformateSepcialString(value);
                    SetConfigItem(@"Datamatrix.CodeMark=", param, _scannerPort);
                }
            }
            #endregion
        }

        #endregion

        #region CQRCODE

        public partial class CQRCODE
        {
            /// <summary>
            /// Disable is 0 and Enable is 1.
            /// </summary>
            public enum EUnconventionalQRCode
            {
                Disable,
                Enable
            }
            /// <summary>
            /// AutomaticRecognition is 0, ReverseVideoEnable is 1 and ReverseVideoDisable is 2, so
            /// unlike the other enums here the disable choice is not 0; a stored "N" reads as
            /// AutomaticRecognition.
            /// </summary>
            public enum EReverseVideo
            {
                AutomaticRecognition,
                ReverseVideoEnable,
                ReverseVideoDisable
            }
            #region Member variables
            /// <summary>
            /// Assigned only after CheckSymbologyScannerName has been called on the name, then used
            /// by every QR Code property.
            /// </summary>
            private string _scannerPort;
            #endregion

            /// <summary>
            /// Switches the instance to another port after checking its name.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// Checks and stores the port that all QR Code properties use.
            /// </summary>
            public CQRCODE(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            #region properties
            /// <summary>
            /// Flag item: exact "1" reads as true; writes store "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string ret = GetConfigItem(@"QrCode.Enable", _scannerPort);
                    if (ret.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int param = System.Convert.ToInt32(value);
                    SetConfigItem(@"QrCode.Enable=", param.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Converts QrCode.ReverseVideo to and from EReverseVideo by numeric value.
            /// </summary>
            public EReverseVideo ReverseVideo
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"QrCode.ReverseVideo", _scannerPort);
                    // "N" leaves ret at 0, giving AutomaticRecognition; "2" gives
                    // ReverseVideoDisable.
                    if (cfgItemRet != "N")
                    {
                        ret = System.Convert.ToInt32(cfgItemRet);
                    }
                    return (EReverseVideo)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // The range 0..2 matches the three EReverseVideo members.
                    if ((tmpInt > 2) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    // ReverseVideoEnable becomes 1 and is written as "1".
                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"QrCode.ReverseVideo=", param.ToString(),
                        _scannerPort);

                }
            }

            /// <summary>
            /// Converts QrCode.UnconventionalQRCode to and from EUnconventionalQRCode, with "N"
            /// read as Disable.
            /// </summary>
            public EUnconventionalQRCode UnconventionalQRCode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int ret = 0;
                    string cfgItemRet = GetConfigItem(@"QrCode.UnconventionalQRCode", _scannerPort);
                    // An exact "N" skips parsing; other text must be numeric.
                    if (cfgItemRet != "N")
                    {
                        ret = System.Convert.ToInt32(cfgItemRet);
                    }
                    return (EUnconventionalQRCode)ret;

                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int tmpInt = (int)value;
                    // Only 0 and 1 are accepted, matching Disable and Enable.
                    if ((tmpInt > 1) || (tmpInt < 0))
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }

                    // Enable becomes 1 and is written as "1".
                    int param = System.Convert.ToInt32(value);

                    SetConfigItem(@"QrCode.UnconventionalQRCode=", param.ToString(),
                        _scannerPort);

                }
            }

            #endregion
        }
        #endregion
    }

}
