using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Reflection;
using System.Diagnostics;

namespace Intermec.DataCollection
{
	/// <summary>
	///  This class handles all the possible settings in the SymbologyOptions registry path and enables or disables the Symbologies.
	/// </summary>
	public class SymbologyOptions
	{
		#region variables/constants/properties

		private const string DEFAULT = "default";
		private const string EXTSCANNER = "ExtScanner";
		private const string EXTSCANNER1 = "ExtScanner_1";
		private const string BTSCANNERS = "BTScanners";
		private const string ALLSCANNERS = "AllScanners";
		private const string XMLFILE = "\\bcsymbologymapping.xml";
	
		private string _scannerPort;
		public CBARCODE1	Barcode1;							// BarCode1 object
		public CBARCODE2	Barcode2;							// BarCode2 object
		public CBARCODE3	Barcode3;							// BarCode3 object
		public CBARCODE4	Barcode4;							// BarCode4 object
		public CBARCODE5	Barcode5;							// BarCode5 object
		public CBARCODE6	Barcode6;							// BarCode6 object
		public CBARCODE7	Barcode7;							// BarCode7 object
		public CBARCODE8	Barcode8;							// BarCode8 object

		[DllImport("itcscan.DLL", CharSet=CharSet.Unicode)]
        private static extern int ITCSCAN_SetBarcodeConfiguration(string lpDevicePort, string lpCfgStr);
		[DllImport("itcscan.DLL", CharSet=CharSet.Unicode)]
        private static extern int ITCSCAN_SetBarcodeConfiguration2(string lpDevicePort, string lpCfgStr, string assemblyPath);
		[DllImport("itcscan.DLL", CharSet=CharSet.Unicode)]
		private static extern int ITCSCAN_GetBarcodeConfiguration(string lpDevicePort, string lpCfgStr, StringBuilder attrValue, int attrValueLength);
		[DllImport("itcscan.DLL", CharSet=CharSet.Unicode)]
        private static extern int ITCSCAN_GetBarcodeConfiguration2(string lpDevicePort, string lpCfgStr, StringBuilder attrValue, int attrValueLength, string assemblyPath);

		// Function to enable DataMapper XML Debug Logging
		[DllImport("itcscan.DLL", CharSet=CharSet.Unicode)]
		private static extern void ITCSCAN_SetDataMapperLog(bool b);
		[DllImport("itcscan.DLL", CharSet=CharSet.Unicode)]
        private static extern void ITCSCAN_SetDataMapperLog2(bool b, string assemblyPath);

        /// <summary>
        /// The setter does no validation. An invalid name is only caught on the next property
        /// access, which then throws.
        /// </summary>
        public string scannerPort
        {
            get { return _scannerPort; }
            set	{_scannerPort = value;}
        }

        private static string localPath;
		#endregion	// variables/constants/properties

		#region private methods
		/// <summary>
		/// Private symbology options method that checks for correct scanner names
		/// </summary>
		/// <param name="scannerName">correct scanner name.</param>
		private static void CheckSymbologyOptionsScannerName(string scannerName)
		{	
			// Every public member calls this before touching the device, so an instance whose port
			// is null or unknown fails before any native call is made.
			if (scannerName == null)
			{
				throw new Exception("Invalid scanner name");
			}
			// The comparison is exact and case-sensitive: "Default" is rejected while "default" is
			// accepted.
			if (scannerName != DEFAULT  && scannerName != EXTSCANNER && scannerName != EXTSCANNER1 && scannerName != BTSCANNERS && scannerName != ALLSCANNERS)
			{
				throw new Exception("Invalid scanner name");
			}
		}
		#endregion // private methods

		#region constructor

		/// <summary>
		/// This default SymbologyOptions constructor points the CBarcode Objects to the DEFAULT scanner for all 
		/// symbologies
		/// </summary>
		public SymbologyOptions()
		{
			// Each CBARCODE object copies the port string. Changing scannerPort later does not
			// redirect Barcode1 to Barcode8; their setScannerPort must be called as well.
			_scannerPort = DEFAULT;
			Barcode1 = new CBARCODE1(_scannerPort);
			Barcode2 = new CBARCODE2(_scannerPort);
			Barcode3 = new CBARCODE3(_scannerPort);
			Barcode4 = new CBARCODE4(_scannerPort);
			Barcode5 = new CBARCODE5(_scannerPort);
			Barcode6 = new CBARCODE6(_scannerPort);
			Barcode7 = new CBARCODE7(_scannerPort);
			Barcode8 = new CBARCODE8(_scannerPort);
		}

		/// <summary>
		/// This parameterized constructor points the CBarcode Objects to the scanner specified by a string with 
		/// values DEFAULT or ExtScanner or AllScanners for all symbologies.
		/// </summary>
		/// <param name="scannerName">The name of the scanner as a string.</param>
		public SymbologyOptions(string scannerName)
		{
			// The name is checked before any field is set, so a bad name leaves no partly built
			// object.
			CheckSymbologyOptionsScannerName(scannerName);
			_scannerPort = scannerName;
			Barcode1 = new CBARCODE1(_scannerPort);
			Barcode2 = new CBARCODE2(_scannerPort);
			Barcode3 = new CBARCODE3(_scannerPort);
			Barcode4 = new CBARCODE4(_scannerPort);
			Barcode5 = new CBARCODE5(_scannerPort);
			Barcode6 = new CBARCODE6(_scannerPort);
			Barcode7 = new CBARCODE7(_scannerPort);
			Barcode8 = new CBARCODE8(_scannerPort);
		}

		#endregion	// constructor

		#region symbologies

		// Value: String (maximum length of 20)
		// Data compatibility: Add this string character(s) at the beginning of the barcode label.
		// Default: Empty string
		// Type: MULTI_SZ
		public string Preamble
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				string s = GetConfigItem("Preamble", _scannerPort);
				return s;
			}			
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				// A null value throws NullReferenceException here instead of reaching the -9 path.
				// With exceptions off, a string over 20 characters is ignored without any error.
				if (value.Length > 20)
				{
					CheckSymbologyOptionsSetOrGet(-9);// Throw if needed
				} 
				else
				{
					SetConfigItem("Preamble=", value, _scannerPort);
				}
			}
		}

		// Value: String (maximum length of 20)
		// Data compatibility: Add this string character(s) to the end of the barcode label.
		// Default: Empty string
		// Type: MULTI_SZ
		public string Postamble
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				string s = GetConfigItem("Postamble",_scannerPort);
				return s;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				// Same 20-character limit and silent drop as Preamble when exceptions are off.
				if (value.Length > 20)
				{
					CheckSymbologyOptionsSetOrGet(-9);// Throw if needed
				} 
				else
				{
					SetConfigItem("Postamble=", value, _scannerPort);
				}
			}
		}

		public EGlobalSymbologyID globalSymbologyID
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int symbologyId = 0;
				string id = GetConfigItem("GlobalSymbologyID", _scannerPort);
				// If the stored number is outside the enum's values, the result is still cast, so
				// callers can receive an undefined member.
				symbologyId = Convert.ToInt32(id);
				return (EGlobalSymbologyID)symbologyId;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				// The range 0 to 3 matches the defined EGlobalSymbologyID values. A cast enum
				// outside that range is rejected here and not written.
				int intValue = Convert.ToInt32(value);
				if (value > EGlobalSymbologyID.User_defined || value < EGlobalSymbologyID.Disable)
				{
					CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
				} 
				else
				{
					SetConfigItem("GlobalSymbologyID=", intValue.ToString(), _scannerPort);
				}
			}
		}

		public EnableMulticodeType EnableMulticode
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int multicode = 0;
				string mc = GetConfigItem("EnableMulticode", _scannerPort);
				multicode = Convert.ToInt32(mc);
				return (EnableMulticodeType)multicode;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int intValue = Convert.ToInt32(value);
				// The range 0 to 2 covers Disable, Enable and Exclusive.
				if (value > EnableMulticodeType.Exclusive || value < EnableMulticodeType.Disable)
				{
					CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
				} 
				else
				{
					SetConfigItem("EnableMulticode=", intValue.ToString(), _scannerPort);
				}
			}
		}

		// Value: 2 to 8 barcodes
		public int NumberOfBarcodes
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int count = 0;
				string num = GetConfigItem("NumberOfBarcodes", _scannerPort);
				count = Convert.ToInt32(num);
				return count;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int intValue = Convert.ToInt32(value);
				// Only 2 to 8 are accepted, matching the eight CBARCODE slots. 1, 0 and 9 are
				// rejected.
				if (intValue > 8 || intValue < 2)
				{
					CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
				} 
				else
				{
					SetConfigItem("NumberOfBarcodes=", intValue.ToString(), _scannerPort);
				}
			}
		}

		// Value: String (maximum length of 4)
		public string BarcodeSeparator
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				string s = GetConfigItem("BarcodeSeparator", _scannerPort);
				return s;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int length = value.Length;
				// Separator strings longer than 4 characters are rejected with -20. Unlike
				// Preamble, this uses the generic invalid-input code rather than -9.
				if (length > 4)
				{
					CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
				} 
				else
				{
					SetConfigItem("BarcodeSeparator=", value, _scannerPort);
				}
			}
		}

		// Value: String (maximum length of 4)
		public string CompleteMulticode
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				string s = GetConfigItem("CompleteMulticode", _scannerPort);
				return s;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				if (value.Length > 4)
				{
					CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
				} 
				else
				{
					SetConfigItem("CompleteMulticode=", value, _scannerPort);
				}
			}
		}

		// Value: String (maximum length of 4)
		public string IncompleteMulticode
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				string s = GetConfigItem("IncompleteMulticode", _scannerPort);
				return s;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				if (value.Length > 4)
				{
					CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
				} 
				else
				{
					SetConfigItem("IncompleteMulticode=", value, _scannerPort);
				}
			}
		}

		public IncompleteTransmissionType IncompleteTransmission
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int transmission = 0;
				string tr = GetConfigItem("IncompleteTransmission", _scannerPort);
				transmission = Convert.ToInt32(tr);
				return (IncompleteTransmissionType)transmission;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int intValue = Convert.ToInt32(value);
				// Only 0 and 1 are accepted, matching IncompleteTransmissionType.
				if (value > IncompleteTransmissionType.Enable || value < IncompleteTransmissionType.Disable)
				{
					CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
				} 
				else
				{
					SetConfigItem("IncompleteTransmission=", intValue.ToString(), _scannerPort);
				}
			}
		}

		// Value: 0 to 65535
		public int IncompleteTransmissionTimeout
		{
			get
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				int timeout = 0;
				string to = GetConfigItem("IncompleteTransmissionTimeout", _scannerPort);
				timeout = Convert.ToInt32(to);
				return timeout;
			}
			set
			{
				CheckSymbologyOptionsScannerName(_scannerPort);
				// 65535 is the largest value that fits in 16 bits. Anything outside 0 to 65535 is
				// not written.
				if (value > 65535 || value < 0)
				{
					CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
				} 
				else
				{
					SetConfigItem("IncompleteTransmissionTimeout=", value.ToString(), _scannerPort);
				}
			}
		}

		/// <summary>
		/// Enumerated values for Code ID options to be used to insert the appropriate character(s) in the data 
		/// stream to identify the barcode symbology. Each symbology has a unique Code ID; in bi-directional 
		/// label formats, this allows the scanner to determine which symbology it is scanning. If disabled 
		/// the following uniqueCodeIdDegault values will be used: Code 39 (] AIM ID) Code 128/GS1-128 
		/// (] C1) Codablock (] O6) Interleaved 2 of 5 (] I) Discrete 2 of 5 (] S) Code 93 (] G) 
		/// Bookland/ISBN (] B) MSI (] M0) UPC-A (] E0) EAN 8 (] F) UPC-E (] E) EAN 13 (] F) 
		/// Codebar (] N) PDF417 Micro PDF417 Composite (All] L99) PostNet (] X103) Planet (] X1) Telepen 
		/// (] T) For symbologies not covered by the AIM Standard USS-CCX2 for Enhanced Symbology 
		/// Identifiers, the following uniqueCodeIdDegault values will be used instead: SETC, Code 11, LabelCode, 
		/// Plessey, The Code, Trioptic ((ID): [CT]) For 2D symbologies not listed in the AIM Standard USS-CCX2 for 
		/// Enhanced Symbology Identifiers, treat them the same as PDF417, Micro PDF417, and Composite. 
		/// If disabled, remove the uniqueCodeIdTable and uniqueCodeIdTableAdv elements from the XML file. 
		/// For data compatibility, make sure that the Code ID settings elsewhere in this chapter match the settings 
		/// in this XML file. Refer to the SDK’s API reference guide for more information.
		/// Type:Enumerable (uint)
		/// Default: AIM USS AND ISO 15424
		/// Type:DWORD
		/// </summary>
		public enum EGlobalSymbologyID
		{
			Disable = 0,
			CodeMark = 1,
			AIM_ISO_IEC_standard = 2,
			User_defined = 3
		}

		//Value: 0 = Disable
		//1 = Enable
		//2 = EXCLUSIVE mode.
		//Type: DWORD
		public enum EnableMulticodeType
		{
			Disable = 0,
			Enable = 1,
			Exclusive = 2
		}

		//Value: 0 = Disable
		//1 = Enable
		//Type: DWORD
		public enum IncompleteTransmissionType
		{
			Disable = 0,
			Enable = 1
		}

		#region	CBARCODE* classes

		/// <summary>
		/// Each CBARCODEn class reads and writes keys prefixed "Barcoden." for one slot, bound to
		/// the scanner port given at construction. All eight classes follow the same rules.
		/// </summary>
		public class CBARCODE1
		{
			private string _scannerPort;
			public void setScannerPort(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public CBARCODE1(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}
			
			public SymbologyType Symbology
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode1.Symbology";
					string sym;
					sym = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(sym);
					return((SymbologyType)symbology);
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int intValue = Convert.ToInt32(value);
					// 76 is the highest SymbologyType value (Infomail). Gaps in the enum such as
					// 14 or 18 still pass this check and are sent to the device.
					if (value > SymbologyType.Infomail || value < SymbologyType.All)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode1.Symbology=", intValue.ToString(),_scannerPort);
					}

				}
			}

			public int Length
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
                    int symbology = 0;
                    string aCfgItem;
					aCfgItem = "Barcode1.Length";
					string len;
					len = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(len);
					return symbology;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					// Length is limited to 0 to 65535, while Mask allows at most 26 characters. So
					// a Length above 26 cannot have a one-character-per-position mask.
					if (value > 65535 || value < 0)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode1.Length=",value.ToString(),_scannerPort);
					}
				}
			}

			/// <summary>
			/// One data type specifier character (n, a or s) repeated for each character in the above length
			/// </summary>
			public string Mask
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					string mask;
					string aCfgItem;
					aCfgItem = "Barcode1.Mask";
					string msk;
					msk = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					mask = msk;
					return mask;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					// 26 is the longest mask accepted. A null value throws NullReferenceException
					// before the check.
					if (value.Length > 26)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode1.Mask=",value,_scannerPort);
					}
				}
			}
		}

		public class CBARCODE2
		{
			private string _scannerPort;
			public void setScannerPort(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public CBARCODE2(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public SymbologyType Symbology
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode2.Symbology";
					string sym;
					sym = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(sym);
					return((SymbologyType)symbology);
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int intValue = Convert.ToInt32(value);
					if (value > SymbologyType.Infomail || value < SymbologyType.All)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode2.Symbology=", intValue.ToString(),_scannerPort);
					}

				}
			}

			public int Length
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode2.Length";
					string len;
					len = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(len);
					return symbology;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value > 65535 || value < 0)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode2.Length=",value.ToString(),_scannerPort);
					}
				}
			}

			/// <summary>
			/// One data type specifier character (n, a or s) repeated for each character in the above length
			/// </summary>
			public string Mask
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					string mask;
					string aCfgItem;
					aCfgItem = "Barcode2.Mask";
					string msk;
					msk = GetConfigItem(aCfgItem,_scannerPort);
					mask = msk;
					return mask;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value.Length > 26)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode2.Mask=",value,_scannerPort);
					}
				}
			}
		}


		public class CBARCODE3
		{
			private string _scannerPort;
			public void setScannerPort(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public CBARCODE3(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}
			
			public SymbologyType Symbology
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode3.Symbology";
					string sym;
					sym = GetConfigItem(aCfgItem, _scannerPort);
					symbology = Convert.ToInt32(sym);
					return((SymbologyType)symbology);
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int intValue = Convert.ToInt32(value);
					if (value > SymbologyType.Infomail || value < SymbologyType.All)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode3.Symbology=", intValue.ToString(),_scannerPort);
					}

				}
			}

			public int Length
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode3.Length";
					string len;
					len = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(len);
					return symbology;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value > 65535 || value < 0)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode3.Length=",value.ToString(),_scannerPort);
					}
				}
			}

			/// <summary>
			/// One data type specifier character (n, a or s) repeated for each character in the above length
			/// </summary>
			public string Mask
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					string mask;
					string aCfgItem;
					aCfgItem = "Barcode3.Mask";
					string msk;
					msk = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					mask = msk;
					return mask;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value.Length > 26)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode3.Mask=",value,_scannerPort);
					}
				}
			}
		}

		
		public class CBARCODE4
		{
			private string _scannerPort;
			public void setScannerPort(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public CBARCODE4(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public SymbologyType Symbology
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode4.Symbology";
					string sym;
					sym = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(sym);
					return((SymbologyType)symbology);
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int intValue = Convert.ToInt32(value);
					if (value > SymbologyType.Infomail || value < SymbologyType.All)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode4.Symbology=", intValue.ToString(),_scannerPort);
					}

				}
			}

			public int Length
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode4.Length";
					string len;
					len = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(len);
					return symbology;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value > 65535 || value < 0)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode4.Length=",value.ToString(),_scannerPort);
					}
				}
			}

			/// <summary>
			/// One data type specifier character (n, a or s) repeated for each character in the above length
			/// </summary>
			public string Mask
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					string mask;
					string aCfgItem;
					aCfgItem = "Barcode4.Mask";
					string msk;
					msk = GetConfigItem(aCfgItem,_scannerPort);
					mask = msk;
					return mask;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value.Length > 26)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode4.Mask=",value,_scannerPort);
					}
				}
			}
		}

		
		public class CBARCODE5
		{
			private string _scannerPort;
			public void setScannerPort(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public CBARCODE5(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}
			
			public SymbologyType Symbology
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode5.Symbology";
					string sym;
					sym = SymbologyOptions.GetConfigItem(aCfgItem, _scannerPort);
					symbology = Convert.ToInt32(sym);
					return((SymbologyType)symbology);
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int intValue = Convert.ToInt32(value);
					if (value > SymbologyType.Infomail || value < SymbologyType.All)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode5.Symbology=", intValue.ToString(),_scannerPort);
					}

				}
			}

			public int Length
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode5.Length";
					string len;
					len = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(len);
					return symbology;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value > 65535 || value < 0)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode5.Length=",value.ToString(),_scannerPort);
					}
				}
			}

			/// <summary>
			/// One data type specifier character (n, a or s) repeated for each character in the above length
			/// </summary>
			public string Mask
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					string mask;
					string aCfgItem;
					aCfgItem = "Barcode5.Mask";
					string msk;
					msk = SymbologyOptions.GetConfigItem(aCfgItem,_scannerPort);
					mask = msk;
					return mask;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value.Length > 26)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode5.Mask=",value,_scannerPort);
					}
				}
			}
		}


		public class CBARCODE6
		{
			private string _scannerPort;
			public void setScannerPort(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public CBARCODE6(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}
			
			public SymbologyType Symbology
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode6.Symbology";
					string sym;
					sym = GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(sym);
					return((SymbologyType)symbology);
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int intValue = Convert.ToInt32(value);
					if (value > SymbologyType.Infomail || value < SymbologyType.All)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode6.Symbology=", intValue.ToString(),_scannerPort);
					}

				}
			}

			public int Length
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode6.Length";
					string len;
					len = GetConfigItem(aCfgItem, _scannerPort);
					symbology = Convert.ToInt32(len);
					return symbology;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value > 65535 || value < 0)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode6.Length=", value.ToString(), _scannerPort);
					}
				}
			}

			/// <summary>
			/// One data type specifier character (n, a or s) repeated for each character in the above length
			/// </summary>
			public string Mask
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					string mask;
					string aCfgItem;
					aCfgItem = "Barcode6.Mask";
					string msk;
					msk = GetConfigItem(aCfgItem,_scannerPort);
					mask = msk;
					return mask;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value.Length > 26)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode6.Mask=",value,_scannerPort);
					}
				}
			}
		}


		public class CBARCODE7
		{
			private string _scannerPort;
			public void setScannerPort(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public CBARCODE7(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public SymbologyType Symbology
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode7.Symbology";
					string sym;
					sym = GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(sym);
					return((SymbologyType)symbology);
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int intValue = Convert.ToInt32(value);
					if (value > SymbologyType.Infomail || value < SymbologyType.All)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode7.Symbology=", intValue.ToString(),_scannerPort);
					}

				}
			}

			public int Length
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode7.Length";
					string len;
					len = GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(len);
					return symbology;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value > 65535 || value < 0)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode7.Length=", value.ToString(), _scannerPort);
					}
				}
			}

			/// <summary>
			/// One data type specifier character (n, a or s) repeated for each character in the above length
			/// </summary>
			public string Mask
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					string mask;
					string aCfgItem;
					aCfgItem = "Barcode7.Mask";
					string msk;
					msk = GetConfigItem(aCfgItem,_scannerPort);
					mask = msk;
					return mask;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value.Length > 26)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode7.Mask=",value,_scannerPort);
					}
				}
			}
		}


		public class CBARCODE8
		{
			private string _scannerPort;
			public void setScannerPort(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}
			public CBARCODE8(string scannerPort)
			{
				CheckSymbologyOptionsScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			public SymbologyType Symbology
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
                    int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode8.Symbology";
					string sym;
					sym = GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(sym);
					return((SymbologyType)symbology);
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int intValue = Convert.ToInt32(value);
					if (value > SymbologyType.Infomail || value < SymbologyType.All)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode8.Symbology=", intValue.ToString(),_scannerPort);
					}

				}
			}

			public int Length
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					int symbology = 0;
					string aCfgItem;
					aCfgItem = "Barcode8.Length";
					string len;
					len = GetConfigItem(aCfgItem,_scannerPort);
					symbology = Convert.ToInt32(len);
					return symbology;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value > 65535 || value < 0)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode8.Length=",value.ToString(),_scannerPort);
					}
				}
			}

			/// <summary>
			/// One data type specifier character (n, a or s) repeated for each character in the above length
			/// </summary>
			public string Mask
			{
				get
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					string mask;
					string aCfgItem;
					aCfgItem = "Barcode8.Mask";
					string msk;
					msk = GetConfigItem(aCfgItem,_scannerPort);
					mask = msk;
					return mask;
				}
				set
				{
					CheckSymbologyOptionsScannerName(_scannerPort);
					if (value.Length > 26)
					{
						CheckSymbologyOptionsSetOrGet(-20);// Throw if needed
					} 
					else
					{
						SetConfigItem("Barcode8.Mask=",value,_scannerPort);
					}
				}
			}
		}

		#endregion	//	CBARCODE* classes

		/// <summary>
		/// Main symbology options enumerated type containing all supported symbologies
		/// </summary>
		public enum SymbologyType
		{
			/// <summary>
			/// The numbers are written to the device as-is, so existing members must keep their
			/// values. The setters' upper bound of 76 must change if a higher value is added.
			/// </summary>
			All = 0,
			EAN_13 = 1,
			EAN_8 = 2,
			UPC_A = 3,
			UPC_E = 4,
			EAN_13_Addon_2 = 5,
			EAN_8_Addon_2 = 6,
			UPC_A_Addon_2 = 7,
			UPC_E_Addon_2 = 8,
			EAN_13_Addon_5 = 9,
			EAN_8_Addon_5 = 10,
			UPC_A_Addon_5 = 11,
			UPC_E_Addon_5 = 12,
			Code_39 = 13,
			Interleaved_2_of_5 = 15,
			Standard_2_of_5 = 16,
			Matrix_2_of_5 = 17,
			Codabar = 19,
			MSI = 21,
			Plessey = 22,
			Code_128 = 23,
			Code_93 = 25,
			Code_11 = 26,
			Telepen = 27,
			Codablock_A = 30,
			Codablock_F = 31,
			PDF417 = 33,
			GS1_128 = 34,
			ISBT128 = 35,
			Micro_PDF = 36,
			GS1_DataBar_Omni_Directional = 37,
			GS1_DataBar_Limited = 38,
			GS1_DataBar_Expanded = 39,
			DataMatrix = 40,
			QR_Code = 41,
			Maxicode = 42,
			GS1_DataBar_Omni_Dir_Composite_CC_A = 43,
			GS1_DataBar_Limited_Composite_CC_A = 44,
			GS1_DataBar_Expanded_Composite_CC_A = 45,
			GS1_Composite_GS1_128_Composite_CC_A = 46,
			EAN_13_Composite_CC_A = 47,
			EAN_8_Composite_CC_A = 48,
			UPC_A_Composite_CC_A = 49,
			UPC_E_Composite_CC_A = 50,
			GS1_DataBar_Omni_Dir_Composite_CC_B = 51,
			GS1_DataBar_Limited_Composite_CC_B = 52,
			GS1_DataBar_Expanded_Composite_CC_B = 53,
			GS1_Composite_GS1_128_Composite_CC_B = 54,
			EAN_13_Composite_CC_B = 55,
			EAN_8_Composite_CC_B = 56,
			UPC_A_Composite_CC_B = 57,
			UPC_E_Composite_CC_B = 58,
			GS1_Composite_GS1_128_Composite_CC_C = 59,
			ISBN = 60,
			Postnet = 61,
			Planet = 62,
			BPO = 63,
			Canada_Post = 64,
			Australian_Post = 65,
			Japan_Post = 66,
			Dutch_Post = 67,
			China_Post = 68,
			Korean_Post = 69,
			TLC39 = 70,
			Trioptic = 71,
			ISMN = 72,
			ISSN = 73,
			Aztec = 74,
			Sweden_Post = 75,
			Infomail = 76
		}
		#endregion // symbologies

		#region new functions
		/// <summary>
		/// This function will help to get unique value of a key(registry value
		///) from config.xml or from registry if above xml file is not present.
		/// </summary>
		/// <param name="cfgItem">The name of the key(registry value
		///) of which we need to get the value.</param>
		/// <param name="scannerPort">A string specifying which scanner to get the settings
		/// Options: Default, ExtScanner or AllScanners</param>
		/// <returns>Values corresponding to the ceregistry keys, for e.g. if we are providing
		///"PreambleString" as cfgItem then we will get the preamble value in return.</returns>
		private static string GetConfigItem(string cfgItem, string scannerPort)
		{
			int hr;
			// Results longer than the 256-character buffer cannot come back whole. The same size
			// is passed to the native call as the buffer length.
			StringBuilder s = new StringBuilder(256);
			if (localPath == null)
			{
				// The mapping file path is worked out once, on first use, and cached in the static
				// localPath for every instance and every scanner port. The same block appears in
				// SetConfigItem and EnableDataMapperLog, so whichever runs first fills it.
				String path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
				path = path.Substring(6);
				localPath = path + XMLFILE;
			}

            try
            {
                // The call that takes an XML path is tried first. If the DLL on the device does
                // not export it, the runtime throws MissingMethodException and the older entry
                // point without a path is used instead.
                hr = ITCSCAN_GetBarcodeConfiguration2(scannerPort, cfgItem, s, 256, localPath);
            }
            catch (System.MissingMethodException)
            {
                hr = ITCSCAN_GetBarcodeConfiguration(scannerPort, cfgItem, s, 256);
            }

            // Appending an empty string changes nothing, so an empty result is returned as "". The
            // numeric getters then pass it to Convert.ToInt32, which throws FormatException on ""
            // whether or not exceptions are enabled.
            if (s.Length == 0)
				s.Append("");
			// Throw if needed
			CheckSymbologyOptionsSetOrGet(hr);
			return s.ToString();
		}

		/// <summary>
		/// This function will help to set new value to a key(registry value
		///) from config.xml or from registry if above xml file is not present.
		/// </summary>
		/// <param name="aCfgItem">The name of the key(registry value
		///) of which we need to set the value.</param>
		/// <param name="inputValue">The value we need to set for key corresp. to cfgItem.</param>
		/// <param name="scannerPort">A string specifying which scanner to get the settings
		/// Options: Default, ExtScanner or AllScanners</param>
        private static void SetConfigItem(string aCfgItem, string inputValue, string scannerPort)
		{
			int hr;
			StringBuilder s = new StringBuilder(aCfgItem);
			// The native call takes one "name=value" string, so a missing '=' is added here. Every
			// caller in this class already passes it, which makes this a guard only.
			if(!aCfgItem.EndsWith("=")){ // Barcode1.Mask will be replaced by Barcode1.Mask=
				s.Append("=");
			}

			// Replace "&" with "&amp;", and "<" with "&lt;" to accept strings as CData
			string input = inputValue.Replace("&", "&amp;");
			input = input.Replace("<", "&lt;");
			
			s.Append(input);
			if (localPath == null)
			{
				String path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
				path = path.Substring(6);
				localPath = path + XMLFILE;
			}

            try
            {

                // The same MissingMethodException fallback as in GetConfigItem. The older call
                // writes without the cached XML path.
                hr = ITCSCAN_SetBarcodeConfiguration2(scannerPort, s.ToString(), localPath);

            }
            catch (System.MissingMethodException)
            {
               hr = ITCSCAN_SetBarcodeConfiguration(scannerPort, s.ToString());
            }

			// With exceptions off, a negative result is dropped silently and the setter returns as
			// if it had succeeded.
			CheckSymbologyOptionsSetOrGet(hr);  // Throw if needed
		}

		/// <summary>
		/// Turns on or off exceptions for failed symbology option settings.
		/// Default is turned off.
		/// </summary>
		public void EnableSymbologyOptionsExceptions(bool bVal)
		{
			CheckSymbologyOptionsScannerName(_scannerPort);
			// This sets a static field, so it applies process-wide and not just to this instance.
			_bThrowSymbologyOptionsExceptions = bVal;
		}

		/// <summary>
		/// Turns on or off DataMapper XML debug logging.
		/// </summary>
		public void EnableDataMapperLog(bool bVal) 
		{
			CheckSymbologyOptionsScannerName(_scannerPort);

			if (localPath == null)
			{
				String path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
				path = path.Substring(6);
				localPath = path + XMLFILE;
			}

            try
            {
                // Logging is switched through the native DLL, trying the path-aware entry point
                // first and falling back to the older export when it is absent.
                SymbologyOptions.ITCSCAN_SetDataMapperLog2(bVal, localPath);

            }
            catch (System.MissingMethodException)
            {
              SymbologyOptions.ITCSCAN_SetDataMapperLog(bVal);
            }
		}

		// true if exceptions are thrown
		static private bool _bThrowSymbologyOptionsExceptions;
		/// <summary>
		/// Static property for objects that depend on if parent object
		/// had exceptions turned on or off
		/// </summary>
		static private bool ThrowSymbologyOptionsExceptions
		{
			get {return _bThrowSymbologyOptionsExceptions;}
			set {_bThrowSymbologyOptionsExceptions = value;}
		}

		/// <summary>
		/// Checks hResult and throws exception if ThrowSymbologyOptionsExceptions is true
		/// </summary>
		/// <param name="hResult">Result of the function call being checked.</param>
		protected static void CheckSymbologyOptionsSetOrGet(int hResult)
		{
			// Only negative results count as errors, and only while the static flag is set. Zero
			// and positive codes always pass. The flag is shared by all instances and the nested
			// CBARCODE classes, so enabling it on one object affects all of them.
			if ((ThrowSymbologyOptionsExceptions && (hResult < 0)))
			{
				string msg;
				switch (hResult)
				{
					// Setters pass -20 and -9 themselves for out-of-range input, so these messages
					// are seen both for local validation and for native results with the same
					// value.
					case -20:
						msg = "Exception, invalid input value";
						break;

					case -9:
						msg = "Exception, allow max 20 ASCII characters";
						break;
					case -1:
						msg = "Make sure the bcSymbologyMapping.xml file is installed on the Intermec computer.";
						break;
					default:
						// Codes with no message of their own are shown in hex. For example -5
						// becomes "FFFFFFFB", because the format applies to the two's-complement
						// bits of the int.
						msg = "Exception setting/getting symbology option, hResult " + hResult.ToString("X");
						break;
				}
				throw new SymbologyOptionsException(hResult, msg);
			}
		}
		#endregion // new functions

		#region public override methods
		/// <summary>
		/// Method that disposes this symbology options instance
		/// </summary>
		public void Dispose()
		{
			// Throws if _scannerPort is not a valid name. A second Dispose therefore throws,
			// because the first one sets it to null.
			CheckSymbologyOptionsScannerName(_scannerPort);
			Dispose(true);
			GC.SuppressFinalize(this);           
		}

		#endregion // public implementation methods
		#region protected implementation methods

/// <summary>
/// Destructor for the base SymbologyOptions object
/// This also cleans up member sub objects and closes
/// open handlers.
/// </summary>
/// <param name="disposing">True if called by the Dispose method</param>
		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (_scannerPort != null)
				{
					// After this, every property and method on the instance throws "Invalid
					// scanner name", since each one checks _scannerPort first. The Barcode1 to
					// Barcode8 objects keep their own copy of the port and still work.
					_scannerPort = null;
				}
			}
		}


 #endregion //protected implementation methods
	}
}
