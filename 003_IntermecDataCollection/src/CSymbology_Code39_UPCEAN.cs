/*
 * Exposes scanner settings for Code 39 and UPC/EAN symbologies as typed properties. Each property
 * reads or writes one named configuration item through GetConfigItem and SetConfigItem, for the
 * port held in _scannerPort. Every accessor passes that port to
 * CSymbology.CheckSymbologyScannerName before it touches any item. A getter reads a key with no
 * trailing '=', and the setter writes the same key with '=' appended and the value as decimal
 * text. Getters turn the returned text into an int, an enum or a bool, and enum and length setters
 * range-check first and report rejected values through CheckSymbologySetOrGet. CUPCEAN and CEANUPC
 * validate their port before storing it and use the same UPCEAN keys, so a change made through one
 * is seen when reading through the other.
 */
using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// Summary description for CSymbology.
	/// </summary>
	public partial class CSymbology{
        #region CODE39 class
        public partial class CCODE39
        {
            #region Declaration
			/// <summary>
			/// The numbers in this enum are exactly what symbologyId writes and reads, so Disable
			/// is stored as "0" and UserDefined as "2". Renumbering a member changes what the
			/// scanner receives.
			/// </summary>
			public enum ESymbologyId 		//Code39.AIM symbology ID
			{				
				Disable 		= 0,
				AIMISO_IECStandard 	= 1,
				UserDefined		= 2
			}
			/// <summary>
			/// No member has the value 0, so default(EStartCharacter) and a zeroed field are not
			/// any named member.
			/// </summary>
			public enum EStartCharacter		//Start character
			{
				DollarOnly 		= 1,
				AsterickOnly	= 2,
				DollarAndAsterick = 3
			}
			/// <summary>
			/// The lengthMode setter accepts only values from Length1Minimum to
			/// Length1_minimum_Length2_maximum. A member added after the last one stays rejected
			/// until that upper bound in the check is changed.
			/// </summary>
			public enum ELengthMode 		//Length mode
			{
				Length1Minimum 	= 0,
				Lengths1_2_3Fixed 	= 1,
				Length1_minimum_Length2_maximum = 2
			} 
			/// <summary>
			/// High is the lowest value and Low the highest, which is why the setter's range check
			/// uses Low as its upper bound and High as its lower bound.
			/// </summary>
			public enum EReadingTolerance 	//Reading tolerance
			{
				High 		= 0,
				Medium 		= 1,
				Low 		= 2
			} 
			/// <summary>
			/// Disable is 0 and Enable is 1, the same "0"/"1" convention the bool properties below
			/// use when they store off and on.
			/// </summary>
			public enum EFullAsciiConversion //Full ASCII conversion
			{
				Disable 		= 0,
				Enable 		= 1
			}
			public enum EUnconventional	//Unconventional codes
			{
				Disable 		= 0,
				Enable 		= 1
			} 
			public enum EVerifyCheckDigit	//Verify check digit
			{
				Disable 		= 0,
				Modulo43 	= 1,
				FrenchCip 	= 2,
				ItalianCpi 	= 3
			} 
			public enum EReadingRange	//Reading range
			{
				Normal 		= 0,
				Extended	= 1
			} 
			#endregion

			#region Properties
			/// <summary>
			/// Reads Code39.ReadingTolerance and casts the parsed number straight to the enum
			/// without checking it. A stored "5" comes back as an unnamed value 5, and non-numeric
			/// text makes Convert.ToInt32 throw FormatException.
			/// </summary>
			public EReadingTolerance readingTolerance 	//Reading tolerance
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uReadingTolerance = GetConfigItem("Code39.ReadingTolerance", _scannerPort);
					temp = System.Convert.ToInt32(uReadingTolerance);
					return (EReadingTolerance)temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Enum comparisons use the underlying ints, so only 0 to 2 pass. For example,
					// (EReadingTolerance)3 is greater than Low and is rejected.
					if (value > EReadingTolerance.Low || value < EReadingTolerance.High)
                    {
                        // The return after reporting keeps the rejected value from reaching
                        // SetConfigItem, so the stored setting stays unchanged.
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
						return;
					} 
					int temp = Convert.ToInt32(value);
					// The setter key ends in '=' while the getter key does not. Medium is written
					// as the text "1".
					SetConfigItem("Code39.ReadingTolerance=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Works the same way as readingTolerance: it parses the stored text and casts it
			/// unchecked on read, and range-checks before writing.
			/// </summary>
			public ELengthMode lengthMode 			//Length mode
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uLengthMode = GetConfigItem("Code39.LengthMode", _scannerPort);
					temp = System.Convert.ToInt32(uLengthMode);
					return (ELengthMode)temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Only values 0 to 2 pass. Anything outside is reported as INVALID_VALUE and
					// the method returns before the write.
					if (value > ELengthMode.Length1_minimum_Length2_maximum || value < ELengthMode.Length1Minimum)
					{
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
						return;
					} 
					int temp = Convert.ToInt32(value);
					SetConfigItem("Code39.LengthMode=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// A plain integer item. The getter returns the parsed number, and non-numeric stored
			/// text throws FormatException.
			/// </summary>
			public int length1				    //Length1
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uLength1 = GetConfigItem("Code39.Length1", _scannerPort);
					temp = System.Convert.ToInt32(uLength1);
					return temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Lengths must be between 0 and 255 inclusive. For example, 300 is reported as
					// INVALID_LENGTH and not written, while 12 is written as "12".
					if (value > 255 || value < 0 )
					{
						CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					} 
					// Convert.ToInt32 of an int returns the same number, so the value is only
					// turned into text here.
					int temp =System.Convert.ToInt32(value);
					SetConfigItem("Code39.Length1=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same rules as length1, applied to the Code39.Length2 item: 0 to 255, with
			/// out-of-range values reported and not written.
			/// </summary>
			public int length2					//Length2
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uLength2 = GetConfigItem("Code39.Length2", _scannerPort);
					temp = System.Convert.ToInt32(uLength2);
					return temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value > 255 || value < 0 )
					{
						CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					} 
					int temp =System.Convert.ToInt32(value);
					SetConfigItem("Code39.Length2=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same rules as length1, applied to the Code39.Length3 item.
			/// </summary>
			public int length3					//Length3
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uLength3 = GetConfigItem("Code39.Length3", _scannerPort);
					temp = System.Convert.ToInt32(uLength3);
					return temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value > 255 || value < 0 )
					{
						CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_LENGTH);
						return;
					} 
					int temp =System.Convert.ToInt32(value);
					SetConfigItem("Code39.Length3=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Unlike the other numeric getters, this one accepts the text "N" as well as a number.
			/// </summary>
			public ESymbologyId symbologyId
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uSymbologyId = GetConfigItem("Code39.SymbologyId", _scannerPort);
					// The comparison is exact, so "N" leaves temp at 0 and the result is Disable.
					// Any other text must parse as a number, and a lowercase "n" throws
					// FormatException.
					if (uSymbologyId != "N")
					{
						temp = System.Convert.ToInt32(uSymbologyId); 
					} 
					return (ESymbologyId)temp;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Only 0 to 2 pass. A rejected value is reported as INVALID_VALUE and the
					// setter returns without writing.
					if (value > ESymbologyId.UserDefined || value < ESymbologyId.Disable)
					{
						CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
						return;
					} 
					int temp = Convert.ToInt32(value);
					// Concatenating the int with an empty string produces the same decimal text as
					// temp.ToString().
					SetConfigItem("Code39.SymbologyId=", ""+temp, _scannerPort);
				}
			}
			/// <summary>
			/// Stores and returns the raw text of the user-defined ID with no parsing.
			/// </summary>
			public string UserDefinedSymbologyId 
			{					
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string temp = GetConfigItem("Code39.UserDefinedSymbologyId", _scannerPort);
					return temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// A value longer than four characters passes -10 to CheckSymbologySetOrGet,
					// and the SetConfigItem call below follows without a return. A null value
					// throws NullReferenceException at the Length check.
					if (value.Length > 4)
						CheckSymbologySetOrGet(-10);
                    SetConfigItem("Code39.UserDefinedSymbologyId=", value, _scannerPort);
					string temp = GetConfigItem("Code39.UserDefinedSymbologyId", _scannerPort);
				}
			}
			/// <summary>
			/// The getter returns the stored text unchanged, but the setter writes the output of
			/// CSymbology.ReformateSepcialString. The text read back can therefore differ from the
			/// text that was assigned.
			/// </summary>
			public string CodeMark 					//Code mark		
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string temp = GetConfigItem("Code39.CodeMark", _scannerPort);
					return temp;
				}
				set
				{	
					// Starts empty and is replaced by the reformatted value before anything is
					// written.
					string ConversionValue = "";
                    // A null value passes this check and then throws NullReferenceException at
                    // value.Length.
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					//a code mark longer than one character reports failure
					if (value.Length > 1 )
						CheckSymbologySetOrGet(-24);
					//Reformat Special string
					ConversionValue = CSymbology.ReformateSepcialString(value);
                    // The reformatted ConversionValue, not the assigned value, is what reaches the
                    // configuration item.
                    SetConfigItem("Code39.CodeMark=", ConversionValue, _scannerPort);
				}
			}
			#endregion		
        }
        #endregion
 // CSymbology.CCODE39.

		#region CUPCEAN class
        public class CUPCEAN
        {
            #region Declaraction
			/// <summary>
			/// Stored as "0" or "1" in the UPCEAN.Add_onDigits item.
			/// </summary>
			public enum EAddOnDigits 		//Add on digits
			{				
				TransmitIfFound 		= 0,
				ControlledByAddOnDigits = 1
			}

            /// <summary>
            /// The port every accessor of this class passes to CheckSymbologyScannerName and to the
            /// config calls. It stays null until the constructor or setScannerPort stores a checked
            /// port.
            /// </summary>
            private string _scannerPort = null;
            #endregion

            #region constructor
			/// <summary>
			/// this function help to transfer current scanner port to this class
			/// </summary>
			/// <param name="scannerPort">scanner port</param>
			public void setScannerPort(string scannerPort)
            {
                //check scanner port before setting
                CSymbology.CheckSymbologyScannerName(scannerPort);

                // The port is stored only after CheckSymbologyScannerName returns for it. Every
                // later property access on this instance uses the new port.
                _scannerPort = scannerPort;
            }

            /// <summary>
            /// constructor of UPCEAN class
            /// </summary>
            /// <param name="scannerPort">scanner port</param>
            public CUPCEAN(string scannerPort)
            {
                //check scanner port before setting
                CSymbology.CheckSymbologyScannerName(scannerPort);

                // Storing the checked port here lets properties work as soon as the object is
                // built, with no setScannerPort call needed first.
                _scannerPort = scannerPort;
            }
            #endregion

            #region Property (No Interesting) FOR 

			/// <summary>
			/// The getter returns true only when the stored text is exactly "1", so "0", an empty
			/// string or any other text reads as false.
			/// </summary>
			public bool EnableUPCA			//Enable/Disable UPC-A
			{
				get
				{			
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableUPCA = GetConfigItem("UPCEAN.EnableUPCA", _scannerPort);
					// CompareTo returning 0 means the texts are equal. Because CompareTo is called
					// on the returned string itself, a null reading would throw
					// NullReferenceException.
					if (uEnableUPCA.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Convert.ToInt32 turns true into 1 and false into 0, so the item receives "1"
					// or "0".
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableUPCA=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same "1"-means-true read and "1"/"0" write as EnableUPCA, applied to the
			/// UPCEAN.EnableUPCE item.
			/// </summary>
			public bool EnableUPCE			//Enable/Disable UPC-E
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableUPCE = GetConfigItem("UPCEAN.EnableUPCE", _scannerPort);
					if (uEnableUPCE.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableUPCE=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same pattern as EnableUPCA, applied to the UPCEAN.EnableEan8 item.
			/// </summary>
			public bool EnableEan8			//Enable/Disable EAN/JAN-8
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableEan8 = GetConfigItem("UPCEAN.EnableEan8", _scannerPort);
					if (uEnableEan8.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableEan8=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same pattern as EnableUPCA, applied to the UPCEAN.EnableEan13 item.
			/// </summary>
			public bool EnableEan13			//Enable/Disable EAN/JAN-13
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableEan13 = GetConfigItem("UPCEAN.EnableEan13", _scannerPort);
					if (uEnableEan13.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableEan13=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same pattern as EnableUPCA, applied to the UPCEAN.EnableUPCE1 item.
			/// </summary>
			public bool EnableUPCE1			//Enable/Disable UPC-E1
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableUPCE1 = GetConfigItem("UPCEAN.EnableUPCE1", _scannerPort);
					if (uEnableUPCE1.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableUPCE1=", temp.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// Parses UPCEAN.Add_onDigits and casts it unchecked, so unnamed values pass straight
			/// through on read.
			/// </summary>
			public EAddOnDigits addOnDigits		//Add on digits(EAN/JAN/UPC type code only)
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uAddOnDigits = GetConfigItem("UPCEAN.Add_onDigits", _scannerPort);
					temp = System.Convert.ToInt32(uAddOnDigits);
					return (EAddOnDigits)temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Only 0 and 1 are in range. An out-of-range value is passed to
					// CheckSymbologySetOrGet as INVALID_VALUE, and there is no return before the
					// write below.
					if (value > EAddOnDigits.ControlledByAddOnDigits || value < EAddOnDigits.TransmitIfFound)
					{
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}; 
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Add_onDigits=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Reads true only for the exact text "1" and writes "1" or "0". Its item is separate
			/// from AddOn5DigitsActive, so the two can be set independently.
			/// </summary>
			public bool AddOn2DigitsActive			//Activate add on 2 (EAN/JAN/UPC type code only)
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uAddOn2DigitsActive = GetConfigItem("UPCEAN.Add_on2DigitsActive", _scannerPort);
					if (uAddOn2DigitsActive.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Add_on2DigitsActive=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Uses the same "1"/"0" encoding as AddOn2DigitsActive, applied to the
			/// UPCEAN.Add_on5DigitsActive item.
			/// </summary>
			public bool AddOn5DigitsActive			//Activate add on 5 (EAN/JAN/UPC type code only)
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uAddOn5DigitsActive = GetConfigItem("UPCEAN.Add_on5DigitsActive", _scannerPort);
					if (uAddOn5DigitsActive.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Add_on5DigitsActive=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Has no range check in either direction. Any int is written as decimal text, so -5
			/// becomes "-5", and the getter parses whatever text is stored.
			/// </summary>
			public int addOnSecurity					//Add on security
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uAddOnSecurity = GetConfigItem("UPCEAN.Add_onSecurity", _scannerPort);
					temp = System.Convert.ToInt32(uAddOnSecurity);
					return temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Add_onSecurity=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// The check-digit flags below all use the same encoding: exact "1" reads as true, and
			/// a write sends "1" or "0".
			/// </summary>
			public bool UPCACheckDigit			//UPC-Acheck digit
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uUPCACheckDigit = GetConfigItem("UPCEAN.UPCACheckDigit", _scannerPort);
					if (uUPCACheckDigit.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCACheckDigit=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same check-digit encoding as UPCACheckDigit, applied to the UPCEAN.UPCECheckDigit
			/// item.
			/// </summary>
			public bool UPCECheckDigit			//UPC-E check digit
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uUPCECheckDigit = GetConfigItem("UPCEAN.UPCECheckDigit", _scannerPort);
					if (uUPCECheckDigit.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCECheckDigit=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same check-digit encoding, applied to the UPCEAN.Ean8CheckDigit item.
			/// </summary>
			public bool Ean8CheckDigit				//EAN/JAN-8 check digit
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEan8CheckDigit = GetConfigItem("UPCEAN.Ean8CheckDigit", _scannerPort);
					if (uEan8CheckDigit.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Ean8CheckDigit=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same check-digit encoding, applied to the UPCEAN.Ean13CheckDigit item.
			/// </summary>
			public bool Ean13CheckDigit				//EAN/JAN-13 check digit
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEan13CheckDigit = GetConfigItem("UPCEAN.Ean13CheckDigit", _scannerPort);
					if (uEan13CheckDigit.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Ean13CheckDigit=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same "1"/"0" encoding, applied to the UPCEAN.UPCANumberSys item.
			/// </summary>
			public bool UPCANumberSys			//UPC-A number system
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uUPCANumberSys = GetConfigItem("UPCEAN.UPCANumberSys", _scannerPort);
					if (uUPCANumberSys.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCANumberSys=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same "1"/"0" encoding, applied to the UPCEAN.UPCENumberSys item.
			/// </summary>
			public bool UPCENumberSys				//UPC-E number system
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uUPCENumberSys = GetConfigItem("UPCEAN.UPCENumberSys", _scannerPort);
					if (uUPCENumberSys.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCENumberSys=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same "1"/"0" encoding, applied to the UPCEAN.UPCALeadingZero item.
			/// </summary>
			public bool UPCALeadingZero				//UPC-A leading zero
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uUPCALeadingZero = GetConfigItem("UPCEAN.UPCALeadingZero", _scannerPort);
					if (uUPCALeadingZero.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCALeadingZero=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// The transmit-as flags below each control one separate item, using the same "1"/"0"
			/// encoding.
			/// </summary>
			public bool UPCAXmitAsEan13				//UPC-A transmit as EAN/JAN-13
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uUPCAXmitAsEan13 = GetConfigItem("UPCEAN.UPCAXmitAsEan13", _scannerPort);
					if (uUPCAXmitAsEan13.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCAXmitAsEan13=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same encoding, applied to the UPCEAN.UPCEXmitAsUPCA item.
			/// </summary>
			public bool UPCEXmitAsUPCA				//UPC-E transmit as UPC-A
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uUPCEXmitAsUPCA = GetConfigItem("UPCEAN.UPCEXmitAsUPCA", _scannerPort);
					if (uUPCEXmitAsUPCA.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCEXmitAsUPCA=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same encoding, applied to the UPCEAN.Ean8XmitAsEan13 item.
			/// </summary>
			public bool Ean8XmitAsEan13				//EAN/JAN-8 transmit as EAN/JAN-13
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEan8XmitAsEan13 = GetConfigItem("UPCEAN.Ean8XmitAsEan13", _scannerPort);
					if (uEan8XmitAsEan13.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Ean8XmitAsEan13=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// The three conversion flags below each have their own key, so enabling one does not
			/// change the others in this code.
			/// </summary>
			public bool IsbnConversionForEan13				//ISBN conversion for EAN/JAN-13
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uIsbnConversionForEan13 = GetConfigItem("UPCEAN.IsbnConversionForEan13", _scannerPort);
					if (uIsbnConversionForEan13.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.IsbnConversionForEan13=", temp.ToString(), _scannerPort);
				}
			}
			public bool IsmnConversionForEan13				//ISMN conversion for EAN/JAN-13
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uIsmnConversionForEan13 = GetConfigItem("UPCEAN.IsmnConversionForEan13", _scannerPort);
					if (uIsmnConversionForEan13.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.IsmnConversionForEan13=", temp.ToString(), _scannerPort);
				}
			}
			public bool IssnConversionForEan13				//ISSN conversion for EAN/JAN-13
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uIssnConversionForEan13 = GetConfigItem("UPCEAN.IssnConversionForEan13", _scannerPort);
					if (uIssnConversionForEan13.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.IssnConversionForEan13=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same "1"/"0" encoding, applied to the UPCEAN.GtinCompliant item.
			/// </summary>
			public bool GtinCompliant				//GTIN compliant
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uGtinCompliant = GetConfigItem("UPCEAN.GtinCompliant", _scannerPort);
					if (uGtinCompliant.CompareTo("1") == 0) return true;
					return false;											
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.GtinCompliant=", temp.ToString(), _scannerPort);
				}
			}
            /// <summary>
            /// The four symbology ID enums share the numbering 0 to 2 used by the Code 39
            /// ESymbologyId. Each setter checks against its own enum's UserDefined and Disable
            /// members.
            /// </summary>
            public enum EUPCASymbologyId                //UPC-A Symbology ID
            {
                Disable = 0,
                AIMISO_IECStandard = 1,
                UserDefined = 2
            }
            public enum EUPCESymbologyId                //UPC-E Symbology ID				
			{
				Disable 				= 0,
				AIMISO_IECStandard 		= 1,
				UserDefined 			= 2
			}
            public enum EEan8SymbologyId                //EAN/JAN-8 Symbology ID				
			{
				Disable 				= 0,
				AIMISO_IECStandard 		= 1,
				UserDefined 			= 2
			}
			public enum EEan13SymbologyId               //EAN/JAN-13 Symbology ID				
			{
				Disable 				= 0,
				AIMISO_IECStandard 		= 1,
				UserDefined 			= 2
			}
			/// <summary>
			/// Maps a stored "N" to Disable (0) and parses any other text as a number, the same way
			/// as the Code 39 symbologyId.
			/// </summary>
			public EUPCASymbologyId uPCASymbologyId			//UPC-A symbology ID
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uUPCASymbologyId = GetConfigItem("UPCEAN.UPCASymbologyId", _scannerPort);
					if (uUPCASymbologyId != "N")
					{
						temp = System.Convert.ToInt32(uUPCASymbologyId); 
					} 
					return (EUPCASymbologyId)temp;														
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Values outside 0 to 2 are reported as INVALID_VALUE. Unlike the Code 39
					// setters, there is no return here, and the write below follows.
					if (value > EUPCASymbologyId.UserDefined || value < EUPCASymbologyId.Disable)
					{
						CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					} 
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCASymbologyId=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Stores the raw text of the UPC-A user-defined ID, with no parsing in either
			/// direction.
			/// </summary>
			public string UPCAUserDefinedSymId 					//UPCAUserDefinedSymId		
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string temp = GetConfigItem("UPCEAN.UPCAUserDefinedSymId", _scannerPort);
					return temp;
				}
				set
				{		
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Text longer than four characters passes -10 to CheckSymbologySetOrGet before
					// the write. A null value throws NullReferenceException at the Length check.
					if (value.Length > 4)
						CheckSymbologySetOrGet(-10);
                    SetConfigItem("UPCEAN.UPCAUserDefinedSymId=", value, _scannerPort);
				}
			}
			/// <summary>
			/// Same "N" handling and 0 to 2 check as uPCASymbologyId, applied to the
			/// UPCEAN.UPCESymbologyId item.
			/// </summary>
			public EUPCESymbologyId uPCESymbologyId			//UPC-E symbology ID
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uUPCESymbologyId = GetConfigItem("UPCEAN.UPCESymbologyId", _scannerPort);
					if (uUPCESymbologyId != "N")
					{
						temp = System.Convert.ToInt32(uUPCESymbologyId); 
					} 
					return (EUPCESymbologyId)temp;														
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value > EUPCESymbologyId.UserDefined || value < EUPCESymbologyId.Disable)
					{
						CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					} 
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.UPCESymbologyId=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// This setter has no length check, so any string, including one longer than four
			/// characters, is passed to SetConfigItem as it is.
			/// </summary>
			public string UPCEUserDefinedSymId 					//UPCEUserDefinedSymId		
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string temp = GetConfigItem("UPCEAN.UPCEUserDefinedSymId", _scannerPort);
					return temp;
				}
				set
				{		
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    SetConfigItem("UPCEAN.UPCEUserDefinedSymId=", value, _scannerPort);
				}
			}

		
			/// <summary>
			/// Same "N" handling and 0 to 2 check as uPCASymbologyId, applied to the
			/// UPCEAN.Ean8SymbologyId item.
			/// </summary>
			public EEan8SymbologyId ean8SymbologyId			//EAN/JAN-8 symbology ID
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uEan8SymbologyId = GetConfigItem("UPCEAN.Ean8SymbologyId", _scannerPort);
					if (uEan8SymbologyId != "N")
					{
						temp = System.Convert.ToInt32(uEan8SymbologyId); 
					} 
					return (EEan8SymbologyId)temp;														
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value > EEan8SymbologyId.UserDefined || value < EEan8SymbologyId.Disable)
					{
						CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					} 
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Ean8SymbologyId=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Stores the raw text with no length check, like UPCEUserDefinedSymId.
			/// </summary>
			public string Ean8UserDefinedSymId 					//Ean8UserDefinedSymId		
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string temp = GetConfigItem("UPCEAN.Ean8UserDefinedSymId", _scannerPort);
					return temp;
				}
				set
				{		
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    SetConfigItem("UPCEAN.Ean8UserDefinedSymId=", value, _scannerPort);
				}
			}
			/// <summary>
			/// Same "N" handling and 0 to 2 check as uPCASymbologyId, applied to the
			/// UPCEAN.Ean13SymbologyId item.
			/// </summary>
			public EEan13SymbologyId ean13SymbologyId			//EAN/JAN-13 symbology ID
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uEan13SymbologyId = GetConfigItem("UPCEAN.Ean13SymbologyId", _scannerPort);
					if (uEan13SymbologyId != "N")
					{
						temp = System.Convert.ToInt32(uEan13SymbologyId); 
					} 
					return (EEan13SymbologyId)temp;														
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					if (value > EEan13SymbologyId.UserDefined || value < EEan13SymbologyId.Disable)
					{
						CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					} 
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Ean13SymbologyId=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Stores the raw text with no length check, like UPCEUserDefinedSymId.
			/// </summary>
			public string Ean13UserDefinedSymId 					//Ean13UserDefinedSymId		
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string temp = GetConfigItem("UPCEAN.Ean13UserDefinedSymId", _scannerPort);
					return temp;
				}
				set
				{		
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
                    SetConfigItem("UPCEAN.Ean13UserDefinedSymId=", value, _scannerPort);
				}
			}
			#endregion
		
        }
		#endregion
 // CSymbology.CUPCEAN.

		#region   CEANUPC
        public partial class CEANUPC
        {
            #region Declaration
            /// <summary>
            /// This class's own port, separate from the one held by any CUPCEAN instance. It stays
            /// null until it is set through the constructor or setScannerPort.
            /// </summary>
            private string _scannerPort = null;
            #endregion

            #region constructor
			public void setScannerPort(string scannerPort)
            {
                //check scanner port before setting
                CSymbology.CheckSymbologyScannerName(scannerPort);

                // Stored only after the port check returns. This replaces the port for every
                // property access that follows.
                _scannerPort = scannerPort;
            }

            public CEANUPC(string scannerPort)
            {
                //check scanner port before setting
                CSymbology.CheckSymbologyScannerName(scannerPort);

                // Same check-then-store sequence as setScannerPort, so a newly built instance is
                // ready to use.
                _scannerPort = scannerPort;
            }
            #endregion

            /// <summary>
            /// Uses the same UPCEAN.EnableUPCA key as CUPCEAN. A value written through either class
            /// is what the other reads for the same port.
            /// </summary>
            public bool EnableUPCA					//Enable/Disable UPC-A
			{
				get
				{			
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableUPCA = GetConfigItem("UPCEAN.EnableUPCA", _scannerPort);
					if (uEnableUPCA.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableUPCA=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same exact-"1" read and "1"/"0" write, applied to the shared UPCEAN.EnableUPCE item.
			/// </summary>
			public bool EnableUPCE					//Enable/Disable UPC-E
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableUPCE = GetConfigItem("UPCEAN.EnableUPCE", _scannerPort);
					if (uEnableUPCE.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableUPCE=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same encoding, applied to the shared UPCEAN.EnableEan8 item.
			/// </summary>
			public bool EnableEan8					//Enable/Disable EAN/JAN-8
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableEan8 = GetConfigItem("UPCEAN.EnableEan8", _scannerPort);
					if (uEnableEan8.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableEan8=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same encoding, applied to the shared UPCEAN.EnableEan13 item.
			/// </summary>
			public bool EnableEan13					//Enable/Disable EAN/JAN-13
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableEan13 = GetConfigItem("UPCEAN.EnableEan13", _scannerPort);
					if (uEnableEan13.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableEan13=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Same encoding, applied to the shared UPCEAN.EnableUPCE1 item.
			/// </summary>
			public bool EnableUPCE1					//Enable/Disable UPC-E1
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uEnableUPCE1 = GetConfigItem("UPCEAN.EnableUPCE1", _scannerPort);
					if (uEnableUPCE1.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.EnableUPCE1=", temp.ToString(), _scannerPort);
				}
			}

			/// <summary>
			/// Reads and writes the same UPCEAN.Add_onDigits item as CUPCEAN.addOnDigits, with the
			/// same unchecked cast on read.
			/// </summary>
			public EAddOnDigits addOnDigits		//Add on digits(EAN/JAN/UPC type code only)
			{
				get
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp=0;
					string uAddOnDigits = GetConfigItem("UPCEAN.Add_onDigits", _scannerPort);
					temp = System.Convert.ToInt32(uAddOnDigits);
					return (EAddOnDigits)temp;
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					// Only 0 and 1 are in range. An out-of-range value is reported as
					// INVALID_VALUE, and the write below still follows with no return.
					if (value > EAddOnDigits.ControlledByAddOnDigits || value < EAddOnDigits.TransmitIfFound)
					{
                        CheckSymbologySetOrGet((int)eSymbologyStatus.INVALID_VALUE);
					}; 
					int temp = Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Add_onDigits=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Shares the UPCEAN.Add_on2DigitsActive item with CUPCEAN. True is read only for the
			/// exact text "1".
			/// </summary>
			public bool AddOn2DigitsActive			//Activate add on 2 (EAN/JAN/UPC type code only)
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uAddOn2DigitsActive = GetConfigItem("UPCEAN.Add_on2DigitsActive", _scannerPort);
					if (uAddOn2DigitsActive.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Add_on2DigitsActive=", temp.ToString(), _scannerPort);
				}
			}
			/// <summary>
			/// Shares the UPCEAN.Add_on5DigitsActive item with CUPCEAN and uses the same "1"/"0"
			/// encoding.
			/// </summary>
			public bool AddOn5DigitsActive			//Activate add on 5 (EAN/JAN/UPC type code only)
			{
				get
				{				
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					string uAddOn5DigitsActive = GetConfigItem("UPCEAN.Add_on5DigitsActive", _scannerPort);
					if (uAddOn5DigitsActive.CompareTo("1") == 0) return true;
					return false;																	
				}
				set
				{
                    CSymbology.CheckSymbologyScannerName(_scannerPort);
					int temp = System.Convert.ToInt32(value);
                    SetConfigItem("UPCEAN.Add_on5DigitsActive=", temp.ToString(), _scannerPort);
				}
			}
        }
        #endregion
 // CSymbology.CEANUPC.
	}
 // CSymbology.
}
