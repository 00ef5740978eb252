/*
 * Wraps the native itcscan.DLL barcode configuration calls so that symbology options can be read
 * and written as typed .NET properties for one scanner port. A CSymbology instance holds a
 * validated port name and builds one nested object per symbology in Init. Each object, such as
 * CCODE39, keeps its own copy of the port and turns property gets and sets into "Name.Option"
 * strings passed to GetConfigItem and SetConfigItem. Those helpers, like EnableDataMapperLog and
 * SetCfgValuesFromFile, first try the native entry point that takes a mapping XML path, and fall
 * back to the older one without it. Native result codes go to CheckSymbologySetOrGet, which throws
 * only when the static exceptions flag is on, so by default failed reads and writes pass silently.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;

namespace Intermec.DataCollection
{
    public partial class CSymbology
    {
        /// <summary>
        /// Port names accepted by CheckSymbologyScannerName; DEFAULT is also the port a
        /// parameterless CSymbology uses. The check uses C# string equality, which is ordinal and
        /// case-sensitive, so "extscanner" is rejected.
        /// </summary>
        const string DEFAULT = "default";
        const string EXTSCANNER = "ExtScanner";
        const string EXTSCANNER1 = "ExtScanner_1";
        const string BTSCANNERS = "BTScanners";
        const string ALLSCANNERS = "AllScanners";

        /// <summary>
        /// Appended to the assembly's directory to form localPath, the mapping file handed to the
        /// path-taking native calls. The leading backslash supplies the separator, because
        /// GetDirectoryName returns the directory without a trailing one.
        /// </summary>
        const string XMLFILE = "\\bcsymbologymapping.xml";

        /// <summary>
        /// For some reasons, need __ to be unique variable name inside class
        /// </summary>
        string _scannerPort = null;

        /// <summary>
        /// Native entry points come in pairs: a plain form and a "2" form that takes the mapping
        /// XML path as an extra last argument. Callers try the "2" form first and fall back to the
        /// plain form on MissingMethodException. CharSet.Unicode marshals every string argument as
        /// UTF-16.
        /// </summary>
        [DllImport("itcscan.DLL", CharSet = CharSet.Unicode)]
        private static extern Int32 ITCSCAN_SetBarcodeConfiguration(string lpDevicePort, string lpCfgStr);

        [DllImport("itcscan.DLL", CharSet = CharSet.Unicode)]
        private static extern Int32 ITCSCAN_SetBarcodeConfiguration2(string lpDevicePort, string lpCfgStr, string assemblyPath);

        /// <summary>
        /// The get variants write the option's value into the caller's StringBuilder.
        /// attrValueLength tells the native side the buffer size, which the callers here set to 256
        /// to match the capacity they allocate.
        /// </summary>
        [DllImport("itcscan.DLL", CharSet = CharSet.Unicode)]
        private static extern Int32 ITCSCAN_GetBarcodeConfiguration(string lpDevicePort, string lpCfgStr, StringBuilder attrValue, int attrValueLength);

        [DllImport("itcscan.DLL", CharSet = CharSet.Unicode)]
        private static extern Int32 ITCSCAN_GetBarcodeConfiguration2(string lpDevicePort, string lpCfgStr, StringBuilder attrValue, int attrValueLength, string assemblyPath);

        /// <summary>
        /// Applies a whole configuration file in one call. Its result code is checked the same way
        /// as a single set.
        /// </summary>
        [DllImport("itcscan.DLL", CharSet = CharSet.Unicode)]
        private static extern Int32 ITCSCAN_SetBarcodeConfigurationFromFile(string aFileName);

        [DllImport("itcscan.DLL", CharSet = CharSet.Unicode)]
        private static extern Int32 ITCSCAN_SetBarcodeConfigurationFromFile2(string aFileName, string assemblyPath);

        /************dll function-EnableDataMapperLog*********/
        [DllImport("itcscan.DLL", CharSet = CharSet.Unicode)]
        private static extern void ITCSCAN_SetDataMapperLog(bool b);

        /// <summary>
        /// Returns nothing, so a failure to switch logging cannot be reported through
        /// CheckSymbologySetOrGet.
        /// </summary>
        [DllImport("itcscan.DLL", CharSet = CharSet.Unicode)]
        private static extern void ITCSCAN_SetDataMapperLog2(bool b, string assemblyPath);

        /// <summary>
        /// Throws a plain Exception for null or for any name other than the five constants. An
        /// empty string is rejected like any other unknown name. The public methods, the
        /// constructors and every shown symbology property call this before touching the DLL, so
        /// only one of the five names is ever passed on as a port.
        /// </summary>
        static void CheckSymbologyScannerName(string scannerName)
        {
            if (scannerName == null)
            {
                throw new Exception("Invalid scanner name");
            }
            else if (scannerName != DEFAULT
                    && scannerName != EXTSCANNER
                    && scannerName != EXTSCANNER1
                    && scannerName != BTSCANNERS
                    && scannerName != ALLSCANNERS)
                throw new Exception("Invalid scanner name");
        }

        /// <summary>
        /// The getter validates the stored port again before returning it. The setter validates
        /// first, so an invalid name throws and leaves this port and every symbology object's port
        /// unchanged. Only after that check does the new name replace _scannerPort and get pushed
        /// to each symbology object, which keeps them all pointed at the same port.
        /// </summary>
        public string scannerPort
        {
            get
            {
                CheckSymbologyScannerName(_scannerPort);
                return _scannerPort;
            }
            set
            {
                CheckSymbologyScannerName(value);

                _scannerPort = value;

                //Below is for internal scanners
                Code39.setScannerPort(value); UPCEan.setScannerPort(value); EanUPC.setScannerPort(value); Code128.setScannerPort(value);
                Interleaved2Of5.setScannerPort(value); Code93.setScannerPort(value); Codabar.setScannerPort(value); Code2Of5.setScannerPort(value);
                Msi.setScannerPort(value); Plessey.setScannerPort(value); Code11.setScannerPort(value); Matrix2Of5.setScannerPort(value); Telepen.setScannerPort(value);
                Pdf417.setScannerPort(value); MicroPDF417.setScannerPort(value); Maxicode.setScannerPort(value); Datamatrix.setScannerPort(value); QrCode.setScannerPort(value);
                
                //RSS
                Rss14.setScannerPort(value); GS1DataBarOmniDirectional.setScannerPort(value);
                RssLimited.setScannerPort(value); GS1DataBarLimited.setScannerPort(value);
                RssExpanded.setScannerPort(value); GS1DataBarExpanded.setScannerPort(value);
                CodablockA.setScannerPort(value); CodablockF.setScannerPort(value);

                //Composite
                UccComposite.setScannerPort(value); GS1Composite.setScannerPort(value);

                //Postal codes
                Postnet.setScannerPort(value); Planet.setScannerPort(value); Bpo.setScannerPort(value); CanadaPost.setScannerPort(value);
                AustraliaPost.setScannerPort(value); JapanPost.setScannerPort(value); DutchPost.setScannerPort(value);

                Aztec.setScannerPort(value); Tlc39.setScannerPort(value); SwedenPost.setScannerPort(value); Infomail.setScannerPort(value);
                IntelligentMail.setScannerPort(value);
                HanXin.setScannerPort(value);
            }
        }

        /// <summary>
        /// Creates a fresh object for every symbology field, each constructed with the same port.
        /// Any objects already held in those fields are replaced, not updated; later port changes
        /// go through the scannerPort setter, which updates the existing objects instead. CCODE39's
        /// constructor validates the port again, so a bad name would also throw here.
        /// </summary>
        private void Init(string scannerPort)
        {
            _scannerPort = scannerPort;

            Code39 = new CCODE39(scannerPort);
            UPCEan = new CUPCEAN(scannerPort);
            EanUPC = new CEANUPC(scannerPort);
            Code128 = new CCODE128(scannerPort);
            Interleaved2Of5 = new CINTERLEAVED2OF5(scannerPort);
            Code93 = new CCODE93(scannerPort);
            Codabar = new CCODABAR(scannerPort);
            Code2Of5 = new CCODE2OF5(scannerPort);
            Msi = new CMSI(scannerPort);
            Plessey = new CPLESSEY(scannerPort);
            Code11 = new CCODE11(scannerPort);
            Matrix2Of5 = new CMATRIX2OF5(scannerPort);
            Telepen = new CTELEPEN(scannerPort);
            Pdf417 = new CPDF417(scannerPort);
            MicroPDF417 = new CMICROPDF417(scannerPort);
            Maxicode = new CMAXICODE(scannerPort);
            Datamatrix = new CDATAMATRIX(scannerPort);
            QrCode = new CQRCODE(scannerPort);
            Rss14 = new CRSS14(scannerPort);
            GS1DataBarOmniDirectional = new CGS1DATABAROMNIDIRECTIONAL(scannerPort);
            RssLimited = new CRSSLIMITED(scannerPort);
            GS1DataBarLimited = new CGS1DATABARLIMITED(scannerPort);
            RssExpanded = new CRSSEXPANDED(scannerPort);
            GS1DataBarExpanded = new CGS1DATABAREXPANDED(scannerPort);
            CodablockA = new CCODABLOCKA(scannerPort);
            CodablockF = new CCODABLOCKF(scannerPort);
            UccComposite = new CUCCCOMPOSITE(scannerPort);
            GS1Composite = new CGS1COMPOSITE(scannerPort);
            Postnet = new CPOSTNET(scannerPort);
            Planet = new CPLANET(scannerPort);
            Bpo = new CBPO(scannerPort);
            CanadaPost = new CCANADAPOST(scannerPort);
            AustraliaPost = new CAUSTRALIAPOST(scannerPort);
            JapanPost = new CJAPANPOST(scannerPort);
            DutchPost = new CDUTCHPOST(scannerPort);
            Aztec = new CAZTEC(scannerPort);
            Tlc39 = new CTLC39(scannerPort);
            SwedenPost = new CSWEDENPOST(scannerPort);
            Infomail = new CINFOMAIL(scannerPort);
            IntelligentMail = new CINTELLIGENTMAIL(scannerPort);
            HanXin = new CHANXIN(scannerPort);
        }

        /// <summary>
        /// Uses the "default" port, which always passes validation.
        /// </summary>
        public CSymbology()
        {
            Init(DEFAULT);
        }

        /// <summary>
        /// Validates before Init, so an invalid name throws before any symbology object is created.
        /// </summary>
        public CSymbology(string scannerPort)
        {
            CheckSymbologyScannerName(scannerPort);
            _scannerPort = scannerPort;
            Init(scannerPort);
        }

        /// <summary>
        /// The flag is static, so this setting applies to every CSymbology instance and every
        /// symbology object in the process, not only to this one. As in the other public methods,
        /// the port check runs first.
        /// </summary>
        public void EnableSymbologyExceptions(bool bVal)
        {
            CheckSymbologyScannerName(_scannerPort);
            _bThrowSymbologyExceptions = bVal;
        }

        /// <summary>
        /// For some reasons, need __ to be unique variable name inside class
        /// </summary>
        static bool _bThrowSymbologyExceptions = false;
        /// <summary>
        /// Read by CheckSymbologySetOrGet for every result code. It starts as false, so all get and
        /// set failures stay silent until EnableSymbologyExceptions(true) is called on any
        /// instance.
        /// </summary>
        static bool ThrowSymbologyExceptions
        {
            get
            {
                return _bThrowSymbologyExceptions;
            }
            set
            {
                _bThrowSymbologyExceptions = value;
            }
        }

        /// <summary>
        /// Full path of the symbology mapping XML. Whichever of GetConfigItem, SetConfigItem,
        /// EnableDataMapperLog or SetCfgValuesFromFile runs first computes it, and all of them
        /// reuse it for the life of the process. Being static, it is shared by every instance and
        /// every port.
        /// </summary>
        static string localPath;

        /// <summary>
        /// Needed since special characters entered in the textbox in the ITG application comes as \t etc.,
        /// and those are not handled by the dll functions correctly.
        /// </summary>
        /// <param name="inValue"></param>
        /// <returns></returns>
        private static string ReformateSepcialString(string inValue)
        {
            // Only a string that is exactly one of these six single characters is rewritten into a
            // two-character backslash escape. For example, a one-character tab becomes a backslash
            // followed by "t", and a single backslash becomes two. Any other input, including
            // longer strings that contain these characters, is returned unchanged.
            string strRet = "";
            if ((inValue == "\t") || (inValue == "\n") || (inValue == "\x000B") || (inValue == "\x000C")
                || (inValue == "\r") || (inValue == "\\"))
            {
                switch (inValue)
                {
                    case "\t":
                        strRet = "\\t";
                        break;
                    case "\n":
                        strRet = "\\n";
                        break;
                    // Vertical tab (U+000B) maps to "\v" and form feed (U+000C) to "\f", the same
                    // escape letters C# uses for them.
                    case "\x000B":
                        strRet = "\\v";
                        break;
                    case "\x000C":
                        strRet = "\\f";
                        break;
                    case "\r":
                        strRet = "\\r";
                        break;
                    case "\\":
                        strRet = "\\\\";
                        break;
                }
            }
            else
                strRet = inValue;

            return strRet;
        }//end ReformateSepcialString()

        /// <summary>
        /// Turns a result code into a SymbologyException, but only when exceptions are enabled and
        /// the code is negative. Zero and positive codes return with no effect, and so does every
        /// code while the flag is off. Known codes get a fixed message. Any other negative code is
        /// shown in hexadecimal, so -3 appears as FFFFFFFD, the two's-complement form of the int.
        /// </summary>
        protected static void CheckSymbologySetOrGet(int hResult)
        {
            if (ThrowSymbologyExceptions && hResult < 0)
            {
                string strMsg;
                switch (hResult)
                {
                    case -24:
                        strMsg = "Only allow one ASCII character, or one non-printable ASCII characters.";
                        break;
                    case -20:
                        strMsg = "Exception, invalid input value";
                        break;
                    case -10:
                        strMsg = "Exception, allow max 4 ASCII characters";
                        break;
                    case -1:
                        strMsg = "Make sure the bcSymbologyMapping.xml file is installed on the intermec computer and symbology is supported in Interemec Settings";
                        break;
                    case -5:
                        strMsg = "XML settings file error.";
                        break;
                    case -22:
                        strMsg = "Exception, failed on setting";
                        break;
                    case -12:
                        strMsg = "Exception, allow value 0 - 255";
                        break;
                    case -14:
                        strMsg = "Exception, allow value 0 - 64";
                        break;
                    default:
                        strMsg = "Exception setting/getting symbology option, hResult " + hResult.ToString("X");
                        break;
                }
                throw new SymbologyException(hResult, strMsg);
            }
        }


/// <summary>
/// base code to set/get configuration options
/// </summary>
/// <param name="cfgItem"></param>
/// <returns></returns>
        private static string GetConfigItem(string cfgItem, string scannerPort)
        {
            // Attempting to get an item.
            int nRet;
            // Fixed 256-character buffer. The same number is passed to the native call as the
            // buffer length.
            StringBuilder sb = new StringBuilder(256);

            if (localPath == null)
            {

                // GetDirectoryName is applied to the assembly's CodeBase URI, and Substring(6)
                // then cuts a fixed six characters off the front. A directory string shorter than
                // six characters would make Substring throw ArgumentOutOfRangeException.
                string exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                // Remove the "file://" preceding
                exePath = exePath.Substring(6);
                localPath = exePath + XMLFILE;
            }

            try
            {
                // The path-taking entry point is tried first. If the runtime raises
                // MissingMethodException for it, the older call reads the same item without the
                // mapping path, into the same buffer.
                nRet = ITCSCAN_GetBarcodeConfiguration2(scannerPort, cfgItem, sb, 256, localPath);
            }
            catch (MissingMethodException mme)
            {
                System.Diagnostics.Debug.WriteLine(mme.ToString());
                // The fallback call is not inside a try, so if it fails to bind as well, its
                // exception propagates to the caller of the property.
                nRet = ITCSCAN_GetBarcodeConfiguration(scannerPort, cfgItem, sb, 256);
            }

            // This is the only point where a failed read can throw. With exceptions off, the
            // method goes on to return whatever text the buffer holds, possibly empty, and the
            // property getters then interpret it.
            CheckSymbologySetOrGet(nRet);

            return sb.ToString();
        }

/// <summary>
/// base code to set/get configuration options
/// </summary>
/// <param name="cfgItem"></param>
/// <param name="inputValue"></param>
        private static void SetConfigItem(string aCfgItem, string inputValue, string scannerPort)
        {
            // Attempting to set an item.
            int nRet;
            // Builds the "Item=value" string the native set call expects. For example,
            // ("Code39.Enable=", "1") gives "Code39.Enable=1". For
            // ("Code39.StartStopTransmission", "0") the "=" is added, giving
            // "Code39.StartStopTransmission=0", so both key forms used by the setters produce the
            // same shape.
            StringBuilder sb = new StringBuilder(aCfgItem);

            // We need to append the '=' if the user didn't
            if (!aCfgItem.EndsWith("="))
            {
               sb.Append("=");
            }

            // Special XML characters must be converted
            string input = inputValue.Replace("<", "&lt;");
            // Only "<" is escaped, so "a<b" is sent as "a&lt;b"; "&", ">" and every other
            // character pass through unchanged. A null inputValue has already thrown
            // NullReferenceException at the Replace call, before anything is sent.
            sb.Append(input);

            if (localPath == null)
            {

                // Same lazy computation as in GetConfigItem. Whichever method runs first fills the
                // shared static, and later calls skip this block.
                string exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                // Remove the "file://" preceding
                exePath = exePath.Substring(6);
                localPath = exePath + XMLFILE;
            }

            try
            {
                // Same two-step attempt as GetConfigItem: the mapping-path variant first, then the
                // plain one if it cannot be bound. Each branch calls sb.ToString() on its own, and
                // both produce the same string.
                nRet = ITCSCAN_SetBarcodeConfiguration2(scannerPort, sb.ToString(), localPath);
            }
            catch (MissingMethodException mme)
            {
                System.Diagnostics.Debug.WriteLine(mme.ToString());
                nRet = ITCSCAN_SetBarcodeConfiguration(scannerPort, sb.ToString());
            }

            // A failed set is silent unless exceptions are enabled. The method returns nothing, so
            // callers have no other way to detect a failure.
            CheckSymbologySetOrGet(nRet);
        }

        /// <summary>
        /// Function to Enable Data Mapper Logging
        /// </summary>
        /// <param name="LogStatus">1 - Log enable , 0 - Disable </param>
        public void EnableDataMapperLog(bool LogStatus)
        {
            // Logging is switched for the DLL as a whole: the port is validated, but neither
            // native call receives it.
            CheckSymbologyScannerName(_scannerPort);

            if (localPath == null)
            {

                string exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                // Remove the "file://" preceding
                exePath = exePath.Substring(6);
                localPath = exePath + XMLFILE;
            }

            try
            {
                // Both variants return void, so there is no result code to check after either
                // branch.
                ITCSCAN_SetDataMapperLog2(LogStatus,localPath);
            }
            catch (MissingMethodException mme)
            {
                System.Diagnostics.Debug.WriteLine(mme.ToString());
                ITCSCAN_SetDataMapperLog(LogStatus);
            }
        }//End EnableDataMapperLog

        public void SetCfgValuesFromFile(string aFileName)
        {
            // Like EnableDataMapperLog, this validates the instance's port but passes only the
            // file name and mapping path to the DLL.
            CheckSymbologyScannerName(_scannerPort);

            string exePath;
            if (localPath == null)
            {
                exePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                // Remove the "file://" preceding
                exePath = exePath.Substring(6);
                localPath = exePath + XMLFILE;
            }

            int nRet;
            try
            {
                // aFileName is passed through unchanged and is not checked for existence here. Any
                // problem with it comes back only as the native result code.
                nRet = ITCSCAN_SetBarcodeConfigurationFromFile2(aFileName, localPath);
            }
            catch (MissingMethodException mme)
            {
                System.Diagnostics.Debug.WriteLine(mme.ToString());
                nRet = ITCSCAN_SetBarcodeConfigurationFromFile(aFileName);
                
            }
            CheckSymbologySetOrGet(nRet);
        }

        /// <summary>
        /// Sets each listed symbology on, in a fixed order, through the property setters, so each
        /// step is one native set call for this port. The first group, Code39 through Telepen apart
        /// from GS1_128, has no try block. With exceptions enabled, a failure there propagates and
        /// leaves every later symbology unchanged. From Pdf417 onward each step is wrapped, so its
        /// failure is discarded and the next step still runs.
        /// </summary>
        public void EnableAll()
        {
            CheckSymbologyScannerName(_scannerPort);

            Code39.Enable = true;
            // UPCEan and EanUPC expose five separate flags each, and every flag is set on its own.
            UPCEan.EnableUPCA = true;
            UPCEan.EnableUPCE = true;
            UPCEan.EnableEan8 = true;
            UPCEan.EnableEan13 = true;
            UPCEan.EnableUPCE1 = true;
            EanUPC.EnableUPCA = true;
            EanUPC.EnableUPCE = true;
            EanUPC.EnableEan8 = true;
            EanUPC.EnableEan13 = true;
            EanUPC.EnableUPCE1 = true;
            Code128.Enable = true;
            try
            {
                // Set only after Code128.Enable, and wrapped so that a failure on this option
                // alone does not stop the rest.
                Code128.GS1_128 = true;
            }
            catch (Exception ee) {ee.Message.ToString(); }
            Interleaved2Of5.Enable = true;
            Code93.Enable = true;
            Codabar.Enable = true;
            Code2Of5.Enable = true;
            Msi.Enable = true;
            Plessey.Enable = true;
            Code11.Enable = true;
            Matrix2Of5.Enable = true;
            Telepen.Enable = true;
            try
            {
                Pdf417.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                MicroPDF417.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Maxicode.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Datamatrix.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                QrCode.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Rss14.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1DataBarOmniDirectional.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                RssLimited.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1DataBarLimited.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                RssExpanded.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1DataBarExpanded.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                CodablockA.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                CodablockF.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                UccComposite.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                // Composite C is a separate flag, set after the main Enable in its own try block,
                // so either setting can fail without affecting the other.
                UccComposite.EnableCompositeC = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1Composite.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1Composite.EnableGS1CompositeC = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Postnet.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Planet.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Bpo.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                CanadaPost.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                AustraliaPost.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                JapanPost.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                DutchPost.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Aztec.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Tlc39.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                SwedenPost.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Infomail.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                IntelligentMail.Enable = true;
            }
            catch (Exception ee) { ee.Message.ToString(); }
        }

        /// <summary>
        /// Mirrors EnableAll with every value set to false. It uses the same order and the same
        /// split between the unguarded early steps and the wrapped later ones, so with exceptions
        /// on, a failure in Code39 through Telepen stops it partway.
        /// </summary>
        public void DisableAll()
        {
            CheckSymbologyScannerName(_scannerPort);

            Code39.Enable = false;
            UPCEan.EnableUPCA = false;
            UPCEan.EnableUPCE = false;
            UPCEan.EnableEan8 = false;
            UPCEan.EnableEan13 = false;
            UPCEan.EnableUPCE1 = false;
            EanUPC.EnableUPCA = false;
            EanUPC.EnableUPCE = false;
            EanUPC.EnableEan8 = false;
            EanUPC.EnableEan13 = false;
            EanUPC.EnableUPCE1 = false;
            Code128.Enable = false;
            try
            {
                // Wrapped like its counterpart in EnableAll, so a failure on this option alone
                // does not stop the remaining steps.
                Code128.GS1_128 = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            Interleaved2Of5.Enable = false;
            Code93.Enable = false;
            Codabar.Enable = false;
            Code2Of5.Enable = false;
            Msi.Enable = false;
            Plessey.Enable = false;
            Code11.Enable = false;
            Matrix2Of5.Enable = false;
            Telepen.Enable = false;
            try
            {
                Pdf417.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                MicroPDF417.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Maxicode.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Datamatrix.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                QrCode.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Rss14.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1DataBarOmniDirectional.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                RssLimited.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1DataBarLimited.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                RssExpanded.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1DataBarExpanded.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                CodablockA.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                CodablockF.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                UccComposite.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                UccComposite.EnableCompositeC = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1Composite.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                GS1Composite.EnableGS1CompositeC = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Postnet.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Planet.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Bpo.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                CanadaPost.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                AustraliaPost.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                JapanPost.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                DutchPost.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Aztec.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Tlc39.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                SwedenPost.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                Infomail.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
            try
            {
                IntelligentMail.Enable = false;
            }
            catch (Exception ee) { ee.Message.ToString(); }
        }

        ///-----------------------------------------------------------
        public partial class CCODE39
        {
            /// <summary>
            /// This object's own copy of the port, used for every Code39 call. The outer
            /// scannerPort setter keeps it in step, but calling setScannerPort directly changes
            /// only this object.
            /// </summary>
            string _scannerPort;

            /// <summary>
            /// Validates before storing, so an invalid name throws and the previous port stays in
            /// use.
            /// </summary>
            public void setScannerPort(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);

                _scannerPort = scannerPort;
            }

            public CCODE39(string scannerPort)
            {
                CheckSymbologyScannerName(scannerPort);

                _scannerPort = scannerPort;
            }

            /// <summary>
            /// Quick access status and setting
            /// </summary>
            public bool Enable
            {
                // Returns true only when the returned text is exactly "1". "0", an empty buffer or
                // any other text gives false, so a silent read failure looks the same as a
                // disabled symbology.
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string strValue = CSymbology.GetConfigItem("Code39.Enable", _scannerPort);
                    if (0 == strValue.CompareTo("1"))
                    { return true; }
                    else { return false; }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Convert.ToInt32 maps true to 1 and false to 0, so the string sent is
                    // "Code39.Enable=1" or "Code39.Enable=0".
                    int nValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code39.Enable=", nValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Quick access status and setting
            /// </summary>
            public EFullAsciiConversion fullAsciiConversion
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int result = 0;
                    string sOut = CSymbology.GetConfigItem("Code39.FullAsciiConversion", _scannerPort);
                    // Convert.ToInt32 parses the returned text; an empty or non-numeric string
                    // throws FormatException here, for example after a silent read failure. A
                    // number outside the enum's declared members is still cast and returned.
                    result = Convert.ToInt32(sOut);
                    return (EFullAsciiConversion)result;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Rejects values outside Disable..Enable, which can arise when an integer is
                    // cast to the enum. The rejection is routed through CheckSymbologySetOrGet as
                    // INVALID_VALUE, so the same throw-or-ignore rule applies as for native
                    // failures. The return means nothing is written even when no exception is
                    // thrown.
                    if (value > EFullAsciiConversion.Enable ||
                        value < EFullAsciiConversion.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                        return;
                    }
                    int nValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code39.FullAsciiConversion=", nValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Quick access status and setting
            /// </summary>
            public bool StartStopTransmission
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    string strValue = CSymbology.GetConfigItem("Code39.StartStopTransmission", _scannerPort);
                    if (0 == strValue.CompareTo("1"))
                    { return true; }
                    else { return false; }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int nValue = Convert.ToInt32(value);
                    // This key has no trailing "=", unlike the other setters. SetConfigItem adds
                    // one, so the string sent has the same form.
                    CSymbology.SetConfigItem("Code39.StartStopTransmission", nValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Quick access status and setting
            /// </summary>
            public EStartCharacter startCharacter
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int result = 0;
                    // Same parse-and-cast pattern as fullAsciiConversion. Reads apply no range
                    // check, so only writes are limited to the accepted span.
                    string sOut = CSymbology.GetConfigItem("Code39.StartCharacter", _scannerPort);
                    result = Convert.ToInt32(sOut);
                    return (EStartCharacter)result;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Only values from DollarOnly to DollarAndAsterick are accepted; anything else is
                    // treated like the -20 case.
                    if (value > EStartCharacter.DollarAndAsterick ||
                        value < EStartCharacter.DollarOnly)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                        return;
                    }
                    // Convert.ToInt32 on an enum yields its underlying number, so the option is
                    // sent as digits, not as the member name.
                    int nValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code39.StartCharacter=", nValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Quick access status and setting
            /// </summary>
            public EVerifyCheckDigit verifyCheckDigit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int result = 0;
                    string sOut = CSymbology.GetConfigItem("Code39.VerifyCheckDigit", _scannerPort);
                    result = Convert.ToInt32(sOut);
                    return (EVerifyCheckDigit)result;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Only values from Disable to ItalianCpi are accepted. Any value in that range is
                    // forwarded as its numeric value.
                    if (value > EVerifyCheckDigit.ItalianCpi ||
                        value < EVerifyCheckDigit.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                        return;
                    }

                    int nValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code39.VerifyCheckDigit=", nValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Quick access status and setting
            /// </summary>
            public bool TransmitCheckDigit
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Same exact-"1" rule as Enable: any other text reads as false.
                    string strValue = CSymbology.GetConfigItem("Code39.TransmitCheckDigit", _scannerPort);
                    if (0 == strValue.CompareTo("1"))
                    { return true; }
                    else { return false; }
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int nValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code39.TransmitCheckDigit=", nValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Quick access status and setting
            /// </summary>
            public EReadingRange readingRange
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int result = 0;
                    string sOut = CSymbology.GetConfigItem("Code39.ReadingRange", _scannerPort);
                    result = Convert.ToInt32(sOut);
                    return (EReadingRange)result;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Accepts only Normal through Extended, comparing the enum's underlying
                    // values; an out-of-range value is handled like the other enum setters.
                    if (value > EReadingRange.Extended ||
                        value < EReadingRange.Normal)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                        return;
                    }
                    int nValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code39.ReadingRange=", nValue.ToString(), _scannerPort);
                }
            }

            /// <summary>
            /// Quick access status and setting
            /// </summary>
            public EUnconventional UnconventionalCode39
            {
                get
                {
                    CheckSymbologyScannerName(_scannerPort);
                    int result = 0;
                    string sOut = CSymbology.GetConfigItem("Code39.UnconventionalCode39", _scannerPort);
                    // As in the other enum getters, non-numeric text throws FormatException, and
                    // any number is cast without checking.
                    result = Convert.ToInt32(sOut);
                    return (EUnconventional)result;
                }
                set
                {
                    CheckSymbologyScannerName(_scannerPort);
                    // Only values from Disable to Enable are accepted.
                    if (value > EUnconventional.Enable ||
                        value < EUnconventional.Disable)
                    {
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
                        return;
                    }
                    int nValue = Convert.ToInt32(value);
                    CSymbology.SetConfigItem("Code39.UnconventionalCode39=", nValue.ToString(), _scannerPort);
                }
            }
        }//include stuff for end of Code 39 internal scanner




        /// <summary>
        /// Public symbology objects, each created in Init with this instance's port and re-pointed
        /// by the scannerPort setter. Because they are plain fields, outside code can replace one.
        /// The replacement is then the object that later port changes update and that EnableAll and
        /// DisableAll use.
        /// </summary>
        public CSymbology.CCODE39 Code39;
        public CSymbology.CUPCEAN UPCEan;
        public CSymbology.CEANUPC EanUPC;
        public CSymbology.CCODE128 Code128;
        public CSymbology.CINTERLEAVED2OF5 Interleaved2Of5;
        public CSymbology.CCODE93 Code93;
        public CSymbology.CCODABAR Codabar;
        public CSymbology.CCODE2OF5 Code2Of5;
        public CSymbology.CMSI Msi;
        public CSymbology.CPLESSEY Plessey;
        public CSymbology.CCODE11 Code11;
        public CSymbology.CMATRIX2OF5 Matrix2Of5;
        public CSymbology.CTELEPEN Telepen;
        public CSymbology.CPDF417 Pdf417;
        public CSymbology.CMICROPDF417 MicroPDF417;
        public CSymbology.CMAXICODE Maxicode;
        public CSymbology.CDATAMATRIX Datamatrix;
        public CSymbology.CQRCODE QrCode;
        public CSymbology.CRSS14 Rss14;
        public CSymbology.CGS1DATABAROMNIDIRECTIONAL GS1DataBarOmniDirectional;
        public CSymbology.CRSSLIMITED RssLimited;
        public CSymbology.CGS1DATABARLIMITED GS1DataBarLimited;
        public CSymbology.CRSSEXPANDED RssExpanded;
        public CSymbology.CGS1DATABAREXPANDED GS1DataBarExpanded;
        public CSymbology.CCODABLOCKA CodablockA;
        public CSymbology.CCODABLOCKF CodablockF;
        public CSymbology.CUCCCOMPOSITE UccComposite;
        public CSymbology.CGS1COMPOSITE GS1Composite;
        public CSymbology.CPOSTNET Postnet;
        public CSymbology.CPLANET Planet;
        public CSymbology.CBPO Bpo;
        public CSymbology.CCANADAPOST CanadaPost;
        public CSymbology.CAUSTRALIAPOST AustraliaPost;
        public CSymbology.CJAPANPOST JapanPost;
        public CSymbology.CDUTCHPOST DutchPost;
        public CSymbology.CAZTEC Aztec;
        public CSymbology.CTLC39 Tlc39;
        public CSymbology.CSWEDENPOST SwedenPost;
        public CSymbology.CINFOMAIL Infomail;
        public CSymbology.CINTELLIGENTMAIL IntelligentMail;
        public CSymbology.CHANXIN HanXin;
    }//end CSymbology 

}
