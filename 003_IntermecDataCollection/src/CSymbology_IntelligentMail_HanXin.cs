/*
 * Exposes per-scanner settings for the Intelligent Mail and Han Xin symbologies as properties that
 * read and write named configuration items. Each instance holds a scanner port name, which is
 * checked by CheckSymbologyScannerName when it is assigned and again before every get or set.
 * Every property becomes one GetConfigItem or SetConfigItem call, keyed by the symbology prefix
 * and the setting name. Getters pass the bare item name, while setters append '=' to it. String
 * lengths are checked before the value is written.
 */
using System;

namespace Intermec.DataCollection
{
    public partial class CSymbology
    {
        public partial class CINTELLIGENTMAIL
        {
            #region Struct and Define
            /// <summary>
            /// The port name is checked before it is stored.
            /// </summary>
            public CINTELLIGENTMAIL(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            #endregion

            #region Properties
            public Boolean Enable
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    string enable = CSymbology.GetConfigItem("IntelligentMail.Enable", _scannerPort);
                    // Only the exact string "1" reads as enabled; "0", an empty string or any
                    // other text gives false.
                    if (enable.CompareTo("1") == 0) return true;
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    // Convert.ToInt32 maps true to 1 and false to 0, so the stored item is "1" or
                    // "0", which is the form the getter compares against.
                    int enable = Convert.ToInt32(value);
                    // The setter key ends with '=' and the value follows it, while the getter key
                    // names the item alone.
                    CSymbology.SetConfigItem("IntelligentMail.Enable=", enable.ToString(), _scannerPort);
                }
            }

            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    string defineId = CSymbology.GetConfigItem("IntelligentMail.UserDefinedSymbologyId", _scannerPort);
                    return defineId;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    // The identifier may have at most four characters; "ABCDE" (length 5), for
                    // example, goes to CheckSymbologySetOrGet with -10 before SetConfigItem runs.
                    if (value.Length > 4)
                        CSymbology.CheckSymbologySetOrGet(-10);
                    CSymbology.SetConfigItem("IntelligentMail.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }

            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    string codeMark = CSymbology.GetConfigItem("IntelligentMail.CodeMark", _scannerPort);
                    return codeMark;
                }
                set
                { 
                    string codeMark = "";
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    // Only a single character or an empty string passes this limit, which is
                    // checked on the raw value before ReformateSepcialString rewrites it.
                    if (value.Length > 1)
                        CSymbology.CheckSymbologySetOrGet(-24);
                    codeMark = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("IntelligentMail.CodeMark=", codeMark, _scannerPort);
                }
            }
            #endregion
        }




        public class CHANXIN
        {
            #region Struct and Define
            private string _scannerPort;

            /// <summary>
            /// Points an existing instance at another scanner, with the new name checked the same
            /// way as in the constructor.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }

            public CHANXIN(string scannerPort)
            {
                CSymbology.CheckSymbologyScannerName(scannerPort);
                _scannerPort = scannerPort;
            }
            #endregion

            #region Properties
            public Boolean Enable
            {
                get
                {
                    // The port is checked again on every access, including after setScannerPort
                    // has changed it.
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    string enable = CSymbology.GetConfigItem("HanXin.Enable", _scannerPort);
                    if (enable.CompareTo("1") == 0) return true;
                    return false;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    int enable = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("HanXin.Enable=", enable.ToString(), _scannerPort);
                }
            }

            public string UserDefinedSymbologyId
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    string defineId = CSymbology.GetConfigItem("HanXin.UserDefinedSymbologyId", _scannerPort);
                    return defineId;
                }
                set
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    // The limit is the same four characters as for Intelligent Mail.
                    if (value.Length > 4)
                        CSymbology.CheckSymbologySetOrGet(-10);
                    CSymbology.SetConfigItem("HanXin.UserDefinedSymbologyId=", value, _scannerPort);
                }
            }

            public string CodeMark
            {
                get
                {
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    string codeMark = CSymbology.GetConfigItem("HanXin.CodeMark", _scannerPort);
                    return codeMark;
                }
                set
                {
                    string codeMark = "";
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    if (value.Length > 1)
                        CSymbology.CheckSymbologySetOrGet(-24);
                    // The reformatted text is what gets stored, so reading CodeMark back may not
                    // return the exact string that was assigned.
                    codeMark = CSymbology.ReformateSepcialString(value);
                    CSymbology.SetConfigItem("HanXin.CodeMark=", codeMark, _scannerPort);
                }
            }
            #endregion
        }
    }
}
