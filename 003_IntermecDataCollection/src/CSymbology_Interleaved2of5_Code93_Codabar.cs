/*
 * Exposes per-symbology scanner settings as typed properties on classes nested in CSymbology: a
 * GS1-128 mark for Code 128, then Interleaved 2 of 5, Code 93, Codabar and Code 2 of 5. Each
 * instance holds one scanner port string, set by its constructor or setScannerPort, and each
 * accessor passes that port to CheckSymbologyScannerName before reading or writing configuration.
 * Getters fetch a text item by a key such as "Codabar.Enable" through CSymbology.GetConfigItem and
 * turn it into a bool, int, string or enum. Setters range-check the value, turn it into text and
 * store it with CSymbology.SetConfigItem under the same key followed by '='. Rejected input is
 * passed to CheckSymbologySetOrGet as a status code.
 */
namespace Intermec.DataCollection
{
    public partial class CSymbology
    {
        public partial class CCODE128
        {
            #region Function

            /// <summary>
            /// Gets and sets the character to be used to replace the Group Separator.
            /// The special characters need to be transferred when call it.
            /// for example: CODE128.GS1_128CodeMark = '+';
            /// </summary>
            public string GS1_128CodeMark
            {
                // Returns the stored text exactly as GetConfigItem hands it back; no
                // ReformateSepcialString step is applied on the way out, unlike the setter.
                get
                {
                    // The port is checked again on each access rather than only when it is
                    // assigned, so every read goes through CheckSymbologyScannerName with the
                    // current _scannerPort.
                    CheckSymbologyScannerName(_scannerPort);
                    string value = CSymbology.GetConfigItem("Code128.GS1_128CodeMark", _scannerPort);
                    return value;
                }
                set
                {
                    string temp = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // Only a single character is accepted as the Group Separator replacement; a
                    // longer string such as "++" is passed on as status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // The character goes through ReformateSepcialString first, so the text written
                    // is whatever that method returns for the caller's value, not the raw value.
                    temp = CSymbology.ReformateSepcialString(value);
                    // The write key carries a trailing '=' while the read key in the getter does
                    // not; apart from that '=', the two keys must stay identical or reads and
                    // writes would address different items.
                    CSymbology.SetConfigItem("Code128.GS1_128CodeMark=", temp, _scannerPort);
                }
            }
            #endregion
        }



        /// <summary>
        /// Settings wrapper for Interleaved 2 of 5 on one scanner port; every key starts with
        /// "Interleaved2Of5.", values are stored as decimal text, and its three length setters read
        /// the value back after writing it.
        /// </summary>
        public class CINTERLEAVED2OF5
        {
            #region Variable

            /// <summary>
            /// Attribute String of Scanner.
            /// </summary>
            private string _scannerPort;

            #endregion

            #region Function
            /// <summary>
            /// setScannerPort : Set scanner port before use the sanner. 
            /// </summary>
            /// <param name="scannerPort">Scanner Port.</param>
            public void setScannerPort(string scannerPort)
            {
                // The check runs before the assignment, so _scannerPort is only replaced after the
                // new name has gone through CheckSymbologyScannerName.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// INTERLEAVED2OF5 : Initialization function of INTERLEAVED2OF5 object. Set _scannerPort.
            /// </summary>
            /// <param name="scannerPort">Scanner Port.</param>
            public CINTERLEAVED2OF5(string scannerPort)
            {
                // Same check as setScannerPort; the object is bound to a port at construction, and
                // setScannerPort can later point it at another port without building a new
                // instance.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// Gets and sets if the symbology is enabled or disabled for decoding.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.Enable", _scannerPort);
                    // Only the exact text "1" counts as enabled; "0", an empty string or any other
                    // reply gives false.
                    if (str.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Convert.ToInt32 on a bool gives 1 for true and 0 for false, so the stored
                    // text is "1" or "0", which lines up with the "1" test in the getter.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.Enable=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of ECaseCode
            /// </summary>
            public enum ECaseCode
            {
                /// <summary>
                /// The enum's numbers are what the config item stores: Disable 0,
                /// CheckVerifiedButDiscarded 1, WithCheckDigit 2. Reordering members would change
                /// what an existing stored number means.
                /// </summary>
                Disable,                  //0
                CheckVerifiedButDiscarded,//1
                WithCheckDigit            //2
            };

            /// <summary>
            /// Gets and sets how the CaseCode is handled when transmitting.
            /// </summary>
            public ECaseCode caseCode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.CaseCode", _scannerPort);
                    // Convert.ToInt32 parses the decimal reply, so "2" becomes WithCheckDigit; a
                    // non-numeric reply throws FormatException, and the enum cast does not check
                    // range, so "7" yields an unnamed ECaseCode value.
                    value = System.Convert.ToInt32(str);
                    return (ECaseCode)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Catches values cast from out-of-range integers, such as (ECaseCode)3, which
                    // compile but have no named member; they are reported as INVALID_VALUE through
                    // CheckSymbologySetOrGet.
                    if (value > ECaseCode.WithCheckDigit || value < ECaseCode.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    // Converting the enum yields its underlying number, so WithCheckDigit is
                    // written as "2" and Disable as "0".
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.CaseCode=", valueInt.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// Enumeration of EVerifyCheckDigit
            /// </summary>
            public enum EVerifyCheckDigit
            {
                /// <summary>
                /// Stored as Disable 0, Modulo10 1, FrenchCip 2 under
                /// Interleaved2Of5.VerifyCheckDigit.
                /// </summary>
                Disable,    //0
                Modulo10,   //1
                FrenchCip  //2
            };

            /// <summary>
            /// Gets and sets if the check digit is verified when transmitting.
            /// </summary>
            public EVerifyCheckDigit verifyCheckDigit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.VerifyCheckDigit", _scannerPort);
                    // The number read back is cast straight to EVerifyCheckDigit, e.g. "1" gives
                    // Modulo10; the text must be decimal for Convert.ToInt32 to parse it.
                    value = System.Convert.ToInt32(str);
                    return (EVerifyCheckDigit)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // FrenchCip is the last member and so the upper bound here; a member added
                    // after it needs this comparison widened or it would be reported as
                    // INVALID_VALUE.
                    if (value > EVerifyCheckDigit.FrenchCip || value < EVerifyCheckDigit.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.VerifyCheckDigit=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets if the check digit is transmitted.
            /// </summary>
            public bool TransmitCheckDigit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.TransmitCheckDigit", _scannerPort);
                    // As with Enable, any reply other than exactly "1" reads as false.
                    if (str.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // true is written as "1" and false as "0", the same encoding every bool
                    // property in these classes uses.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.TransmitCheckDigit=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of EReadingTolerance
            /// </summary>
            public enum EReadingTolerance
            {
                /// <summary>
                /// Numbering runs from High 0 to Low 2, so in the setter High is the lower bound
                /// and Low the upper, the reverse of what the words might suggest.
                /// </summary>
                High,   //0
                Medium, //1
                Low     //2            
            };

            /// <summary>
            /// Gets and sets sets the decoding tolerance for scanner print imperfections while decoding.
            /// </summary>
            public EReadingTolerance readingTolerance
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.ReadingTolerance", _scannerPort);
                    // A reply of "0" maps to High and "2" to Low; there is no range check on read.
                    value = System.Convert.ToInt32(str);
                    return (EReadingTolerance)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // For example (EReadingTolerance)(-1) fails the "< High" test and
                    // (EReadingTolerance)3 fails the "> Low" test; 0, 1 and 2 pass.
                    if (value > EReadingTolerance.Low || value < EReadingTolerance.High)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.ReadingTolerance=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of ELengthMode
            /// </summary>
            public enum ELengthMode
            {
                /// <summary>
                /// No explicit values are given, so members take 0, 1 and 2 in declaration order;
                /// those numbers are what Interleaved2Of5.LengthMode stores.
                /// </summary>
                Length1Minimum,
                Lengths1_2_3Fixed,
                Length1_minimum_Length2_maximum
            }
            /// <summary>
            /// Gets and sets the length filtering mode.
            /// </summary>
            public ELengthMode lengthMode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.LengthMode", _scannerPort);
                    // Parses the decimal reply and casts it, so "1" gives Lengths1_2_3Fixed.
                    value = System.Convert.ToInt32(str);
                    return (ELengthMode)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Accepts only 0 to 2, bounded by the first and last members of ELengthMode.
                    if (value > ELengthMode.Length1_minimum_Length2_maximum || value < ELengthMode.Length1Minimum)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.LengthMode=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 1.
            /// The value range is 0~255.
            /// </summary>
            public int length1
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    // The reply is parsed as a decimal integer and returned as-is, without
                    // checking it against the 0 to 255 range the setter enforces.
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.Length1", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Accepts 0 through 255 inclusive; 256 or -1 is reported as INVALID_LENGTH and
                    // the return that follows skips the write entirely.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    // value is already an int, so Convert.ToInt32 returns it unchanged; its
                    // decimal text is what gets written.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.Length1=", valueInt.ToString(), _scannerPort);
                    // The item is read back straight after the write and compared with what was
                    // sent: writing 40 and reading "40" passes, while any other reply is passed on
                    // as status -22.
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.Length1", _scannerPort);
                    int lengthTemp = System.Convert.ToInt32(str);
                    if (lengthTemp != valueInt)
                    {
                        CheckSymbologySetOrGet(-22);
                    }
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 2.
            /// The value range is 0~255.
            /// </summary>
            public int length2
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.Length2", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0 to 255 window as length1; an out-of-range value returns before
                    // anything is written, so the stored length2 stays as it was.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.Length2=", valueInt.ToString(), _scannerPort);
                    // Read-back check, as for length1: if the scanner stores something other than
                    // the value sent, status -22 is raised.
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.Length2", _scannerPort);
                    int lengthTemp = System.Convert.ToInt32(str);
                    if (lengthTemp != valueInt)
                    {
                        CheckSymbologySetOrGet(-22);
                    }
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 3.
            /// The value range is 0~255.
            /// </summary>
            public int length3
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.Length3", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Bounds for length3 match the other two lengths; e.g. 255 is accepted and 300
                    // is rejected.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.Length3=", valueInt.ToString(), _scannerPort);
                    // Confirms the write by reading Interleaved2Of5.Length3 back and comparing
                    // numbers, not strings, so "08" would still match 8.
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.Length3", _scannerPort);
                    int lengthTemp = System.Convert.ToInt32(str);
                    if (lengthTemp != valueInt)
                    {
                        CheckSymbologySetOrGet(-22);
                    }
                }
            }

            /// <summary>
            /// Enumeration of ESymbologyId
            /// Gets and sets the Symbology ID.
            /// </summary>
            public enum ESymbologyId
            {
                /// <summary>
                /// Stored as Disable 0, AIMISO_IECStandard 1, UserDefined 2.
                /// </summary>
                Disable,
                AIMISO_IECStandard,
                UserDefined
            };

            /// <summary>
            /// Gets and sets the Symbology ID.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Interleaved2Of5.SymbologyId", _scannerPort);
                    // A reply of "N" is treated as Disable without parsing; any other reply must
                    // be decimal text, e.g. "2" gives UserDefined.
                    if (str != "N")
                    {
                        value = System.Convert.ToInt32(str);
                    }
                    return (ESymbologyId)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The setter always writes a number, never "N"; values outside 0 to 2 are
                    // reported as INVALID_VALUE.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.SymbologyId=", valueInt.ToString(), _scannerPort);
                }
            }
            /// <summary>
            /// Gets and sets the User Defined Symbology ID hex value.
            /// The maximum string length is 4
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Returned as the raw string from the config store with no conversion or
                    // length check.
                    string value = CSymbology.GetConfigItem("Interleaved2Of5.UserDefinedSymbologyId", _scannerPort);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Up to four characters pass, e.g. "1A2B"; a fifth character raises status
                    // -10. A null value throws NullReferenceException at .Length.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    // Unlike CodeMark, the string is written exactly as given, with no
                    // ReformateSepcialString step.
                    CSymbology.SetConfigItem("Interleaved2Of5.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the code identifier prefix (Symbology prefix).
            /// The special characters need to be transferred when call it.
            /// for example: INTERLEAVED2OF5.CodeMark = '[';
            /// </summary>             
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Returns the stored prefix text as read; the setter's ReformateSepcialString
                    // step is not applied here.
                    string value = CSymbology.GetConfigItem("Interleaved2Of5.CodeMark", _scannerPort);
                    return value;
                }
                set
                {
                    string temp = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // The prefix must be at most one character; "[[" is reported as status -24,
                    // while an empty string passes this test.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // The single character is passed through ReformateSepcialString and its
                    // result, not the caller's string, is what gets stored under
                    // Interleaved2Of5.CodeMark.
                    temp = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Interleaved2Of5.CodeMark=", temp, _scannerPort);
                }
            }

            #endregion
        }


        /// <summary>
        /// Code 93 settings on one port under keys starting "Code93."; it has no check-digit,
        /// case-code or tolerance properties, and its length setters write without reading the
        /// value back.
        /// </summary>
        public class CCODE93
        {
            #region Variable

            /// <summary>
            /// Attribute String of Scanner.
            /// </summary>
            private string _scannerPort;

            #endregion

            #region Function
            /// <summary>
            /// setScannerPort : Set scanner port before use the sanner. 
            /// </summary>
            /// <param name="scannerPort">Scanner Port.</param>
            public void setScannerPort(string scannerPort)
            {
                // Validates the name before replacing _scannerPort, so every later accessor uses a
                // port that has gone through CheckSymbologyScannerName.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// CODE93 : Initialization function of CODE93 object. Set _scannerPort.
            /// </summary>
            /// <param name="scannerPort">Scanner Port.</param>
            public CCODE93(string scannerPort)
            {
                // Binds the object to a port at construction; each property repeats the port check
                // on use.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// Gets and sets if the symbology is enabled or disabled for decoding.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string str = CSymbology.GetConfigItem("Code93.Enable", _scannerPort);
                    // Only "1" means enabled; every other reply, including "0", yields false.
                    if (str.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Writes "1" for true and "0" for false.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code93.Enable=", valueInt.ToString(), _scannerPort);
                }
            }


            /// <summary>
            /// Enumeration of ELengthMode
            /// </summary>
            public enum ELengthMode
            {
                /// <summary>
                /// Implicit numbering gives Length1Minimum 0, Lengths1_2_3Fixed 1,
                /// Length1_minimum_Length2_maximum 2.
                /// </summary>
                Length1Minimum,
                Lengths1_2_3Fixed,
                Length1_minimum_Length2_maximum
            }


            /// <summary>
            /// Gets and sets the length filtering mode.
            /// </summary>
            public ELengthMode lengthMode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Code93.LengthMode", _scannerPort);
                    // Parses Code93.LengthMode as decimal and casts it to ELengthMode without a
                    // range check.
                    value = System.Convert.ToInt32(str);
                    return (ELengthMode)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same bounds as the Interleaved 2 of 5 length mode: only 0, 1 or 2 are
                    // accepted.
                    if (value > ELengthMode.Length1_minimum_Length2_maximum || value < ELengthMode.Length1Minimum)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code93.LengthMode=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 1.
            /// The value range is 0~255.
            /// </summary>
            public int length1
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Code93.Length1", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // 0 to 255 inclusive; outside that the value is reported as INVALID_LENGTH and
                    // the early return leaves Code93.Length1 untouched.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    // Unlike the Interleaved 2 of 5 setter, this write is not followed by a
                    // read-back comparison, so status -22 is never raised here.
                    CSymbology.SetConfigItem("Code93.Length1=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 2.
            /// The value range is 0~255.
            /// </summary>
            public int length2
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Code93.Length2", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Range rule as for length1: e.g. 0 and 255 are accepted, 256 is rejected
                    // before any write.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code93.Length2=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 3.
            /// The value range is 0~255.
            /// </summary>
            public int length3
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Code93.Length3", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0 to 255 rule; a rejected value returns immediately and nothing is sent
                    // for Code93.Length3.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code93.Length3=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of ESymbologyId
            /// Gets and sets the Symbology ID.
            /// </summary>
            public enum ESymbologyId
            {
                Disable,
                AIMISO_IECStandard,
                UserDefined
            };

            /// <summary>
            /// Gets and sets the Symbology ID.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Code93.SymbologyId", _scannerPort);
                    // "N" short-circuits to 0, which is Disable; other replies are parsed, so "1"
                    // gives AIMISO_IECStandard.
                    if (str != "N")
                    {
                        value = System.Convert.ToInt32(str);
                    }
                    return (ESymbologyId)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Enum values from a cast outside 0 to 2 are reported as INVALID_VALUE; the
                    // stored form is always the member's number.
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code93.SymbologyId=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the User Defined Symbology ID hex value.
            /// The maximum string length is 4
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = CSymbology.GetConfigItem("Code93.UserDefinedSymbologyId", _scannerPort);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // At most four characters; a longer string raises status -10. The text is not
                    // checked for hex digits.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    // Written verbatim, without the ReformateSepcialString conversion used for
                    // CodeMark.
                    CSymbology.SetConfigItem("Code93.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the code identifier prefix (Symbology prefix).
            /// The special characters need to be transferred when call it.
            /// for example: CODE93.CodeMark = '[';
            /// </summary>             
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = CSymbology.GetConfigItem("Code93.CodeMark", _scannerPort);
                    return value;
                }
                set
                {
                    string temp = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // A single character is the limit; e.g. "AB" raises status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // The stored text is the output of ReformateSepcialString for the caller's
                    // character, not the character itself.
                    temp = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Code93.CodeMark=", temp, _scannerPort);
                }
            }

            #endregion
        }
        /// <summary>
        /// Codabar settings on one port under keys starting "Codabar."; besides the shared enable,
        /// length, symbology ID and prefix items it exposes type, start/stop, check-digit and
        /// concatenation items.
        /// </summary>
        public class CCODABAR
        {
            #region Variable

            /// <summary>
            /// Attribute String of Scanner.
            /// </summary>
            private string _scannerPort;

            #endregion

            #region Function
            /// <summary>
            /// setScannerPort : Set scanner port before use the sanner. 
            /// </summary>
            /// <param name="scannerPort">Scanner Port.</param>
            public void setScannerPort(string scannerPort)
            {
                // Checks the new port name before storing it, the same order as in the
                // constructor.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// CODABAR : Initialization function of CODABAR object. Set _scannerPort.
            /// </summary>
            /// <param name="scannerPort">Scanner Port.</param>
            public CCODABAR(string scannerPort)
            {
                // Sets the port used by every Codabar property below.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// Gets and sets if the symbology is enabled or disabled for decoding.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string str = CSymbology.GetConfigItem("Codabar.Enable", _scannerPort);
                    // Exact match on "1" is the only route to true.
                    if (str.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Stored as "1" or "0" from the bool.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.Enable=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of ECodabarType
            /// </summary>
            public enum ECodabarType
            {
                /// <summary>
                /// Stored as Standard 0, Abc 1, Concatenated 2 under Codabar.CodabarType.
                /// </summary>
                Standard,
                Abc,
                Concatenated
            };

            /// <summary>
            /// Gets and sets the CODABAR type.
            /// </summary>
            public ECodabarType codabarType
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.CodabarType", _scannerPort);
                    // The parsed number is cast to ECodabarType without a range check, e.g. "1"
                    // gives Abc.
                    value = System.Convert.ToInt32(str);
                    return (ECodabarType)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Standard and Concatenated are the first and last members, so they bound the
                    // accepted range of 0 to 2.
                    if (value > ECodabarType.Concatenated || value < ECodabarType.Standard)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.CodabarType=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of EStartStopTransmit
            /// </summary>
            public enum EStartStopTransmit
            {
                /// <summary>
                /// Five members numbered 0 to 4 in order: Disable 0, a_b_c_d 1, A_B_C_D 2,
                /// a_b_c_d_t_n_asterick_e 3, DC1_DC2_DC3_DC4 4.
                /// </summary>
                Disable,                //0
                a_b_c_d,                //1
                A_B_C_D,                //2
                a_b_c_d_t_n_asterick_e,//3
                DC1_DC2_DC3_DC4        //4
            };

            /// <summary>
            /// Gets and sets how the start and stop characters are transmitted.
            /// </summary>
            public EStartStopTransmit startStopTransmit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.StartStopTransmit", _scannerPort);
                    // A reply of "3" maps to a_b_c_d_t_n_asterick_e; non-numeric text makes
                    // Convert.ToInt32 throw FormatException.
                    value = System.Convert.ToInt32(str);
                    return (EStartStopTransmit)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // This enum has five members, so the upper bound is DC1_DC2_DC3_DC4 (4) rather
                    // than 2 as in most other enums here.
                    if (value > EStartStopTransmit.DC1_DC2_DC3_DC4 || value < EStartStopTransmit.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.StartStopTransmit=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets if the CLSI library system should be used.
            /// </summary>
            public bool CLSILibrarySystem
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // The config key is spelled "Codabar.ClsiLibrarySystem", not with the
                    // property's capitalisation; getter and setter must use the same spelling.
                    string str = CSymbology.GetConfigItem("Codabar.ClsiLibrarySystem", _scannerPort);
                    if (str.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // true becomes "1" and false "0" under the same key the getter reads.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.ClsiLibrarySystem=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets if the check digit is verified.
            /// </summary>
            public bool VerifyCheckDigit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string str = CSymbology.GetConfigItem("Codabar.VerifyCheckDigit", _scannerPort);
                    // Only "1" means the check digit is verified.
                    if (str.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Written as "1" or "0" under Codabar.VerifyCheckDigit.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.VerifyCheckDigit=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets if the check digit is transmitted.
            /// </summary>
            public bool TransmitCheckDigit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string str = CSymbology.GetConfigItem("Codabar.TransmitCheckDigit", _scannerPort);
                    // Any reply other than "1" reads as false.
                    if (str.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Stored as "1" for true and "0" for false.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.TransmitCheckDigit=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of ETransmitAbcStartStop
            /// </summary>
            public enum ETransmitAbcStartStop
            {
                /// <summary>
                /// Stored as Discard 0, A_B_C_D 1, DC1_DC2_DC3_DC4 2; these share names with
                /// ETransmitConcatStartStop but are a separate type with a separate config item.
                /// </summary>
                Discard,            //0
                A_B_C_D,            //1
                DC1_DC2_DC3_DC4    //2
            };

            /// <summary>
            /// Gets and sets how the Codabar ABC start/stop characters are transmitted.
            /// </summary>
            public ETransmitAbcStartStop transmitAbcStartStop
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.TransmitAbcStartStop", _scannerPort);
                    // Parsed from Codabar.TransmitAbcStartStop and cast without a range check.
                    value = System.Convert.ToInt32(str);
                    return (ETransmitAbcStartStop)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Discard and DC1_DC2_DC3_DC4 bound the range 0 to 2; e.g.
                    // (ETransmitAbcStartStop)3 is reported as INVALID_VALUE.
                    if (value > ETransmitAbcStartStop.DC1_DC2_DC3_DC4 || value < ETransmitAbcStartStop.Discard)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.TransmitAbcStartStop=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of ETransmitConcatStartStop
            /// </summary>
            public enum ETransmitConcatStartStop
            {
                /// <summary>
                /// Same numbering as ETransmitAbcStartStop, Discard 0 to DC1_DC2_DC3_DC4 2, but
                /// stored under Codabar.TransmitConcatStartStop.
                /// </summary>
                Discard,            //0
                A_B_C_D,            //1
                DC1_DC2_DC3_DC4    //2
            };

            /// <summary>
            /// Gets and sets how the Codabar concatenated start/stop characters are transmitted.
            /// </summary>
            public ETransmitConcatStartStop transmitConcatStartStop
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.TransmitConcatStartStop", _scannerPort);
                    // A reply of "1" yields A_B_C_D; the cast itself performs no range check.
                    value = System.Convert.ToInt32(str);
                    return (ETransmitConcatStartStop)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Values outside 0 to 2 are reported as INVALID_VALUE before the write.
                    if (value > ETransmitConcatStartStop.DC1_DC2_DC3_DC4 || value < ETransmitConcatStartStop.Discard)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.TransmitConcatStartStop=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of EConcatenation
            /// </summary>
            public enum EConcatenation
            {
                /// <summary>
                /// Stored as Disable 0, TransmitConcatOnly 1, TransmitConcatOrSingle 2.
                /// </summary>
                Disable,                        //0
                TransmitConcatOnly,            //1
                TransmitConcatOrSingle         //2
            };
            /// <summary>
            /// Gets and sets the handling of concatenation when transmitting.
            /// </summary>
            public EConcatenation concatenation
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.Concatenation", _scannerPort);
                    // The parsed number is cast to EConcatenation, so "2" gives
                    // TransmitConcatOrSingle.
                    value = System.Convert.ToInt32(str);
                    return (EConcatenation)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // TransmitConcatOrSingle is the last member and the upper bound of the
                    // accepted range.
                    if (value > EConcatenation.TransmitConcatOrSingle || value < EConcatenation.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.Concatenation=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of EConcatenationMode
            /// </summary>
            public enum EConcatenationMode
            {
                /// <summary>
                /// Stored as NoRestriction 0, SecondCodeEquals1stCodeStart 1, ABC 2 under
                /// Codabar.ConcatenationMode.
                /// </summary>
                NoRestriction,              //0
                SecondCodeEquals1stCodeStart,//1
                ABC                        //2
            };

            /// <summary>
            /// Gets and sets structural restrictions for consecutive Codabar barcodes.
            /// </summary>
            public EConcatenationMode concatenationMode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.ConcatenationMode", _scannerPort);
                    // Decimal text from the store is parsed and cast; "0" gives NoRestriction.
                    value = System.Convert.ToInt32(str);
                    return (EConcatenationMode)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Accepts 0 to 2, bounded by NoRestriction and ABC.
                    if (value > EConcatenationMode.ABC || value < EConcatenationMode.NoRestriction)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.ConcatenationMode=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of ELengthMode
            /// </summary>
            public enum ELengthMode
            {
                /// <summary>
                /// Implicitly numbered 0, 1, 2 like the ELengthMode enums of the other classes,
                /// though each class declares its own type.
                /// </summary>
                Length1Minimum,
                Lengths1_2_3Fixed,
                Length1_minimum_Length2_maximum
            }
            /// <summary>
            /// Gets and sets the length filtering mode.
            /// </summary>
            public ELengthMode lengthMode
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.LengthMode", _scannerPort);
                    // Parses Codabar.LengthMode and casts it to this class's ELengthMode.
                    value = System.Convert.ToInt32(str);
                    return (ELengthMode)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Only the three declared modes, 0 to 2, are accepted.
                    if (value > ELengthMode.Length1_minimum_Length2_maximum || value < ELengthMode.Length1Minimum)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.LengthMode=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 1.
            /// The value range is 0~255.
            /// </summary>
            public int length1
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.Length1", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // 0 to 255 inclusive; an out-of-range value is reported as INVALID_LENGTH and
                    // the method returns without writing.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    // The write is not confirmed by reading Codabar.Length1 back, unlike the
                    // Interleaved 2 of 5 length setters.
                    CSymbology.SetConfigItem("Codabar.Length1=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 2.
            /// The value range is 0~255.
            /// </summary>
            public int length2
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.Length2", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same 0 to 255 window; e.g. 128 is written as "128", while -5 is rejected.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.Length2=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the fixed length value 3.
            /// The value range is 0~255.
            /// </summary>
            public int length3
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.Length3", _scannerPort);
                    value = System.Convert.ToInt32(str);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Rejects anything above 255 or below 0 before the write to Codabar.Length3.
                    if (value > 255 || value < 0)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
                        return;
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.Length3=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Enumeration of ESymbologyId
            /// Gets and sets the Symbology ID.
            /// </summary>
            public enum ESymbologyId
            {
                Disable,
                AIMISO_IECStandard,
                UserDefined
            };

            /// <summary>
            /// Gets and sets the Symbology ID.
            /// </summary>
            public ESymbologyId symbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int value = 0;
                    string str = CSymbology.GetConfigItem("Codabar.SymbologyId", _scannerPort);
                    // "N" reads as Disable; otherwise the reply is parsed as a decimal number.
                    if (str != "N")
                    {
                        value = System.Convert.ToInt32(str);
                    }
                    return (ESymbologyId)value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Only 0 to 2 are accepted; the setter never writes "N".
                    if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                    }
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Codabar.SymbologyId=", valueInt.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the User Defined Symbology ID hex value.
            /// The maximum string length is 4
            /// </summary>
            public string UserDefinedSymbologyId
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = CSymbology.GetConfigItem("Codabar.UserDefinedSymbologyId", _scannerPort);
                    return value;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // A string longer than four characters raises status -10; shorter ones,
                    // including an empty string, pass this test.
                    if (value.Length > 4)
                    {
                        CheckSymbologySetOrGet(-10);
                    }
                    // The ID text is stored as given, with no special-character conversion.
                    CSymbology.SetConfigItem("Codabar.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }

            /// <summary>
            /// Gets and sets the code identifier prefix (Symbology prefix).
            /// The special characters need to be transferred when call it.
            /// for example: CODABAR.CodeMark = '[';
            /// </summary>             
            public string CodeMark
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string value = CSymbology.GetConfigItem("Codabar.CodeMark", _scannerPort);
                    return value;
                }
                set
                {
                    string temp = "";
                    CheckSymbologyScannerName(_scannerPort);
                    // More than one character raises status -24.
                    if (value.Length > 1)
                    {
                        CheckSymbologySetOrGet(-24);
                    }
                    // Stores the result of ReformateSepcialString rather than the caller's raw
                    // character.
                    temp = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("Codabar.CodeMark=", temp, _scannerPort);
                }
            }
            #endregion
        }
        public partial class CCODE2OF5
        {
            #region Variable

            /// <summary>
            /// Attribute String of Scanner.
            /// </summary>
            private string _scannerPort;

            #endregion

            #region Function

            /// <summary>
            /// setScannerPort : Set scanner port before use the sanner. 
            /// </summary>
            /// <param name="scannerPort">Scanner Port.</param>
            public void setScannerPort(string scannerPort)
            {
                // Checks the port name before it replaces _scannerPort.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// CODE2OF5 : Initialization function of CODE2OF5 object. Set _scannerPort.
            /// </summary>
            /// <param name="scannerPort">Scanner Port.</param>
            public CCODE2OF5(string scannerPort)
            {
                // Binds this Code 2 of 5 wrapper to a port; its Enable property uses it on each
                // access.
                CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// Gets and sets if the symbology is enabled or disabled for decoding.
            /// </summary>
            public bool Enable
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string str = CSymbology.GetConfigItem("Code2Of5.Enable", _scannerPort);
                    // Only the exact text "1" from Code2Of5.Enable yields true.
                    if (str.CompareTo("1") == 0)
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Writes "1" for true and "0" for false, matching the getter's test.
                    int valueInt = System.Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code2Of5.Enable=", valueInt.ToString(), _scannerPort);
                }
            }
            #endregion
        }
    }
}
