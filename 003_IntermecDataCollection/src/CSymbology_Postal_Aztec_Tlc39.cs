/*
 * Maps postal, 2D and composite symbology settings onto named configuration items for one scanner
 * port. Each nested class keeps the port string it was built with, or the one later given to
 * setScannerPort, and every property accessor checks that port with CheckSymbologyScannerName
 * before going through CSymbology.GetConfigItem to read or CSymbology.SetConfigItem to write.
 * Getters pass a bare item name such as "Postnet.Enable", while setters pass the same name with a
 * trailing "=" plus the value as a string. Booleans travel as "1" or "0" and enums as their
 * integer values, and a setter with a range or length rule calls CheckSymbologySetOrGet with a
 * status code when the rule is broken.
 */
namespace Intermec.DataCollection
{
    using System;

    public partial class CSymbology
    {
        public partial class CGS1COMPOSITE
        {
            /// <summary>
            /// Code mark for the A/B part of a composite, stored under "UccComposite.CodeMark" for
            /// the _scannerPort this instance holds; the C part has its own key under C_CodeMark.
            /// </summary>
            public string A_B_CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // The stored string is returned as GetConfigItem gives it, without passing
                    // back through ReformateSepcialString, so the text read back comes straight
                    // from GetConfigItem rather than being rebuilt from what the setter was given.
                    return CSymbology.GetConfigItem("UccComposite.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // Code marks are limited to one character: "#" passes, while "##" has Length 2
                    // and sends status -24 to CheckSymbologySetOrGet. An empty string passes the
                    // check, and a null value throws NullReferenceException here before any call
                    // is made.
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    // The length rule above is applied to the caller's raw value; only the result
                    // of ReformateSepcialString is handed to SetConfigItem.
                    str = CSymbology.ReformateSepcialString(value);
                    // Setter keys carry a trailing "=" that getter keys lack; new settings should
                    // follow the same pairing or the set and get will not line up.
                    CSymbology.SetConfigItem("UccComposite.CodeMark=", str, this._scannerPort);
                }
            }

            /// <summary>
            /// User-defined symbology id for the C part of a composite, kept under its own
            /// "UserDefinedSymbologyIdC" key so it is read and written independently of the A/B
            /// settings.
            /// </summary>
            public string C_UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("UccComposite.UserDefinedSymbologyIdC", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // Ids may be up to four characters: "ABCD" passes, "ABCDE" has Length 5 and
                    // sends status -10 to CheckSymbologySetOrGet. The id is written without
                    // ReformateSepcialString, unlike code marks.
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("UccComposite.UserDefinedSymbologyIdC=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// Same one-character rule and ReformateSepcialString step as A_B_CodeMark, but against
            /// the separate "UccComposite.CodeMarkC" key.
            /// </summary>
            public string C_CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("UccComposite.CodeMarkC", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("UccComposite.CodeMarkC=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Settings for one scanner port under the "Postnet." item prefix: enable flag, check digit
        /// transmission, user-defined id and code mark.
        /// </summary>
        public class CPOSTNET
        {
            /// <summary>
            /// Port name passed to every GetConfigItem and SetConfigItem call; it is assigned only
            /// after CheckSymbologyScannerName has been called on it.
            /// </summary>
            private string _scannerPort;

            /// <summary>
            /// Lets one instance be pointed at a different port; the name is checked before it
            /// replaces the stored one, and later property calls use the new port.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// The port is checked before it is stored, so any accessor called afterwards works
            /// with a name that has already been through CheckSymbologyScannerName.
            /// </summary>
            public CPOSTNET(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// Reads and writes "Postnet.Enable" as "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // Only a stored value equal to "1" gives true; "0", an empty string or any
                    // other text such as "01" gives false.
                    if (CSymbology.GetConfigItem("Postnet.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // Convert.ToInt32 turns true into 1 and false into 0, so the setter writes "1"
                    // or "0", matching what the getter tests for.
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Postnet.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Same "1"/"0" mapping as Enable, kept under "Postnet.TransmitCheckDigit".
            /// </summary>
            public bool TransmitCheckDigit
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Postnet.TransmitCheckDigit", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Postnet.TransmitCheckDigit=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Id text is read back unchanged; on write it is limited to four characters, with
            /// status -10 for longer values.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Postnet.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // Example: "PN" (Length 2) and "PNET" (Length 4) pass; "POSTN" (Length 5)
                    // sends -10 to CheckSymbologySetOrGet.
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("Postnet.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// One-character code mark under "Postnet.CodeMark"; the raw value is length-checked
            /// and then passed through ReformateSepcialString before being written.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Postnet.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // A value longer than one character sends status -24 to
                    // CheckSymbologySetOrGet; an empty string passes this check.
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Postnet.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Same four settings as CPOSTNET under the "Planet." prefix, with the same port checks,
        /// bool mapping and length rules.
        /// </summary>
        public class CPLANET
        {
            private string _scannerPort;

            /// <summary>
            /// The new port name is checked before replacing the current one.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CPLANET(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// Stored "1" reads as true, anything else as false; writing converts the bool to 1 or
            /// 0 first.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Planet.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Planet.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Check digit transmission flag, using the same "1"/"0" convention under
            /// "Planet.TransmitCheckDigit".
            /// </summary>
            public bool TransmitCheckDigit
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Planet.TransmitCheckDigit", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Planet.TransmitCheckDigit=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Up to four characters; longer values send status -10 to CheckSymbologySetOrGet.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Planet.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("Planet.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// One-character limit with status -24, then ReformateSepcialString on the value
            /// written to "Planet.CodeMark".
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Planet.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Planet.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Same four settings as CPOSTNET under the "Bpo." prefix.
        /// </summary>
        public class CBPO
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CBPO(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// "Bpo.Enable" holds "1" for true and "0" for false; any other stored text reads as
            /// false.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Bpo.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Bpo.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// The setter writes Convert.ToInt32(value) as text, so true becomes "1".
            /// </summary>
            public bool TransmitCheckDigit
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Bpo.TransmitCheckDigit", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Bpo.TransmitCheckDigit=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Ids longer than four characters, such as "BPO123" (Length 6), send status -10.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Bpo.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("Bpo.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// A code mark such as "b" passes the one-character check; "bp" sends status -24.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Bpo.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Bpo.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Settings for the "CanadaPost." prefix; it has only the enable flag, user-defined id and
        /// code mark, with no check digit property.
        /// </summary>
        public class CCANADAPOST
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CCANADAPOST(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// Only a stored "1" reads as true; the setter writes "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("CanadaPost.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("CanadaPost.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Same four-character id limit and status -10 as the other symbologies.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("CanadaPost.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("CanadaPost.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// Same one-character limit and status -24, followed by ReformateSepcialString, under
            /// "CanadaPost.CodeMark".
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("CanadaPost.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("CanadaPost.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Settings for the "AustraliaPost." prefix: enable flag, user-defined id and code mark,
        /// with no check digit property.
        /// </summary>
        public class CAUSTRALIAPOST
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CAUSTRALIAPOST(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// Stored "1" reads as true, anything else as false.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("AustraliaPost.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("AustraliaPost.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Example: "AUS" (Length 3) passes the four-character limit, "AUSPT" (Length 5) sends
            /// -10.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("AustraliaPost.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("AustraliaPost.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// Values longer than one character send status -24; only the ReformateSepcialString
            /// result is handed to SetConfigItem.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("AustraliaPost.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("AustraliaPost.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Settings for the "JapanPost." prefix, including a check digit flag like CPOSTNET.
        /// </summary>
        public class CJAPANPOST
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CJAPANPOST(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// Reads "JapanPost.Enable" and returns true only for an exact "1".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("JapanPost.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("JapanPost.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Check digit transmission flag using the same "1"/"0" mapping.
            /// </summary>
            public bool TransmitCheckDigit
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("JapanPost.TransmitCheckDigit", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("JapanPost.TransmitCheckDigit=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Up to four characters, with status -10 for longer ids.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("JapanPost.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("JapanPost.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// One-character code mark with status -24; the value is passed through
            /// ReformateSepcialString before being written.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("JapanPost.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("JapanPost.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Settings for the "DutchPost." prefix: enable flag, user-defined id and code mark.
        /// </summary>
        public class CDUTCHPOST
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CDUTCHPOST(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// true is written as "1" and false as "0"; reading gives true only for "1".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("DutchPost.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("DutchPost.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Ids over four characters send status -10 before the write.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("DutchPost.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("DutchPost.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// Code marks over one character send status -24; the written value comes from
            /// ReformateSepcialString.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("DutchPost.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("DutchPost.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Aztec settings under the "Aztec." prefix; the enable flag plus four two-state options
        /// exposed as enums, along with the user-defined id and code mark.
        /// </summary>
        public class CAZTEC
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CAZTEC(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// "Aztec.Enable" uses the same "1"/"0" string convention as the other enable flags.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Aztec.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Aztec.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Two-state enum stored as its integer value: 0 is Disable and 1 is Enable.
            /// </summary>
            public EStructuredAppendMode StructuredAppendMode
            {
                get
                {
                    int num = 0;
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    string configItem = CSymbology.GetConfigItem("Aztec.StructuredAppendMode", this._scannerPort);
                    // The stored text is parsed with Convert.ToInt32, so "1" gives Enable. A null
                    // string converts to 0 (Disable), text that is not a number throws
                    // FormatException, and a number outside 0 and 1 is cast without a check.
                    num = Convert.ToInt32(configItem);
                    return (EStructuredAppendMode) num;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = (int) value;
                    // Only 0 and 1 are accepted; a cast value such as (EStructuredAppendMode)2
                    // sends eSymbologyStatus.INVALID_VALUE to CheckSymbologySetOrGet.
                    if ((num > 1) || (num < 0))
                    {
                        CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    // Convert.ToInt32 on the enum gives its underlying number, so Enable is
                    // written as "1".
                    int num2 = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Aztec.StructuredAppendMode=", num2.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Stored under "Aztec.Runes" as 0 or 1; the parse in the getter and the range check in
            /// the setter work as in StructuredAppendMode.
            /// </summary>
            public ERunes Runes
            {
                get
                {
                    int num = 0;
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    string configItem = CSymbology.GetConfigItem("Aztec.Runes", this._scannerPort);
                    num = Convert.ToInt32(configItem);
                    return (ERunes) num;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = (int) value;
                    if ((num > 1) || (num < 0))
                    {
                        CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int num2 = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Aztec.Runes=", num2.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Stored as 0 or 1 under "Aztec.EAN128Emulation"; values outside that range send
            /// INVALID_VALUE.
            /// </summary>
            public EEAN128Emulation EAN128Emulation
            {
                get
                {
                    int num = 0;
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    string configItem = CSymbology.GetConfigItem("Aztec.EAN128Emulation", this._scannerPort);
                    num = Convert.ToInt32(configItem);
                    return (EEAN128Emulation) num;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = (int) value;
                    if ((num > 1) || (num < 0))
                    {
                        CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int num2 = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Aztec.EAN128Emulation=", num2.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Reads and writes the same "Aztec.EAN128Emulation" item as EAN128Emulation, so
            /// setting either property changes what both of them return.
            /// </summary>
            public EGS1_128Emulation GS1_128Emulation
            {
                get
                {
                    int num = 0;
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // The key here is "Aztec.EAN128Emulation"; because both enums number Disable
                    // as 0 and Enable as 1, the stored value maps to the same member name through
                    // either type.
                    string configItem = CSymbology.GetConfigItem("Aztec.EAN128Emulation", this._scannerPort);
                    num = Convert.ToInt32(configItem);
                    return (EGS1_128Emulation) num;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = (int) value;
                    if ((num > 1) || (num < 0))
                    {
                        CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int num2 = Convert.ToInt32(value);
                    // Writing Enable here stores "1" in the item that EAN128Emulation also reads.
                    CSymbology.SetConfigItem("Aztec.EAN128Emulation=", num2.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Up to four characters; longer ids send status -10.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Aztec.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("Aztec.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// One-character code mark under "Aztec.CodeMark", checked with status -24 and then
            /// passed through ReformateSepcialString.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Aztec.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Aztec.CodeMark=", str, this._scannerPort);
                }
            }

            /// <summary>
            /// Disable is 0 and Enable is 1, which are the only numbers the EAN128Emulation setter
            /// accepts.
            /// </summary>
            public enum EEAN128Emulation
            {
                Disable,
                Enable
            }

            /// <summary>
            /// Numbered the same way as EEAN128Emulation, so both enums map onto the one stored
            /// item.
            /// </summary>
            public enum EGS1_128Emulation
            {
                Disable,
                Enable
            }

            /// <summary>
            /// Disable is 0 and Enable is 1, the two values the Runes setter accepts.
            /// </summary>
            public enum ERunes
            {
                Disable,
                Enable
            }

            /// <summary>
            /// Disable is 0 and Enable is 1, the two values the StructuredAppendMode setter
            /// accepts.
            /// </summary>
            public enum EStructuredAppendMode
            {
                Disable,
                Enable
            }
        }

        /// <summary>
        /// Settings under the "Tlc39." prefix: enable flag, linear-only transmit flag, a numeric
        /// ECISecurity level from 0 to 100, user-defined id and code mark.
        /// </summary>
        public class CTLC39
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CTLC39(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// Only a stored "1" reads as true; the setter writes "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Tlc39.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Tlc39.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Boolean flag stored as "1"/"0" under "Tlc39.LinearOnlyXmitMode".
            /// </summary>
            public bool LinearOnlyXmitMode
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Tlc39.LinearOnlyXmitMode", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Tlc39.LinearOnlyXmitMode=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Numeric level between 0 and 100 inclusive, stored as decimal text.
            /// </summary>
            public int ECISecurity
            {
                get
                {
                    int num = 0;
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    string configItem = CSymbology.GetConfigItem("Tlc39.ECISecurity", this._scannerPort);
                    // The stored text is parsed with Convert.ToInt32, so "42" gives 42. A null
                    // string gives 0, and non-numeric text throws FormatException.
                    num = Convert.ToInt32(configItem);
                    return num;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    // Bounds are inclusive: 0 and 100 pass, while -1 and 101 take the error
                    // branch.
                    if ((value > 100) || (value < 0))
                    {
                        // Out-of-range values send status -14 to CheckSymbologySetOrGet; because
                        // of the else branch, nothing is written for them.
                        CSymbology.CheckSymbologySetOrGet(-14);
                    }
                    else
                    {
                        // Convert.ToInt32 on an int leaves it unchanged, so 42 is written as "42".
                        int num = Convert.ToInt32(value);
                        CSymbology.SetConfigItem("Tlc39.ECISecurity=", num.ToString(), this._scannerPort);
                    }
                }
            }

            /// <summary>
            /// Up to four characters, with status -10 for longer ids.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Tlc39.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("Tlc39.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// One-character code mark with status -24, then ReformateSepcialString before the
            /// value is written to "Tlc39.CodeMark".
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Tlc39.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Tlc39.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Settings for the "SwedenPost." prefix: enable flag, user-defined id and code mark.
        /// </summary>
        public class CSWEDENPOST
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CSWEDENPOST(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// true is written as "1"; reading gives true only for an exact "1".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("SwedenPost.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("SwedenPost.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Ids longer than four characters send status -10.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("SwedenPost.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("SwedenPost.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// Code marks longer than one character send status -24; the value written is the
            /// ReformateSepcialString result.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("SwedenPost.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("SwedenPost.CodeMark=", str, this._scannerPort);
                }
            }
        }

        /// <summary>
        /// Settings for the "Infomail." prefix: enable flag, user-defined id and code mark.
        /// </summary>
        public class CINFOMAIL
        {
            private string _scannerPort;

            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            public CINFOMAIL(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }

            /// <summary>
            /// "Infomail.Enable" reads as true only for "1"; the setter writes "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (CSymbology.GetConfigItem("Infomail.Enable", this._scannerPort).CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    int num = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Infomail.Enable=", num.ToString(), this._scannerPort);
                }
            }

            /// <summary>
            /// Four-character limit with status -10 for longer values.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Infomail.UserDefinedSymbologyId", this._scannerPort);
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 4)
                    {
                        CSymbology.CheckSymbologySetOrGet(-10);
                    }
                    CSymbology.SetConfigItem("Infomail.UserDefinedSymbologyId=", value, this._scannerPort);
                }
            }

            /// <summary>
            /// One-character limit with status -24, then ReformateSepcialString on the value
            /// written to "Infomail.CodeMark".
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    return CSymbology.GetConfigItem("Infomail.CodeMark", this._scannerPort);
                }
                set
                {
                    string str = "";
                    CSymbology.CheckSymbologyScannerName(this._scannerPort);
                    if (value.Length > 1)
                    {
                        CSymbology.CheckSymbologySetOrGet(-24);
                    }
                    str = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Infomail.CodeMark=", str, this._scannerPort);
                }
            }
        }

        public partial class CINTELLIGENTMAIL
        {
            /// <summary>
            /// Port name for this class's configuration calls; setScannerPort assigns it only after
            /// CheckSymbologyScannerName has been called.
            /// </summary>
            private string _scannerPort;

            /// <summary>
            /// Checks the new port name before replacing the stored one, so later calls that use
            /// _scannerPort get a name that has been through CheckSymbologyScannerName.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                this._scannerPort = scannerPort;
            }
        }
    }
}
