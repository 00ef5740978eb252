/*
 * Exposes UPC/EAN reader settings as typed properties over the "UPCEAN.*" items of the
 * configuration store: add-on security, check digit and number system flags, format conversion
 * flags, and a symbology id, user-defined id and code mark for each of UPC-A, UPC-E, EAN-8 and
 * EAN-13. Every accessor first checks the instance's _scannerPort with CheckSymbologyScannerName.
 * A getter then reads with GetConfigItem and converts the text; a setter converts its value and
 * writes with SetConfigItem under the key followed by "=". Each of the four formats repeats one
 * pattern: an enum id where a stored "N" reads as Disable, a user id of at most four characters,
 * and a one-character code mark passed through ReformateSepcialString before it is written.
 */
using System;

namespace Intermec.DataCollection
{
    public partial class CSymbology
    {
        

        #region UPC/EAN

        public partial class CEANUPC
        {

            #region :Generic Parameters

            /// <summary>
            /// Gets or sets the Add on Security for UPC/EAN.
            /// </summary>
            public int addOnSecurity
            {
                get
                {
                    // Uses the same _scannerPort field as the other members of CEANUPC, checked
                    // again on every access.
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Add_onSecurity", _scannerPort);
                    // The stored text is parsed as an integer; text that is not a number makes
                    // Convert.ToInt32 throw a FormatException.
                    value = System.Convert.ToInt32(tmp);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The accepted range is 0 to 100 inclusive; 101 or -1 is reported as
                    // INVALID_VALUE.
                    if (value > 100 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int tmp = System.Convert.ToInt32(value);
                    // The number is written as decimal text, for example 25 as "25".
                    CSymbology.SetConfigItem("UPCEAN.Add_onSecurity=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enum: Add on Digits
            /// </summary>
            public enum EAddOnDigits : int
            {
                /// <summary>
                /// The members are numbered 0 and 1.
                /// </summary>
                TransmitIfFound = 0,
                ControlledByAddOnDigits = 1

            }

            /// <summary>
            /// Gets or sets the UPCA Check Digit
            /// </summary>
            public bool UPCACheckDigit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Only the exact text "1" reads as true; any other stored text reads as false.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCACheckDigit", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // true is written as "1" and false as "0", the pair the getter recognises.
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UPCEAN.UPCACheckDigit=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the UPCE Check Digit
            /// </summary>
            public bool UPCECheckDigit
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Separate item from UPCACheckDigit, so the UPC-A and UPC-E flags are read and
                    // set independently.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCECheckDigit", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.UPCECheckDigit=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the Ean8 Check Digit
            /// </summary>
            public bool Ean8CheckDigit
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Own "UPCEAN.Ean8CheckDigit" item, read with the same "1" means on rule.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean8CheckDigit", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Convert.ToInt32 on the bool gives 1 or 0, written as text.
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UPCEAN.Ean8CheckDigit=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the Ean13 Check Digit
            /// </summary>
            public bool Ean13CheckDigit
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // EAN-13 has its own item, separate from the EAN-8 one.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean13CheckDigit", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.Ean13CheckDigit=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the UPCA Number System 
            /// </summary>
            public bool UPCANumberSys
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Boolean item; "1" reads as true and every other value as false.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCANumberSys", _scannerPort);
                    if (tmp.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Written as "1" for true and "0" for false.
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UPCEAN.UPCANumberSys=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the UPCE Number System
            /// </summary>
            public bool UPCENumberSys
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Separate item from UPCANumberSys; the UPC-A and UPC-E number system flags do
                    // not affect each other here.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCENumberSys", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.UPCENumberSys=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the UPCA Xmit As Ean13
            /// </summary>
            public bool UPCAXmitAsEan13
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Each conversion flag in this group has its own key, and none of the setters
                    // reads or changes another flag.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCAXmitAsEan13", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.UPCAXmitAsEan13=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the UPCE Xmit As UPCA
            /// </summary>
            public bool UPCEXmitAsUPCA
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Read as true only for "1", like the other flags.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCEXmitAsUPCA", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.UPCEXmitAsUPCA=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the EAN 8 Xmit As Ean13
            /// </summary>
            public bool Ean8XmitAsEan13
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Own "UPCEAN.Ean8XmitAsEan13" item, independent of UPCAXmitAsEan13.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean8XmitAsEan13", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.Ean8XmitAsEan13=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the ISBN Conversion For Ean13
            /// </summary>
            public bool IsbnConversionForEan13
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // The ISBN, ISMN and ISSN conversion flags are three separate items, each set
                    // on its own.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.IsbnConversionForEan13", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.IsbnConversionForEan13=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the ISMN Conversion For Ean13
            /// </summary>
            public bool IsmnConversionForEan13
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Boolean item with the same "1" means on rule.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.IsmnConversionForEan13", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.IsmnConversionForEan13=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the ISSN Conversion For Ean13
            /// </summary>
            public bool IssnConversionForEan13
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Boolean item with the same "1" means on rule.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.IssnConversionForEan13", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.IssnConversionForEan13=", tmp.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the GTIN compliant
            /// </summary>
            public bool GtinCompliant
            {
                get
                {

                    CheckSymbologyScannerName(_scannerPort);
                    // Key "UPCEAN.GtinCompliant", distinct from the "Code128.GTINcompliant" item
                    // used by the Code 128 settings.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.GtinCompliant", _scannerPort);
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
                    CSymbology.SetConfigItem("UPCEAN.GtinCompliant=", tmp.ToString(), _scannerPort);
                }
            }

            #endregion

            #region :UPCA Specific Parameters

            /// <summary>
            /// The numbers 0 to 2 are the values stored in the UPC-A symbology id item.
            /// </summary>
            public enum EUPCASymbologyId : int
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            }
            /// <summary>
            /// Gets or sets the UPC-A symbology id
            /// </summary>
            public CSymbology.CEANUPC.EUPCASymbologyId uPCASymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCASymbologyId", _scannerPort);
                    // A stored "N" reads as Disable without parsing; any other text is parsed, and
                    // a number outside 0 to 2 is cast to the enum unchecked.
                    if (tmp != "N")
                    {
                        value = System.Convert.ToInt32(tmp);
                    }
                    return (CSymbology.CEANUPC.EUPCASymbologyId)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside Disable (0) to UserDefined (2) are reported as INVALID_VALUE.
                    if (value > EUPCASymbologyId.UserDefined || value < EUPCASymbologyId.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    // Convert.ToInt32 on the enum gives its number, e.g. UserDefined is written
                    // as "2".
                    int tmp = System.Convert.ToInt32(value);
                    // The number is written as text under the key followed by "=".
                    CSymbology.SetConfigItem("UPCEAN.UPCASymbologyId=", tmp.ToString(), _scannerPort);

                }
            }



            /// <summary>
            /// Gets or sets the UPC-A User defined symbology id
            /// </summary>
            public string UPCAUserDefinedSymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // The stored text is returned unchanged.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCAUserDefinedSymId", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters is reported with status -10; a null value throws a
                    // NullReferenceException at .Length.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    // The id is written as given, without escaping.
                    CSymbology.SetConfigItem("UPCEAN.UPCAUserDefinedSymId=", value, _scannerPort);
                }
            }




            /// <summary>
            /// Gets or sets the UPC-A code mark
            /// </summary>
            public string UPCACodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // Returns the stored text; the ReformateSepcialString conversion used on write
                    // is not reversed here.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCACodeMark", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    string escapeStr = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24; an empty string passes.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }

                    // The code mark is converted by ReformateSepcialString before writing, so what
                    // is stored may differ from what was assigned.
                    escapeStr = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("UPCEAN.UPCACodeMark=", escapeStr, _scannerPort);

                }
            }

            #endregion

            #region :UPCE Specific Parameters

            /// <summary>
            /// Same 0 to 2 numbering as the UPC-A id, but it has its own enum type and its own
            /// stored item.
            /// </summary>
            public enum EUPCESymbologyId : int
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            }
            /// <summary>
            /// Gets or sets the UPC-E symbology id
            /// </summary>
            public CSymbology.CEANUPC.EUPCESymbologyId uPCESymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCESymbologyId", _scannerPort);
                    // "N" reads as Disable (0); any other text is parsed with Convert.ToInt32.
                    if (tmp != "N")
                    {
                        value = System.Convert.ToInt32(tmp);
                    }
                    return (CSymbology.CEANUPC.EUPCESymbologyId)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // For example (EUPCESymbologyId)3 is greater than UserDefined and is reported
                    // as INVALID_VALUE.
                    if (value > EUPCESymbologyId.UserDefined || value < EUPCESymbologyId.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    // The enum is turned into its number, so AIMISO_IECStandard is written as "1".
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UPCEAN.UPCESymbologyId=", tmp.ToString(), _scannerPort);

                }
            }

            /// <summary>
            /// Gets or sets the UPC-E User defined symbology id
            /// </summary>
            public string UPCEUserDefinedSymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // The UPC-E user id is returned as stored.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCEUserDefinedSymId", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The same four-character limit as the UPC-A user id is reported with status
                    // -10.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("UPCEAN.UPCEUserDefinedSymId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the UPC-E code mark
            /// </summary>
            public string UPCECodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // The stored code mark is returned without reverse conversion.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.UPCECodeMark", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    string escapeStr = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }

                    // Converted through ReformateSepcialString before it is stored under
                    // "UPCEAN.UPCECodeMark=".
                    escapeStr = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("UPCEAN.UPCECodeMark=", escapeStr, _scannerPort);

                }
            }

            #endregion

            #region :EAN8 Specific Parameters

            /// <summary>
            /// EAN-8 id values 0 to 2, stored as their numbers.
            /// </summary>
            public enum EEan8SymbologyId : int
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            }

            /// <summary>
            /// Gets or sets the EAN8 symbology id
            /// </summary>
            public CSymbology.CEANUPC.EEan8SymbologyId ean8SymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean8SymbologyId", _scannerPort);
                    // "N" maps to Disable; other text is parsed as an integer.
                    if (tmp != "N")
                    {
                        value = System.Convert.ToInt32(tmp);
                    }
                    return (CSymbology.CEANUPC.EEan8SymbologyId)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Out-of-range values such as (EEan8SymbologyId)(-1) are reported as
                    // INVALID_VALUE.
                    if (value > EEan8SymbologyId.UserDefined || value < EEan8SymbologyId.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    // Written as the enum's number, for example UserDefined as "2".
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UPCEAN.Ean8SymbologyId=", tmp.ToString(), _scannerPort);

                }
            }

            /// <summary>
            /// Gets or sets the EAN8 User defined symbology id
            /// </summary>
            public string Ean8UserDefinedSymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // Returned as stored, with no length check on read.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean8UserDefinedSymId", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters is reported with status -10.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    // Written without escaping, unlike the EAN-8 code mark.
                    CSymbology.SetConfigItem("UPCEAN.Ean8UserDefinedSymId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the EAN8 code mark
            /// </summary>
            public string Ean8CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // Returned as stored; the setter's conversion is not reversed.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean8CodeMark", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    string escapeStr = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }

                    // Passed through ReformateSepcialString before writing.
                    escapeStr = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("UPCEAN.Ean8CodeMark=", escapeStr, _scannerPort);

                }
            }

            #endregion

            #region :EAN13 Specific Parameters

            /// <summary>
            /// EAN-13 id values 0 to 2, stored as their numbers.
            /// </summary>
            public enum EEan13SymbologyId : int
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            }

            /// <summary>
            /// Gets or sets the EAN13 symbology id
            /// </summary>
            public CSymbology.CEANUPC.EEan13SymbologyId ean13SymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean13SymbologyId", _scannerPort);
                    // "N" maps to Disable; other text is parsed as an integer.
                    if (tmp != "N")
                    {
                        value = System.Convert.ToInt32(tmp);
                    }
                    return (CSymbology.CEANUPC.EEan13SymbologyId)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside 0 to 2 are reported as INVALID_VALUE.
                    if (value > EEan13SymbologyId.UserDefined || value < EEan13SymbologyId.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    // Written as the enum's number.
                    int tmp = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UPCEAN.Ean13SymbologyId=", tmp.ToString(), _scannerPort);

                }
            }

            /// <summary>
            /// Gets or sets the EAN13 User defined symbology id
            /// </summary>
            public string Ean13UserDefinedSymId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // Returned as stored.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean13UserDefinedSymId", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters is reported with status -10; null throws at
                    // .Length.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    // Written as given, without escaping.
                    CSymbology.SetConfigItem("UPCEAN.Ean13UserDefinedSymId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets or sets the EAN13 code mark
            /// </summary>
            public string Ean13CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = "";
                    // Returned as stored, without undoing ReformateSepcialString.
                    string tmp = CSymbology.GetConfigItem("UPCEAN.Ean13CodeMark", _scannerPort);
                    value = tmp;
                    return value;
                }
                set
                {
                    string escapeStr = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character is reported with status -24; an empty string passes.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }

                    // Converted by ReformateSepcialString, then written under
                    // "UPCEAN.Ean13CodeMark=".
                    escapeStr = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("UPCEAN.Ean13CodeMark=", escapeStr, _scannerPort);

                }
            }

            #endregion


        }

        #endregion
    }
}
