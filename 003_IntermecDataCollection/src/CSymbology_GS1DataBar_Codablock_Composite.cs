/*
 * Exposes scanner decoding settings for QR Code, the GS1 DataBar family, Codablock and composite
 * symbologies as typed properties over a string key-value configuration store. Each nested class
 * holds one scanner port name. CheckSymbologyScannerName checks that name when the object is built
 * or the port is changed, and again at the start of each accessor. Getters send a bare key such as
 * "Rss14.Enable" to CSymbology.GetConfigItem and convert the text that comes back. Setters pass
 * the same key with a trailing "=", plus the value as text, to SetConfigItem; most enum and string
 * setters first check the value's range or length and report a rejected one through
 * CheckSymbologySetOrGet. Several class pairs, such as CRSS14 and CGS1DATABAROMNIDIRECTIONAL, use
 * identical key prefixes, so both classes read and write one shared setting on the scanner.
 */
using System;

namespace Intermec.DataCollection
{
    public partial class CSymbology
    {
        public partial class CQRCODE
        {
            /// <summary>
            /// Each member's number is the integer text stored under QrCode.SymbologyId; the setter
            /// below accepts only the 0..2 range defined here.
            /// </summary>
            public enum ESymbologyId
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            };
            /// <summary>
            /// Converts between the QrCode.SymbologyId text and this enum, validating the port on
            /// both read and write.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int id = 0;
                    // A reply of exactly "N" is treated as Disable (0) and is not parsed. Any
                    // other text goes through Convert.ToInt32, so "2" gives UserDefined, while
                    // non-numeric text raises a FormatException.
                    string s = CSymbology.GetConfigItem("QrCode.SymbologyId", _scannerPort);
                    if (s != "N")
                    {
                        id = Convert.ToInt32(s);
                    }
                    // The cast does not check the range: a stored "5" comes back as an
                    // ESymbologyId holding 5, which matches no named member.
                    return (ESymbologyId)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values cast from integers outside 0..2, for example (ESymbologyId)3, are
                    // reported with the INVALID_VALUE status. The write below is reached only if
                    // CheckSymbologySetOrGet returns.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    // Convert.ToInt32 on an enum yields its underlying number, so UserDefined is
                    // sent as the text "2".
                    Int32 itempValue = Convert.ToInt32(value);
                    // Setter keys carry a trailing '=' that the getter keys omit; the value text
                    // is passed separately and follows it.
                    CSymbology.SetConfigItem("QrCode.SymbologyId=", itempValue.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// Plain string setting under QrCode.UserDefinedSymbologyId; the getter returns the
            /// reply exactly as received, with no parsing.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("QrCode.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Strings longer than four characters, for example "ABCDE", are reported with
                    // status -10. Four characters or fewer, including the empty string, pass
                    // unchanged to SetConfigItem.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("QrCode.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            /// <summary>
            /// Single-character setting under QrCode.CodeMark; reads return the stored text without
            /// conversion.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("QrCode.CodeMark", _scannerPort);
                    return s;
                }
                set
                {
                    string tmpVar = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // A length above one is reported with status -24, so a single character or the
                    // empty string is what reaches the write.
                    if (value.Length > 1)
                        CheckSymbologySetOrGet(-24);

                    // The value goes through ReformateSepcialString before it is written; the
                    // getter applies no matching step and returns the scanner's reply as is.
                    tmpVar = ReformateSepcialString(value);
                    CSymbology.SetConfigItem("QrCode.CodeMark=", tmpVar, _scannerPort);
                }
            }
        }
        /// <summary>
        /// Wraps the Rss14.* settings for one scanner port. CGS1DATABAROMNIDIRECTIONAL uses the
        /// same keys, so a change made through either class is what the other reads back.
        /// </summary>
        public class CRSS14
        {
            /// <summary>
            /// Port name passed with every GetConfigItem and SetConfigItem call. Only the
            /// constructor and setScannerPort assign it, each after calling
            /// CheckSymbologyScannerName on the new value.
            /// </summary>
            private string _scannerPort;
            /// <summary>
            /// Repoints an existing instance at another port. The check runs before the assignment,
            /// so the field changes only once the check has returned.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            /// <summary>
            /// Validates the port name before storing it; no scanner setting is read or written
            /// during construction.
            /// </summary>
            public CRSS14(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            /// <summary>
            /// Same numbers as the QR Code enum but a distinct nested type, so a value from another
            /// class's ESymbologyId needs a cast before it can be assigned here.
            /// </summary>
            public enum ESymbologyId
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            };

            /// <summary>
            /// Boolean view of Rss14.Enable.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("Rss14.Enable", _scannerPort);
                    // Only a reply equal to "1" counts as enabled; "0", "N" or any other text
                    // reads as false.
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Convert.ToInt32 maps true to 1 and false to 0, so the setting is written as
                    // "1" or "0", the two forms the getter distinguishes.
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Rss14.Enable=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same parsing and range rules as the QR Code property, applied to Rss14.SymbologyId.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int id = 0;
                    string s = CSymbology.GetConfigItem("Rss14.SymbologyId", _scannerPort);
                    // "N" short-circuits to Disable; any other text is parsed, so a non-numeric
                    // reply throws a FormatException from Convert.ToInt32.
                    if (s != "N")
                    {
                        id = Convert.ToInt32(s);
                    }
                    return (ESymbologyId)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values 0, 1 and 2 pass; anything else is reported as INVALID_VALUE before
                    // the write is attempted.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Rss14.SymbologyId=", itempValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// String setting under Rss14.UserDefinedSymbologyId, returned and written without
            /// conversion.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("Rss14.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The limit is on length alone: any four characters pass and the content is
                    // not inspected.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("Rss14.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
        }
        /// <summary>
        /// Uses the same Rss14.* keys as CRSS14 and adds CodeMark. With both objects on the same
        /// port, setting Enable here changes what CRSS14.Enable then reads.
        /// </summary>
        public class CGS1DATABAROMNIDIRECTIONAL
        {
            /// <summary>
            /// Each instance holds its own port name, so two objects of this class can target
            /// different scanners.
            /// </summary>
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public CGS1DATABAROMNIDIRECTIONAL(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public enum ESymbologyId
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            };

            /// <summary>
            /// Shares the Rss14.Enable key with CRSS14. True only for a reply of "1"; writes "1" or
            /// "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("Rss14.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The bool becomes 1 or 0 through Convert.ToInt32 before being sent as text.
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Rss14.Enable=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Reads and writes Rss14.SymbologyId, the same setting as CRSS14.symbologyId, but
            /// returns this class's own ESymbologyId type.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int id = 0;
                    string s = CSymbology.GetConfigItem("Rss14.SymbologyId", _scannerPort);
                    if (s != "N")
                    {
                        // Reached for every reply except "N"; the text must be numeric or
                        // Convert.ToInt32 throws.
                        id = Convert.ToInt32(s);
                    }
                    return (ESymbologyId)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Rejects values outside Disable..UserDefined with the INVALID_VALUE status
                    // before anything is written.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Rss14.SymbologyId=", itempValue.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// Shares Rss14.UserDefinedSymbologyId with CRSS14.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("Rss14.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same four-character limit and status -10 as the other UserDefinedSymbologyId
                    // setters.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("Rss14.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            /// <summary>
            /// Rss14.CodeMark is reachable only through this class; CRSS14 has no CodeMark
            /// property.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("Rss14.CodeMark", _scannerPort);
                    return s;
                }
                set
                {
                    string tmpVar = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // Anything longer than one character is reported with status -24.
                    if (value.Length > 1)
                        CheckSymbologySetOrGet(-24);

                    // The value is reformatted by ReformateSepcialString before it is stored;
                    // reads return the stored text unchanged.
                    tmpVar = ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Rss14.CodeMark=", tmpVar, _scannerPort);
                }
            }
        }
        /// <summary>
        /// Wraps the RssLimited.* keys for one port; CGS1DATABARLIMITED reads and writes the same
        /// keys.
        /// </summary>
        public class CRSSLIMITED
        {
            /// <summary>
            /// Set only through the checked constructor or setScannerPort.
            /// </summary>
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public CRSSLIMITED(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public enum ESymbologyId
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            };

            /// <summary>
            /// True only when RssLimited.Enable reads back as "1"; any other reply gives false.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssLimited.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Writes "1" for true and "0" for false.
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("RssLimited.Enable=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same "N"-means-Disable rule as the other symbologyId getters, on the
            /// RssLimited.SymbologyId key.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    int id = 0;
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssLimited.SymbologyId", _scannerPort);
                    if (s != "N")
                    {
                        // A non-numeric reply other than "N" throws a FormatException here; a
                        // numeric reply outside 0..2 is cast without a check.
                        id = Convert.ToInt32(s);
                    }
                    return (ESymbologyId)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside 0..2 are reported as INVALID_VALUE; the write follows only if
                    // that call returns.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("RssLimited.SymbologyId=", itempValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// String setting under RssLimited.UserDefinedSymbologyId, limited to four characters
            /// on write.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssLimited.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // A five-character value, for example "ABCDE", is reported with status -10.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("RssLimited.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
        }
        /// <summary>
        /// RssLimited.* counterpart of CRSSLIMITED that adds CodeMark; both classes share the
        /// Enable, SymbologyId and UserDefinedSymbologyId settings.
        /// </summary>
        public class CGS1DATABARLIMITED
        {
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            /// <summary>
            /// The port name is checked before it is stored, as in every class here.
            /// </summary>
            public CGS1DATABARLIMITED(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public enum ESymbologyId
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            };

            /// <summary>
            /// Shares RssLimited.Enable with CRSSLIMITED.Enable.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssLimited.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("RssLimited.Enable=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same key and parsing as CRSSLIMITED.symbologyId, typed with this class's own enum.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    int id = 0;
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssLimited.SymbologyId", _scannerPort);
                    if (s != "N")
                    {
                        // Parses any reply other than "N"; non-numeric text throws a
                        // FormatException.
                        id = Convert.ToInt32(s);
                    }
                    return (ESymbologyId)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Rejects values below Disable or above UserDefined with INVALID_VALUE.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("RssLimited.SymbologyId=", itempValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Shares RssLimited.UserDefinedSymbologyId with CRSSLIMITED.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssLimited.UserDefinedSymbologyId", _scannerPort);

                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Length above four is reported with status -10; shorter values are written as
                    // given.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("RssLimited.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            /// <summary>
            /// RssLimited.CodeMark exists only on this class.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssLimited.CodeMark", _scannerPort);
                    return s;
                }
                set
                {
                    string tmpVar = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // Length above one is reported with status -24.
                    if (value.Length > 1)
                        CheckSymbologySetOrGet(-24);
                    // The value is reformatted before being written; the getter returns the stored
                    // text unchanged.
                    tmpVar = ReformateSepcialString(value);
                    CSymbology.SetConfigItem("RssLimited.CodeMark=", tmpVar, _scannerPort);
                }
            }
        }
        /// <summary>
        /// Wraps the RssExpanded.* keys; CGS1DATABAREXPANDED uses the same keys, so both classes
        /// see one shared set of values.
        /// </summary>
        public class CRSSEXPANDED
        {
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public CRSSEXPANDED(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public enum ESymbologyId
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            };

            /// <summary>
            /// True only when RssExpanded.Enable reads back as "1".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssExpanded.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Convert.ToInt32(bool) gives 1 or 0, sent as text.
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("RssExpanded.Enable=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// RssExpanded.SymbologyId, with "N" read as Disable and other replies parsed as
            /// integers.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int id = 0;
                    string s = CSymbology.GetConfigItem("RssExpanded.SymbologyId", _scannerPort);
                    if (s != "N")
                    {
                        id = Convert.ToInt32(s);
                    }
                    // The cast keeps any parsed number, so 7 returns an unnamed ESymbologyId value
                    // of 7.
                    return (ESymbologyId)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Reports out-of-range values as INVALID_VALUE before writing.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("RssExpanded.SymbologyId=", itempValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// RssExpanded.UserDefinedSymbologyId, with at most four characters accepted on write.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssExpanded.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("RssExpanded.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
        }
        /// <summary>
        /// RssExpanded.* counterpart of CRSSEXPANDED that adds CodeMark over the same port-based
        /// key store.
        /// </summary>
        public class CGS1DATABAREXPANDED
        {
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public CGS1DATABAREXPANDED(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public enum ESymbologyId
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            };

            /// <summary>
            /// Shares RssExpanded.Enable with CRSSEXPANDED.Enable.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssExpanded.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("RssExpanded.Enable=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Same key as CRSSEXPANDED.symbologyId; the number stored is identical, only the enum
            /// type differs.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int id = 0;
                    string s = CSymbology.GetConfigItem("RssExpanded.SymbologyId", _scannerPort);
                    if (s != "N")
                    {
                        id = Convert.ToInt32(s);
                    }
                    return (ESymbologyId)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside 0..2 are reported with INVALID_VALUE.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("RssExpanded.SymbologyId=", itempValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Shares RssExpanded.UserDefinedSymbologyId with CRSSEXPANDED.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssExpanded.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters triggers status -10.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("RssExpanded.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            /// <summary>
            /// RssExpanded.CodeMark is exposed only by this class.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("RssExpanded.CodeMark", _scannerPort);
                    return s;
                }
                set
                {
                    string tmpVar = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character triggers status -24.
                    if (value.Length > 1)
                        CheckSymbologySetOrGet(-24);

                    // The value is passed through ReformateSepcialString before it is written.
                    tmpVar = ReformateSepcialString(value);
                    CSymbology.SetConfigItem("RssExpanded.CodeMark=", tmpVar, _scannerPort);
                }
            }
        }
        /// <summary>
        /// Has no symbologyId or enum; it exposes Enable, the user-defined identifier and CodeMark
        /// under the CodablockA.* keys.
        /// </summary>
        public class CCODABLOCKA
        {
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public CCODABLOCKA(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            /// <summary>
            /// True only when CodablockA.Enable reads back as "1"; writes "1" or "0".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("CodablockA.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("CodablockA.Enable=",
                        s.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// CodablockA.UserDefinedSymbologyId is returned as received and limited to four
            /// characters on write.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("CodablockA.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Reports values longer than four characters with status -10.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("CodablockA.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            /// <summary>
            /// CodablockA.CodeMark, limited to one character and reformatted before it is written.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("CodablockA.CodeMark", _scannerPort);
                    return s;
                }
                set
                {
                    string tmpVar = "";
                    CheckSymbologyScannerName(_scannerPort);
                    if (value.Length > 1)
                        CheckSymbologySetOrGet(-24);

                    // Only the written value is reformatted; the getter above returns the stored
                    // text unchanged.
                    tmpVar = ReformateSepcialString(value);
                    CSymbology.SetConfigItem("CodablockA.CodeMark=", tmpVar, _scannerPort);
                }
            }
        }
        /// <summary>
        /// Same layout as CCODABLOCKA, but over the separate CodablockF.* keys, so the two classes
        /// do not share settings.
        /// </summary>
        public class CCODABLOCKF
        {
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public CCODABLOCKF(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// True only when CodablockF.Enable reads back as "1".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("CodablockF.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("CodablockF.Enable=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// CodablockF.UserDefinedSymbologyId, with a four-character limit reported as status
            /// -10.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("CodablockF.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("CodablockF.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
            /// <summary>
            /// CodablockF.CodeMark, with a one-character limit reported as status -24.
            /// </summary>
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("CodablockF.CodeMark", _scannerPort);
                    return s;
                }
                set
                {
                    string tmpVar = "";
                    CheckSymbologyScannerName(_scannerPort);
                    if (value.Length > 1)
                        CheckSymbologySetOrGet(-24);

                    // Reformatted before storage, as in the other CodeMark setters.
                    tmpVar = ReformateSepcialString(value);
                    CSymbology.SetConfigItem("CodablockF.CodeMark=", tmpVar, _scannerPort);
                }
            }
        }
        /// <summary>
        /// Wraps the UccComposite.* keys. CGS1COMPOSITE reads and writes the same keys, some of
        /// them under different property names.
        /// </summary>
        public class CUCCCOMPOSITE
        {
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public CUCCCOMPOSITE(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            /// <summary>
            /// Numbers 0..2 stored as text under UccComposite.UPC_EANCompMsgDecode.
            /// </summary>
            public enum EUPC_EANCompMsgDecode
            {
                Never_linked = 0,
                Always_linked = 1,
                Auto_discriminate = 2
            };

            /// <summary>
            /// Shares UccComposite.Enable with CGS1COMPOSITE.Enable; true only for a reply of "1".
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.Enable=",
                        s.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// A flag separate from Enable, kept under UccComposite.EnableCompositeC. CGS1COMPOSITE
            /// exposes the same key as EnableGS1CompositeC.
            /// </summary>
            public bool EnableCompositeC
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.EnableCompositeC", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.EnableCompositeC=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Boolean over UccComposite.LinearOnlyXmitMode, with the same "1"/"0" encoding as
            /// Enable.
            /// </summary>
            public bool LinearOnlyXmitMode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.LinearOnlyXmitMode", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.LinearOnlyXmitMode=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Shares UccComposite.UPC_EANCompMsgDecode with CGS1COMPOSITE.EAN_UPCCompMsgDecode.
            /// </summary>
            public EUPC_EANCompMsgDecode UPC_EANCompMsgDecode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int _EUPC_EANCompMsgDecode = 0;

                    string s = CSymbology.GetConfigItem("UccComposite.UPC_EANCompMsgDecode", _scannerPort);
                    // Unlike the symbologyId getters, there is no "N" case: the reply is parsed
                    // directly, so "N" or other non-numeric text raises a FormatException, while a
                    // null reply gives 0 (Never_linked) under Convert.ToInt32's rules.
                    _EUPC_EANCompMsgDecode = Convert.ToInt32(s);
                    return (EUPC_EANCompMsgDecode)_EUPC_EANCompMsgDecode;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Accepts 0..2; for example, (EUPC_EANCompMsgDecode)3 is reported as
                    // INVALID_VALUE.
                    if (value > EUPC_EANCompMsgDecode.Auto_discriminate || value < EUPC_EANCompMsgDecode.Never_linked)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.UPC_EANCompMsgDecode=",
                        itempValue.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// UccComposite.UserDefinedSymbologyId, which CGS1COMPOSITE exposes as
            /// A_B_UserDefinedSymbologyId.
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters triggers status -10.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("UccComposite.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Unlike UserDefinedSymbologyId, this setter applies no length limit and writes the
            /// value unchanged to UccComposite.UserDefinedSymbologyIdC.
            /// </summary>
            public string UserDefinedSymbologyIdC
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.UserDefinedSymbologyIdC", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    CSymbology.SetConfigItem("UccComposite.UserDefinedSymbologyIdC=", value, _scannerPort);
                }
            }
        }

        public partial class CGS1COMPOSITE
        {
            /// <summary>
            /// Port name checked and stored as in every other class here.
            /// </summary>
            private string _scannerPort;
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            public CGS1COMPOSITE(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// Same three numbers as CUCCCOMPOSITE.EUPC_EANCompMsgDecode, stored under the same
            /// key, so a value written through one class reads back through the other with the same
            /// number.
            /// </summary>
            public enum EAN_UPCCompMsgDecodeType
            {
                Never_linked = 0,
                Always_linked = 1,
                Auto_discriminate = 2
            };

            /// <summary>
            /// Two-valued enum for a setting stored as "0" or "1".
            /// </summary>
            public enum EUnconventionalGS1Composite
            {
                Disable = 0,
                Enable = 1
            };

            /// <summary>
            /// Shares UccComposite.Enable with CUCCCOMPOSITE.Enable.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.Enable", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.Enable=",
                        s.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// Reads and writes UccComposite.EnableCompositeC, the same flag as
            /// CUCCCOMPOSITE.EnableCompositeC.
            /// </summary>
            public bool EnableGS1CompositeC
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.EnableCompositeC", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.EnableCompositeC=",
                        s.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Shares UccComposite.LinearOnlyXmitMode with CUCCCOMPOSITE.
            /// </summary>
            public bool LinearOnlyXmitMode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.LinearOnlyXmitMode", _scannerPort);
                    if (s.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    Int32 s = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.LinearOnlyXmitMode=",
                        s.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// Uses the UccComposite.UPC_EANCompMsgDecode key, even though the property name puts
            /// EAN before UPC.
            /// </summary>
            public EAN_UPCCompMsgDecodeType EAN_UPCCompMsgDecode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int id = 0;

                    string s = CSymbology.GetConfigItem("UccComposite.UPC_EANCompMsgDecode", _scannerPort);
                    // No "N" case: a non-numeric reply throws a FormatException, and a number
                    // outside 0..2 is cast unchecked.
                    id = Convert.ToInt32(s);
                    return (EAN_UPCCompMsgDecodeType)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside Never_linked..Auto_discriminate are reported as
                    // INVALID_VALUE.
                    if (value > EAN_UPCCompMsgDecodeType.Auto_discriminate || value < EAN_UPCCompMsgDecodeType.Never_linked)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.UPC_EANCompMsgDecode=",
                        itempValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// UccComposite.UnconventionalGS1Composite is exposed only by this class.
            /// </summary>
            public EUnconventionalGS1Composite UnconventionalGS1Composite
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int id = 0;

                    string s = CSymbology.GetConfigItem("UccComposite.UnconventionalGS1Composite", _scannerPort);
                    // Parsed directly with no "N" case, so a reply such as "2" returns an unnamed
                    // enum value of 2.
                    id = Convert.ToInt32(s);
                    return (EUnconventionalGS1Composite)id;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Accepts 0 and 1 only; anything else is reported as INVALID_VALUE before the
                    // write.
                    if (value > EUnconventionalGS1Composite.Enable || value < EUnconventionalGS1Composite.Disable)
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);

                    Int32 itempValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("UccComposite.UnconventionalGS1Composite=",
                        itempValue.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// Writes UccComposite.UserDefinedSymbologyId, the key behind
            /// CUCCCOMPOSITE.UserDefinedSymbologyId; this class has no property for the IdC key.
            /// </summary>
            public string A_B_UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string s = CSymbology.GetConfigItem("UccComposite.UserDefinedSymbologyId", _scannerPort);
                    return s;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // More than four characters triggers status -10, the same limit as the
                    // CUCCCOMPOSITE property on this key.
                    if (value.Length > 4)
                        CheckSymbologySetOrGet(-10);

                    CSymbology.SetConfigItem("UccComposite.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }
        }

    }
}
