using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// symbology class
	/// </summary>
	public partial class CSymbology
	{
		/// <summary>
		/// code 2/5
		/// </summary>
		public partial class CCODE2OF5
		{
			/// <summary>
			/// code2/5 format type
			/// </summary>
			public enum EFormat
			{
				/// <summary>
				/// IDENTICON_6S  bars.
				/// </summary>
				Identicon_6S_sBars,
				/// <summary>
				/// Compatible IDENTICS 4S sBars.
				/// </summary>
				CompIdentics_4S_sBars,
			}

			/// <summary>
			/// code2/5 verify_check_digit type
			/// </summary>
			public enum EVerifyCheckDigit
			{
				/// <summary>
				/// disable verify check digit.
				/// </summary>
				Disable,
				/// <summary>
				/// the Modulo10 as the algorithm to verify the check digit.
				/// </summary>
				Modulo10,
			}

			/// <summary>
			/// code2/5 length mode type
			/// </summary>
			public enum ELengthMode
			{
				/// <summary>
				/// the length1 the min value of the symbol length to decoder.
				/// </summary>
				Length1Minimum,
				/// <summary>
				/// the length1 & length2 & length3 the fixed value of the symbol length to decoder.
				/// </summary>
				Lengths1_2_3Fixed,
				/// <summary>
				/// length 1 (minimum) &length 2 (maximum)
				/// </summary>
				Length1_minimum_Length2_maximum,
			}

			/// <summary>
			/// code2/5 symbolgyid
			/// </summary>
			public enum ESymbologyId
			{
				/// <summary>
				/// no send any value. 
				/// </summary>
				Disable,
				/// <summary>
				/// "]I1" for AIM ISO / IEC standard
				/// </summary>
				AIMISO_IECStandard,
				/// <summary>
				/// user defined, the max length is four.
				/// </summary>
				UserDefined,
			}

			/// <summary>
			///	CODE2/5 format type. The default is ("Identicon_6S - bars").
			/// </summary>
			public EFormat format
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int format = 0;
					string strFormat = CSymbology.GetConfigItem("Code2Of5.Format", _scannerPort);
					// Convert.ToInt32 throws a FormatException if the stored text is not an
					// integer. A number outside the enum is cast without a check, so callers can
					// get an undefined EFormat value.
					format = System.Convert.ToInt32(strFormat);
					return (EFormat)format;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int format = (int)value;
					// Only 0 and 1 are valid EFormat values. Out-of-range values are reported with
					// -20, and the write below still follows in this method.
					if ((format > 1) || (format < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					// The key passed to SetConfigItem ends with "=", while the matching
					// GetConfigItem key does not. This pattern holds for every setter in this
					// file.
					CSymbology.SetConfigItem("Code2Of5.Format=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// verify check digit enum type
			/// </summary>
			public EVerifyCheckDigit verifyCheckDigit
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int VerifyCheckDigit = 0;
					string strVerifyCheckDigit = CSymbology.GetConfigItem("Code2Of5.VerifyCheckDigit", _scannerPort);
					VerifyCheckDigit = System.Convert.ToInt32(strVerifyCheckDigit);
					return (EVerifyCheckDigit)VerifyCheckDigit;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int verifyCheckDigit = (int)value;
					// Only Disable (0) and Modulo10 (1) are valid here.
					if ((verifyCheckDigit > 1) || (verifyCheckDigit < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code2Of5.VerifyCheckDigit=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// if true the scanner transmits the check digit, and vice visa, the default is false.
			/// </summary>
			public bool TransmitCheckDigit
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					String strTransmitCheckDigit = CSymbology.GetConfigItem("Code2Of5.TransmitCheckDigit", _scannerPort);
					// Only the exact text "1" counts as true. "0", an empty string or any other
					// text reads as false.
					if (strTransmitCheckDigit.CompareTo("1") == 0)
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
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Convert.ToInt32(bool) gives 1 for true and 0 for false, which matches the
					// "1" test in the getter.
					int ret = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code2Of5.TransmitCheckDigit=", ret.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length mode enum type.
			/// </summary>
			public ELengthMode lengthMode
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int LengthMode = 0;
					string strLengthMode = CSymbology.GetConfigItem("Code2Of5.LengthMode", _scannerPort);
					LengthMode = System.Convert.ToInt32(strLengthMode);
					return (ELengthMode)LengthMode;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int lengthMode = (int)value;
					// ELengthMode has three members, so the valid range is 0 to 2.
					if ((lengthMode > 2) || (lengthMode < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code2Of5.LengthMode=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// the length1 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length1 the min value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length1
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length1 = 0;
					string strLength1 = CSymbology.GetConfigItem("Code2Of5.Length1", _scannerPort);
					length1 = System.Convert.ToInt32(strLength1);
					return length1;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					// The valid range is 0 to 255, and 0 means any length. Unlike the enum
					// setters, an out-of-range value reports -12 and returns without writing
					// anything.
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length1 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code2Of5.Length1=", length1.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length2 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length2 the max value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length2
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length2 = 0;
					string strLength2 = CSymbology.GetConfigItem("Code2Of5.Length2", _scannerPort);
					length2 = System.Convert.ToInt32(strLength2);
					return length2;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length2 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code2Of5.Length2=", length2.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length3 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length2 the max value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length3
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length3 = 0;
					string strLength3 = CSymbology.GetConfigItem("Code2Of5.Length3", _scannerPort);
					length3 = System.Convert.ToInt32(strLength3);
					return length3;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length3 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code2Of5.Length3=", length3.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// symbologyid enum type.
			/// </summary>
			public ESymbologyId symbologyId
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int SymbologyID = 0;
					string strSymbologyId = CSymbology.GetConfigItem("Code2Of5.SymbologyId", _scannerPort);
					// The stored item can be "N" instead of a number. That case maps to 0
					// (Disable) rather than going to Convert.ToInt32, which would throw a
					// FormatException on "N".
					if (strSymbologyId != "N")
					{
						SymbologyID = System.Convert.ToInt32(strSymbologyId);
					}
					return (ESymbologyId)SymbologyID;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int symbologyId = (int)value;
					if ((symbologyId > 2) || (symbologyId < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code2Of5.SymbologyId=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// user defined sysmbologyid string ,the max length is four.
			/// </summary>
			public string UserDefinedSymbologyId
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					string userDefSymbId = CSymbology.GetConfigItem("Code2Of5.UserDefinedSymbologyId", _scannerPort);
					return userDefSymbId;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					// The limit is four characters. A longer value reports -10 and is still passed
					// on to SetConfigItem below. A null value throws a NullReferenceException on
					// Length.
					if (value.Length > 4)
					{
						CSymbology.CheckSymbologySetOrGet(-10);
					}
					CSymbology.SetConfigItem("Code2Of5.UserDefinedSymbologyId=", value, _scannerPort);
				}
			}

			/// <summary>
			/// Add a code mark to the scanned barcode. A code mark is a special character that the scanner prefixes to the scanned barcode. 
			/// It allows you to identify the barcode symbology when the system extension software is in keyboard mode. You add the code mark 
			/// character as an ISO/IEC 15424 symbology identifier, as a special key-press or escape sequence, or as a hexadecimal character (0x00-0xFF).
			/// Remarks:
			/// If you are using system extension software. Code marking works only if the system extension software is in keyboard mode; code marking 
			/// does not apply to other device application software that the system extension software transmits data to.
			/// </summary>
			public string CodeMark
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					string code = CSymbology.GetConfigItem("Code2Of5.CodeMark", _scannerPort);
					return code;
				}
				set
				{
					String code = "";
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					// The code mark is at most one character, and a longer value reports -24. The
					// value then goes through ReformateSepcialString before it is stored.
					if (value.Length > 1)
					{
						CSymbology.CheckSymbologySetOrGet(-24);
					}
					code = CSymbology.ReformateSepcialString(value);
					CSymbology.SetConfigItem("Code2Of5.CodeMark=", code, _scannerPort);
				}
			}
		}

		/// <summary>
		/// MSI symbology class
		/// </summary>
		public class CMSI
		{
			/// <summary>
			/// Every getter and setter checks this port first, so it must be set through the
			/// constructor or setScannerPort before use.
			/// </summary>
			private string _scannerPort;
			/// <summary>
			/// msi length mode class,the default is Length1Minimum.
			/// </summary>
			public enum ELengthMode
			{
				/// <summary>
				/// the length1 the min value of the symbol length to decoder.
				/// </summary>
				Length1Minimum,
				/// <summary>
				/// the length1 & length2 & length3 the fixed value of the symbol length to decoder.
				/// </summary>
				Lengths1_2_3Fixed,
				/// <summary>
				/// length 1 (minimum) &length 2 (maximum)
				/// </summary>
				Length1_minimum_Length2_maximum,
			}

			/// <summary>
			/// msi verify_check_digit type
			/// </summary>
			public enum EVerifyCheckDigit
			{
				/// <summary>
				/// the Modulo10 as the algorithm to verify the check digit.
				/// </summary>
				Modulo10 = 1,
				/// <summary>
				/// the DoubleModulo10 as the algorithm to verify the check digit.
				/// </summary>
				DoubleModulo10,
			}

			/// <summary>
			/// msi symbolgyid
			/// </summary>
			public enum ESymbologyId
			{
				/// <summary>
				/// no send any value. 
				/// </summary>
				Disable,
				/// <summary>
				/// "]I1" for AIM ISO / IEC standard
				/// </summary>
				AIMISO_IECStandard,
				/// <summary>
				/// user defined, the max length is four.
				/// </summary>
				UserDefined,
			}

			/// <summary>
			/// the config symbology must have this port.
			/// </summary>
			/// <param name="scannerPort"></param>
			public void setScannerPort(string scannerPort)
			{
				// The port is checked before it is stored, so a name that fails the check never
				// replaces the current port.
				CSymbology.CheckSymbologyScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			/// <summary>
			/// the config symbology must have scanner port.
			/// </summary>
			/// <param name="scannerPort">the scanner port,for example: "BUILTIN:"</param>
			public CMSI(string scannerPort)
			{
				CSymbology.CheckSymbologyScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			/// <summary>
			/// enable/disable the symbol, true means enable ,flase means disable.
			/// </summary>
			public bool Enable
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					String strEable = CSymbology.GetConfigItem("Msi.Enable", _scannerPort);
					// Enabled only when the stored text is exactly "1".
					if (strEable.CompareTo("1") == 0)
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
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int ret = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Msi.Enable=", ret.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// verify_check_digit enum type
			/// </summary>
			public EVerifyCheckDigit verifyCheckDigit
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int VerifyCheckDigit = 0;
					string strVerifyCheckDigit = CSymbology.GetConfigItem("Msi.VerifyCheckDigit", _scannerPort);
					// A stored 0 would cast to a value that is not defined in this enum, because
					// the members start at 1.
					VerifyCheckDigit = System.Convert.ToInt32(strVerifyCheckDigit);
					return (EVerifyCheckDigit)VerifyCheckDigit;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int verifyCheckDigit = (int)value;
					// MSI's EVerifyCheckDigit starts at 1, so the valid range is 1 to 2. There is
					// no disable value, which is why 0 is rejected here unlike in Code 2 of 5.
					if ((verifyCheckDigit > 2) || (verifyCheckDigit < 1))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Msi.VerifyCheckDigit=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// if true the scanner transmits the check digit, and vice visa, the default is false.
			/// </summary>
			public bool TransmitCheckDigit
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					String strTransmitCheckDigit = CSymbology.GetConfigItem("Msi.TransmitCheckDigit", _scannerPort);
					if (strTransmitCheckDigit.CompareTo("1") == 0)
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
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int ret = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Msi.TransmitCheckDigit=", ret.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length mode enum type
			/// </summary>
			public ELengthMode lengthMode
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int LengthMode = 0;
					string strLengthMode = CSymbology.GetConfigItem("Msi.LengthMode", _scannerPort);
					LengthMode = System.Convert.ToInt32(strLengthMode);
					return (ELengthMode)LengthMode;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int lengthMode = (int)value;
					if ((lengthMode > 2) || (lengthMode < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Msi.LengthMode=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// the length1 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length1 the min value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length1
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length1 = 0;
					string strLength1 = CSymbology.GetConfigItem("Msi.Length1", _scannerPort);
					length1 = System.Convert.ToInt32(strLength1);
					return length1;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					// An out-of-range value returns before writing, so no read-back happens.
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length1 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Msi.Length1=", length1.ToString(), _scannerPort);
					// Reads the stored value back right after writing it, so a value the scanner
					// did not keep shows up here. When the read-back differs from what was
					// written, the -22 code is reported instead of a silent mismatch.
					String strLength1 = CSymbology.GetConfigItem("Msi.Length1", _scannerPort);
					int tempLength = System.Convert.ToInt32(strLength1);
					if (tempLength != length1)
					{
						CSymbology.CheckSymbologySetOrGet(-22);
					}
				}
			}

			/// <summary>
			/// length2 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length2 the max value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length2
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length2 = 0;
					String strLength2 = CSymbology.GetConfigItem("Msi.Length2", _scannerPort);
					length2 = System.Convert.ToInt32(strLength2);
					return length2;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length2 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Msi.Length2=", length2.ToString(), _scannerPort);
					// Same write-then-read-back check as length1. The value read here is Length2,
					// even though the local is named strLength1.
					String strLength1 = CSymbology.GetConfigItem("Msi.Length2", _scannerPort);
					int tempLength = System.Convert.ToInt32(strLength1);
					if (tempLength != length2)
					{
						CSymbology.CheckSymbologySetOrGet(-22);
					}
				}
			}

			/// <summary>
			/// length3 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length2 the max value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length3
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length3 = 0;
					// The key is spelled "Msi.length3" with a lower-case "l", unlike Length1 and
					// Length2. The setter and its read-back use the same spelling, so all three
					// must change together if it is ever renamed.
					String strLength3 = CSymbology.GetConfigItem("Msi.length3", _scannerPort);
					length3 = System.Convert.ToInt32(strLength3);
					return length3;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length3 = System.Convert.ToInt32(value);
					// The write key and the read-back key below must stay identical, or the
					// comparison would read a different item and report -22 on every set.
					CSymbology.SetConfigItem("Msi.length3=", length3.ToString(), _scannerPort);
					String strLength1 = CSymbology.GetConfigItem("Msi.length3", _scannerPort);
					int tempLength = System.Convert.ToInt32(strLength1);
					if (tempLength != length3)
					{
						CSymbology.CheckSymbologySetOrGet(-22);
					}
				}
			}

			/// <summary>
			/// symbologyid enum type.
			/// </summary>
			public ESymbologyId symbologyId
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int SymbologyID = 0;
					string strSymbologyId = CSymbology.GetConfigItem("Msi.SymbologyId", _scannerPort);
					// "N" maps to Disable (0), because Convert.ToInt32 cannot parse it.
					if (strSymbologyId != "N")
					{
						SymbologyID = System.Convert.ToInt32(strSymbologyId);
					}
					return (ESymbologyId)SymbologyID;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int symbologyId = (int)value;
					if ((symbologyId > 2) || (symbologyId < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Msi.SymbologyId=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// user defined sysmbologyid string ,the max length is four.
			/// </summary>
			public string UserDefinedSymbologyId
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					string userDefSymbId = CSymbology.GetConfigItem("Msi.UserDefinedSymbologyId", _scannerPort);
					return userDefSymbId;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value.Length > 4)
					{
						CSymbology.CheckSymbologySetOrGet(-10);
					}
					CSymbology.SetConfigItem("Msi.UserDefinedSymbologyId=", value, _scannerPort);
				}
			}

			/// <summary>
			/// Add a code mark to the scanned barcode. A code mark is a special character that the scanner prefixes to the scanned barcode. 
			/// It allows you to identify the barcode symbology when the system extension software is in keyboard mode. You add the code mark 
			/// character as an ISO/IEC 15424 symbology identifier, as a special key-press or escape sequence, or as a hexadecimal character (0x00-0xFF).
			/// Remarks:
			/// If you are using system extension software. Code marking works only if the system extension software is in keyboard mode; code marking 
			/// does not apply to other device application software that the system extension software transmits data to.
			/// </summary>
			public string CodeMark
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					string code = CSymbology.GetConfigItem("Msi.CodeMark", _scannerPort);
					return code;
				}
				set
				{
					String code = "";
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value.Length > 1)
					{
						CSymbology.CheckSymbologySetOrGet(-24);
					}
					code = CSymbology.ReformateSepcialString(value);
					CSymbology.SetConfigItem("Msi.CodeMark=", code, _scannerPort);
				}
			}
		}

		/// <summary>
		/// plessey symbology class
		/// </summary>
		public class CPLESSEY
		{
			private string _scannerPort;
			/// <summary>
			/// plessey lengthmode enum type
			/// </summary>
			public enum ELengthMode
			{
				/// <summary>
				/// the length1 the min value of the symbol length to decoder.
				/// </summary>
				Length1Minimum,
				/// <summary>
				/// the length1 & length2 & length3 the fixed value of the symbol length to decoder.
				/// </summary>
				Lengths1_2_3Fixed,
				/// <summary>
				/// length 1 (minimum) &length 2 (maximum)
				/// </summary>
				Length1_minimum_Length2_maximum,
			}

			/// <summary>
			/// symbolgyid
			/// </summary>
			public enum ESymbologyId
			{
				/// <summary>
				/// no send any value. 
				/// </summary>
				Disable,
				/// <summary>
				/// "]I1" for AIM ISO / IEC standard
				/// </summary>
				AIMISO_IECStandard,
				/// <summary>
				/// user defined, the max length is four.
				/// </summary>
				UserDefined,
			}

			/// <summary>
			/// unconventional symbol type
			/// </summary>
			public enum EUnconventionalStop
			{
				/// <summary>
				/// decode symbols with a normal stop bar.
				/// </summary>
				Disable,
				/// <summary>
				/// decode symbols with any length single trailing bar as stop bar.
				/// </summary>
				Enable,
			}

			/// <summary>
			/// the config symbology must have this port.
			/// </summary>
			/// <param name="scannerPort"></param>
			public void setScannerPort(string scannerPort)
			{
				CSymbology.CheckSymbologyScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			/// <summary>
			/// the config symbology must have scanner port.
			/// </summary>
			/// <param name="scannerPort">the scanner port,for example: "BUILTIN:"</param>
			public CPLESSEY(string scannerPort)
			{
				CSymbology.CheckSymbologyScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			/// <summary>
			/// enable/disable the symbol, true means enable ,flase means disable.
			/// </summary>
			public bool Enable
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					String strEable = CSymbology.GetConfigItem("Plessey.Enable", _scannerPort);
					if (strEable.CompareTo("1") == 0)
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
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int ret = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Plessey.Enable=", ret.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// unconventional stop enum type.
			/// </summary>
			public EUnconventionalStop UnconventionalStop
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int UnconventionalStop = 0;
					string strUnconventionalStop = CSymbology.GetConfigItem("Plessey.UnconventionalStop", _scannerPort);
					UnconventionalStop = System.Convert.ToInt32(strUnconventionalStop);
					return (EUnconventionalStop)UnconventionalStop;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int format = (int)value;
					// EUnconventionalStop has only Disable (0) and Enable (1). The local is named
					// format but holds the stop value.
					if ((format > 1) || (format < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Plessey.UnconventionalStop=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// if true the scanner transmits the check digit, and vice visa, the default is false.
			/// </summary>
			public bool TransmitCheckDigit
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					String strTransmitCheckDigit = CSymbology.GetConfigItem("Plessey.TransmitCheckDigit", _scannerPort);
					if (strTransmitCheckDigit.CompareTo("1") == 0)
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
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int ret = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Plessey.TransmitCheckDigit=", ret.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length mode enum type.
			/// </summary>
			public ELengthMode lengthMode
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int LengthMode = 0;
					string strLengthMode = CSymbology.GetConfigItem("Plessey.LengthMode", _scannerPort);
					LengthMode = System.Convert.ToInt32(strLengthMode);
					return (ELengthMode)LengthMode;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int lengthMode = (int)value;
					if ((lengthMode > 2) || (lengthMode < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Plessey.LengthMode=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// the length1 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length1 the min value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length1
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length1 = 0;
					string strLength1 = CSymbology.GetConfigItem("Plessey.Length1", _scannerPort);
					length1 = System.Convert.ToInt32(strLength1);
					return length1;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					// The valid range is 0 to 255. Out-of-range values report -12 and nothing is
					// stored.
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length1 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Plessey.Length1=", length1.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length2 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length2 the max value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length2
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length2 = 0;
					string strLength2 = CSymbology.GetConfigItem("Plessey.Length2", _scannerPort);
					length2 = System.Convert.ToInt32(strLength2);
					return length2;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length2 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Plessey.Length2=", length2.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length3 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length2 the max value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length3
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length3 = 0;
					string strLength3 = CSymbology.GetConfigItem("Plessey.Length3", _scannerPort);
					length3 = System.Convert.ToInt32(strLength3);
					return length3;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length3 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Plessey.Length3=", length3.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// symbologyid enum type.
			/// </summary>
			public ESymbologyId symbologyId
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int SymbologyID = 0;
					string strSymbologyId = CSymbology.GetConfigItem("Plessey.SymbologyId", _scannerPort);
					// "N" maps to Disable (0), because Convert.ToInt32 cannot parse it.
					if (strSymbologyId != "N")
					{
						SymbologyID = System.Convert.ToInt32(strSymbologyId);
					}
					return (ESymbologyId)SymbologyID;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int symbologyId = (int)value;
					if ((symbologyId > 2) || (symbologyId < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					// The range 0 to 2 matches the three ESymbologyId members. UserDefined (2)
					// takes its text from UserDefinedSymbologyId.
					CSymbology.SetConfigItem("Plessey.SymbologyId=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// user defined sysmbologyid string ,the max length is four.
			/// </summary>
			public string UserDefinedSymbologyId
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					string userDefSymbId = CSymbology.GetConfigItem("Plessey.UserDefinedSymbologyId", _scannerPort);
					return userDefSymbId;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Up to four characters are allowed. A longer value reports -10 but is still
					// written.
					if (value.Length > 4)
					{
						CSymbology.CheckSymbologySetOrGet(-10);
					}
					CSymbology.SetConfigItem("Plessey.UserDefinedSymbologyId=", value, _scannerPort);
				}
			}

			/// <summary>
			/// Add a code mark to the scanned barcode. A code mark is a special character that the scanner prefixes to the scanned barcode. 
			/// It allows you to identify the barcode symbology when the system extension software is in keyboard mode. You add the code mark 
			/// character as an ISO/IEC 15424 symbology identifier, as a special key-press or escape sequence, or as a hexadecimal character (0x00-0xFF).
			/// Remarks:
			/// If you are using system extension software. Code marking works only if the system extension software is in keyboard mode; code marking 
			/// does not apply to other device application software that the system extension software transmits data to.
			/// </summary>
			public string CodeMark
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					string code = CSymbology.GetConfigItem("Plessey.CodeMark", _scannerPort);
					return code;
				}
				set
				{
					String code = "";
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					// The code mark is a single character. Longer values report -24 and are still
					// reformatted and written.
					if (value.Length > 1)
					{
						CSymbology.CheckSymbologySetOrGet(-24);
					}
					code = CSymbology.ReformateSepcialString(value);
					CSymbology.SetConfigItem("Plessey.CodeMark=", code, _scannerPort);
				}
			}
		}

		/// <summary>
		/// CODE11 symbology.
		/// </summary>
		public class CCODE11
		{
			/// <summary>
			/// scanner port
			/// </summary>
			private string _scannerPort;

			/// <summary>
			/// Replaces the port used by all later reads and writes. The new name is checked before
			/// it is stored.
			/// </summary>
			public void setScannerPort(string scannerPort)
			{
				CSymbology.CheckSymbologyScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			/// <summary>
			/// CODE 11 constructor
			/// </summary>
			/// <param name="scannerPort">scanner port</param>
			public CCODE11(string scannerPort)
			{
				CSymbology.CheckSymbologyScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			/// <summary>
			/// verify_check_digit enum type
			/// </summary>
			public enum EVerifyCheckDigit
			{
				/// <summary>
				/// the one digit as the algorithm to verify the check digit.
				/// </summary>
				OneDigit = 1,
				/// <summary>
				/// the two digits as the algorithm to verify the check digit.
				/// </summary>
				TwoDigits,
			}

			/// <summary>
			/// length mode enum type
			/// </summary>
			public enum ELengthMode
			{
				/// <summary>
				/// the length1 the min value of the symbol length to decoder.
				/// </summary>
				Length1Minimum,
				/// <summary>
				/// the length1 & length2 & length3 the fixed value of the symbol length to decoder.
				/// </summary>
				Lengths1_2_3Fixed,
				/// <summary>
				/// length 1 (minimum) &length 2 (maximum)
				/// </summary>
				Length1_minimum_Length2_maximum,
			}

			/// <summary>
			/// symbolgyid
			/// </summary>
			public enum ESymbologyId
			{
				/// <summary>
				/// no send any value. 
				/// </summary>
				Disable,
				/// <summary>
				/// "]I1" for AIM ISO / IEC standard
				/// </summary>
				AIMISO_IECStandard,
				/// <summary>
				/// user defined, the max length is four.
				/// </summary>
				UserDefined,
			}

			/// <summary>
			/// enable/disable the symbol, true means enable ,false means disable.
			/// </summary>
			public bool Enable
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					String strEable = CSymbology.GetConfigItem("Code11.Enable", _scannerPort);
					if (strEable.CompareTo("1") == 0)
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
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int ret = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code11.Enable=", ret.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// verify_check_digit enum type
			/// </summary>
			public EVerifyCheckDigit verifyCheckDigit
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int VerifyCheckDigit = 0;
					string strVerifyCheckDigit = CSymbology.GetConfigItem("Code11.VerifyCheckDigit", _scannerPort);
					VerifyCheckDigit = System.Convert.ToInt32(strVerifyCheckDigit);
					// A stored 0 casts to a value that is not defined in EVerifyCheckDigit.
					return (EVerifyCheckDigit)VerifyCheckDigit;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int verifyCheckDigit = (int)value;
					// Code 11 check-digit values start at 1, OneDigit, so the valid range is 1 to
					// 2.
					if ((verifyCheckDigit > 2) || (verifyCheckDigit < 1))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code11.VerifyCheckDigit=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// if true, the scanner transmits the check digit, and vice visa, the default is false.
			/// </summary>
			public bool TransmitCheckDigit
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					String strTransmitCheckDigit = CSymbology.GetConfigItem("Code11.TransmitCheckDigit", _scannerPort);
					if (strTransmitCheckDigit.CompareTo("1") == 0)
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
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int ret = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code11.TransmitCheckDigit=", ret.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length mode enum type
			/// </summary>
			public ELengthMode lengthMode
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int LengthMode = 0;
					string strLengthMode = CSymbology.GetConfigItem("Code11.LengthMode", _scannerPort);
					LengthMode = System.Convert.ToInt32(strLengthMode);
					return (ELengthMode)LengthMode;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int lengthMode = (int)value;
					if ((lengthMode > 2) || (lengthMode < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code11.LengthMode=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// the length1 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length1 the min value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length1
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length1 = 0;
					string strLength1 = CSymbology.GetConfigItem("Code11.Length1", _scannerPort);
					length1 = System.Convert.ToInt32(strLength1);
					return length1;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length1 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code11.Length1=", length1.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length2 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length2 the max value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length2
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length2 = 0;
					string strLength2 = CSymbology.GetConfigItem("Code11.Length2", _scannerPort);
					length2 = System.Convert.ToInt32(strLength2);
					return length2;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length2 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code11.Length2=", length2.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// length3 the value of the symbol length to decoder, the range is from 0 to 255.
			/// Remarks:
			/// 0 : any length of the symbol to decoder is allowed.
			/// 1-255 : while lengthmode is "Length1Minimum",this means length2 the max value of the symbol length to decoder;
			/// while lengthmode is "Lengths1_2_3Fixed",this means fixed value of the symbol length to decoder.
			/// </summary>
			public int length3
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int length3 = 0;
					string strLength3 = CSymbology.GetConfigItem("Code11.Length3", _scannerPort);
					length3 = System.Convert.ToInt32(strLength3);
					return length3;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if ((value > 255) || (value < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					}
					int length3 = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code11.Length3=", length3.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// symbologyid enum type.
			/// </summary>
			public ESymbologyId symbologyId
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int SymbologyID = 0;
					string strSymbologyId = CSymbology.GetConfigItem("Code11.SymbologyId", _scannerPort);
					// "N" maps to Disable (0), because Convert.ToInt32 cannot parse it.
					if (strSymbologyId != "N")
					{
						SymbologyID = System.Convert.ToInt32(strSymbologyId);
					}
					return (ESymbologyId)SymbologyID;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int symbologyId = (int)value;
					if ((symbologyId > 2) || (symbologyId < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Code11.SymbologyId=", enumValue.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// user defined sysmbologyid string ,the max length is four.
			/// </summary>
			public string UserDefinedSymbologyId
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					string userDefSymbId = CSymbology.GetConfigItem("Code11.UserDefinedSymbologyId", _scannerPort);
					return userDefSymbId;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value.Length > 4)
					{
						CSymbology.CheckSymbologySetOrGet(-10);
					}
					CSymbology.SetConfigItem("Code11.UserDefinedSymbologyId=", value, _scannerPort);
				}
			}

			/// <summary>
			/// Add a code mark to the scanned barcode. A code mark is a special character that the scanner prefixes to the scanned barcode. 
			/// It allows you to identify the barcode symbology when the system extension software is in keyboard mode. You add the code mark 
			/// character as an ISO/IEC 15424 symbology identifier, as a special key-press or escape sequence, or as a hexadecimal character (0x00-0xFF).
			/// Remarks:
			/// If you are using system extension software. Code marking works only if the system extension software is in keyboard mode; code marking 
			/// does not apply to other device application software that the system extension software transmits data to.
			/// </summary>
			public string CodeMark
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					string code = CSymbology.GetConfigItem("Code11.CodeMark", _scannerPort);
					return code;
				}
				set
				{
					String code = "";
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value.Length > 1)
					{
						CSymbology.CheckSymbologySetOrGet(-24);
					}
					code = CSymbology.ReformateSepcialString(value);
					CSymbology.SetConfigItem("Code11.CodeMark=", code, _scannerPort);
				}
			}
		}

		/// <summary>
		/// matrix 2_of_5 class
		/// </summary>
		public partial class CMATRIX2OF5
		{
			/// <summary>
			/// All Matrix 2 of 5 items are read and written for this port, which the constructor or
			/// setScannerPort must set.
			/// </summary>
			private string _scannerPort;

			/// <summary>
			/// the config symbology scanner port setter
			/// </summary>
			/// <param name="scannerPort"></param>
			public void setScannerPort(string scannerPort)
			{
				CSymbology.CheckSymbologyScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			/// <summary>
			/// the config symbology must have scanner port.
			/// </summary>
			/// <param name="scannerPort">the scanner port,for example: "BUILTIN:"</param>
			public CMATRIX2OF5(string scannerPort)
			{
				CSymbology.CheckSymbologyScannerName(scannerPort);
				_scannerPort = scannerPort;
			}

			/// <summary>
			/// enable/disable the symbol, true means enable ,flase means disable.
			/// </summary>
			public bool Enable
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					String strEable = CSymbology.GetConfigItem("Matrix2Of5.Enable", _scannerPort);
					if (strEable.CompareTo("1") == 0)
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
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int ret = System.Convert.ToInt32(value);
					// Writes "1" or "0", matching the getter's test for "1".
					CSymbology.SetConfigItem("Matrix2Of5.Enable=", ret.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// start stop enum type
			/// </summary>
			public EStartStop StartStop
			{
				get
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int StartStop = 0;
					string strStartStop = CSymbology.GetConfigItem("Matrix2Of5.StartStop", _scannerPort);
					StartStop = System.Convert.ToInt32(strStartStop);
					return (EStartStop)StartStop;
				}
				set
				{
					CSymbology.CheckSymbologyScannerName(_scannerPort);
					int startStop = (int)value;
					// Only the values 0 and 1 are accepted for StartStop.
					if ((startStop > 1) || (startStop < 0))
					{
						CSymbology.CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}
					int enumValue = System.Convert.ToInt32(value);
					CSymbology.SetConfigItem("Matrix2Of5.StartStop=", enumValue.ToString(), _scannerPort);
				}
			}
		}
	}
}
