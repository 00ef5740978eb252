/*
 * Groups one nested configuration class per barcode symbology inside the partial CSymbology class.
 * Each class is made of write-only properties plus a setScannerPort method. Every setter and every
 * setScannerPort body is empty, so an assigned value is not stored, checked or passed on, and a
 * later read cannot observe it. The nested classes declare no fields, so instances share no state
 * with one another or with the enclosing CSymbology. No call order is required: properties and
 * setScannerPort can be used in any sequence, any number of times, with the same outcome.
 */
namespace Intermec.DataCollection
{
    public partial class CSymbology
    {
        #region Code 39
        /// <summary>
        /// Code 39 settings. Outside the outer class the type is reached as CSymbology.CCODE39.
        /// Instances come from the implicit public parameterless constructor, since none is
        /// declared.
        /// </summary>
        public class CCODE39
        {
            /// <summary>
            /// Enable has only a setter, so code that reads it does not compile. A caller that
            /// needs the current state has to keep its own copy.
            /// </summary>
            public bool Enable { set { } }
            public Code39FullAsciiConversion fullAsciiConversion { set { } }
            public bool StartStopTransmission { set { } }
            public Code39StartCharacter startCharacter { set { } }
            public Code39VerifyCheckDigit verifyCheckDigit { set { } }
            public bool TransmitCheckDigit { set { } }
            public Code39ReadingRange readingRange { set { } }
            public Code39UnconventionalMode UnconventionalCode39 { set { } }
            public Code39ReadingTolerance readingTolerance { set { } }
            /// <summary>
            /// lengthMode sits beside length1, length2 and length3, but the empty setters link none
            /// of them. Any int is accepted with no exception, including zero, negatives and
            /// int.MaxValue, and no order between the mode and the lengths is enforced.
            /// </summary>
            public Code39LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            /// <summary>
            /// symbologyId takes a Code39SymbologyId enum while UserDefinedSymbologyId takes a free
            /// string. Neither setter looks at the other, so both can be assigned without any
            /// conflict being raised.
            /// </summary>
            public Code39SymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            /// <summary>
            /// CodeMark is a plain string; null and empty values pass through the empty setter
            /// without an exception.
            /// </summary>
            public string CodeMark { set { } }

            /// <summary>
            /// setScannerPort takes the port as a string and ignores it. It does not touch the
            /// properties above, so calling it before or after them gives the same result.
            /// </summary>
            public void setScannerPort( string port ){ }
        }
        #endregion

        #region Common Code for UPC/EAN
        /// <summary>
        /// UPC/EAN settings for UPC-A, UPC-E, UPC-E1, EAN-8 and EAN-13 in one class. Its members
        /// run parallel to CEANUPC but use the UpcEan-prefixed enum types.
        /// </summary>
        public class CUPCEAN
        {
            public bool EnableUPCA { set { } }
            public bool EnableUPCE { set { } }
            public bool EnableEan8 { set { } }
            public bool EnableEan13 { set { } }
            public bool EnableUPCE1 { set { } }
            /// <summary>
            /// addOnDigits and the AddOn2DigitsActive and AddOn5DigitsActive flags are independent
            /// setters. Nothing reconciles the enum value with the two flags.
            /// </summary>
            public UpcEanAddOnDigits addOnDigits { set { } }
            public bool AddOn2DigitsActive { set { } }
            public bool AddOn5DigitsActive { set { } }
            /// <summary>
            /// addOnSecurity is an int with no range check, so any value from int.MinValue to
            /// int.MaxValue is accepted.
            /// </summary>
            public int addOnSecurity { set { } }
            public bool UPCACheckDigit { set { } }
            public bool UPCECheckDigit { set { } }
            public bool Ean8CheckDigit { set { } }
            public bool Ean13CheckDigit { set { } }
            public bool UPCANumberSys { set { } }
            public bool UPCENumberSys { set { } }
            /// <summary>
            /// UPCALeadingZero appears here but has no counterpart in CEANUPC.
            /// </summary>
            public bool UPCALeadingZero { set { } }
            public bool UPCAXmitAsEan13 { set { } }
            public bool UPCEXmitAsUPCA { set { } }
            public bool Ean8XmitAsEan13 { set { } }
            public bool IsbnConversionForEan13 { set { } }
            public bool IsmnConversionForEan13 { set { } }
            public bool IssnConversionForEan13 { set { } }
            public bool GtinCompliant { set { } }
            /// <summary>
            /// Each code type gets an enum identifier and a string user-defined identifier. This
            /// class carries no CodeMark strings, unlike CEANUPC.
            /// </summary>
            public UpcEanUpcASymbologyId uPCASymbologyId { set { } }
            public string UPCAUserDefinedSymId { set { } }
            public UpcEanUpcESymbologyId uPCESymbologyId { set { } }
            public string UPCEUserDefinedSymId { set { } }
            public UpcEanEan8SymbologyId ean8SymbologyId { set { } }
            public string Ean8UserDefinedSymId { set { } }
            public UpcEanEan13SymbologyId ean13SymbologyId { set { } }
            public string Ean13UserDefinedSymId { set { } }
            /// <summary>
            /// Takes the port string and does nothing with it, whether it is called before or after
            /// the properties.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Common Code for EAN/UPC
        /// <summary>
        /// Mirrors CUPCEAN with EanUpc-prefixed enum types, adds a CodeMark string for each of the
        /// four code types, and drops UPCALeadingZero. Code that moves between the two classes has
        /// to account for these differences and for enum values that are not interchangeable.
        /// </summary>
        public class CEANUPC
        {
            public bool EnableUPCA { set { } }
            public bool EnableUPCE { set { } }
            public bool EnableEan8 { set { } }
            public bool EnableEan13 { set { } }
            public bool EnableUPCE1 { set { } }
            /// <summary>
            /// EanUpcAddOnDigits is a different type from CUPCEAN's UpcEanAddOnDigits, so a value
            /// of one cannot be assigned here without conversion.
            /// </summary>
            public EanUpcAddOnDigits addOnDigits { set { } }
            public bool AddOn2DigitsActive { set { } }
            public bool AddOn5DigitsActive { set { } }
            public int addOnSecurity { set { } }
            public bool UPCACheckDigit { set { } }
            public bool UPCECheckDigit { set { } }
            public bool Ean8CheckDigit { set { } }
            public bool Ean13CheckDigit { set { } }
            public bool UPCANumberSys { set { } }
            public bool UPCENumberSys { set { } }
            public bool UPCAXmitAsEan13 { set { } }
            public bool UPCEXmitAsUPCA { set { } }
            public bool Ean8XmitAsEan13 { set { } }
            public bool IsbnConversionForEan13 { set { } }
            public bool IsmnConversionForEan13 { set { } }
            public bool IssnConversionForEan13 { set { } }
            public bool GtinCompliant { set { } }
            public EanUpcUpcASymbologyId uPCASymbologyId { set { } }
            public string UPCAUserDefinedSymId { set { } }
            /// <summary>
            /// The per-type CodeMark strings for UPC-A, UPC-E, EAN-8 and EAN-13 are separate
            /// setters; assigning one has no effect on the others.
            /// </summary>
            public string UPCACodeMark { set { } }
            public EanUpcUpcESymbologyId uPCESymbologyId { set { } }
            public string UPCEUserDefinedSymId { set { } }
            public string UPCECodeMark { set { } }
            public EanUpcEan8SymbologyId ean8SymbologyId { set { } }
            public string Ean8UserDefinedSymId { set { } }
            public string Ean8CodeMark { set { } }
            public EanUpcEan13SymbologyId ean13SymbologyId { set { } }
            public string Ean13UserDefinedSymId { set { } }
            public string Ean13CodeMark { set { } }
            /// <summary>
            /// Ignores its string argument, like setScannerPort in every other class here.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Code 128
        /// <summary>
        /// Code 128 settings, with the EAN-128, GS1-128 and ISBT 128 variants covered in one class.
        /// </summary>
        public class CCODE128
        {
            public bool Enable { set { } }
            /// <summary>
            /// Ean128 and GS1_128 are separate bool setters, as are their Identifier counterparts.
            /// Setting one does not change the other, so a caller that wants the two kept in step
            /// has to assign both.
            /// </summary>
            public bool Ean128 { set { } }
            public bool GS1_128 { set { } }
            public bool Ean128Identifier { set { } }
            public bool GS1_128Identifier { set { } }
            public bool ISBT128 { set { } }
            /// <summary>
            /// isbtConcatTrans is an enum while ConcatenateISBTCodes is a bool, and neither setter
            /// consults the other.
            /// </summary>
            public Code128IsbtConcatTransmission isbtConcatTrans { set { } }
            public bool ConcatenateISBTCodes { set { } }
            public bool GTINcompliant { set { } }
            public Code128CheckDigitVerify checkDigitVerify { set { } }
            public Code128ReaderTolerance readerTolerance { set { } }
            public bool UCCEANCode128SymId { set { } }
            public bool ISBTSymId { set { } }
            /// <summary>
            /// lengthMode and length1 to length3 accept any values in any order; no length is
            /// compared with another or with the mode.
            /// </summary>
            public Code128LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public Code128SymbologyId symbologyId { set { } }
            /// <summary>
            /// Code 128, EAN-128 and GS1-128 each have their own user-defined identifier string,
            /// and none defaults from another.
            /// </summary>
            public string Code128UserDefSymId { set { } }
            public string Ean128UserDefSymId { set { } }
            public string GS1_128UserDefSymId { set { } }
            /// <summary>
            /// Fnc1Conversion takes a string rather than a bool, so any text, including null, is
            /// accepted.
            /// </summary>
            public string Fnc1Conversion { set { } }            
            public string Code128CodeMark { set { } }
            public string GS1_128CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Interleaved Two of Five
        /// <summary>
        /// Interleaved 2 of 5 settings. caseCode, verifyCheckDigit, readingTolerance, lengthMode
        /// and symbologyId each take an enum of their own, so a value from another symbology's enum
        /// does not compile here.
        /// </summary>
        public class CINTERLEAVED2OF5
        {
            public bool Enable { set { } }
            public Interleaved2of5CaseCode caseCode { set { } }
            public Interleaved2of5VerifyCheckDigit verifyCheckDigit { set { } }
            /// <summary>
            /// TransmitCheckDigit is a bool separate from the verifyCheckDigit enum, and no
            /// combination of the two is rejected.
            /// </summary>
            public bool TransmitCheckDigit { set { } }
            public Interleaved2of5ReadingTolerance readingTolerance { set { } }
            public Interleaved2of5LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public Interleaved2of5SymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Code93
        /// <summary>
        /// Code 93 has only enable, length, identifier and CodeMark settings; it has no check digit
        /// properties.
        /// </summary>
        public class CCODE93
        {
            public bool Enable { set { } }
            public Code93LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public Code93SymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Codabar
        /// <summary>
        /// Codabar settings. Start/stop handling is split across startStopTransmit,
        /// transmitAbcStartStop and transmitConcatStartStop, each a separate enum setter.
        /// </summary>
        public class CCODABAR
        {
            public bool Enable { set { } }
            public CodabarType codabarType { set { } }
            public CodabarStartStopTransmit startStopTransmit { set { } }
            public bool CLSILibrarySystem { set { } }
            public bool VerifyCheckDigit { set { } }
            public bool TransmitCheckDigit { set { } }
            public CodabarTransmitAbcStartStop transmitAbcStartStop { set { } }
            public CodabarTransmitConcatStartStop transmitConcatStartStop { set { } }
            /// <summary>
            /// concatenation and concatenationMode are independent enum setters; assigning a mode
            /// while concatenation is off raises nothing.
            /// </summary>
            public CodabarConcatenation concatenation { set { } }
            public CodabarConcatenationMode concatenationMode { set { } }
            public CodabarLengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public CodabarSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Code 2 or 5
        /// <summary>
        /// Code 2 of 5 settings with the same enable, check digit, length and identifier layout as
        /// CINTERLEAVED2OF5. It has format in place of caseCode and no reading tolerance.
        /// </summary>
        public class CCODE2OF5
        {
            public bool Enable { set { } }
            public Code2of5Format format { set { } }
            public Code2of5VerifyCheckDigit verifyCheckDigit { set { } }
            public bool TransmitCheckDigit { set { } }
            public Code2of5LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public Code2of5SymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Modified Plesssey
        /// <summary>
        /// MSI settings whose members match CCODE11 one for one: check digit verify and transmit, a
        /// length mode with three lengths, an identifier pair and CodeMark.
        /// </summary>
        public class CMSI
        {
            public bool Enable { set { } }
            public MsiVerifyCheckDigit verifyCheckDigit { set { } }
            public bool TransmitCheckDigit { set { } }
            public MsiLengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public MsiSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region PLESSEY
        /// <summary>
        /// Plessey settings. Unlike CMSI there is no verifyCheckDigit setter, only
        /// TransmitCheckDigit, plus an UnconventionalStop enum.
        /// </summary>
        public class CPLESSEY
        {
            public bool Enable { set { } }
            public PlesseyUnconventionalStop UnconventionalStop { set { } }
            public bool TransmitCheckDigit { set { } }
            public PlesseyLengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public PlesseySymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Code 11
        /// <summary>
        /// Code 11 settings, laid out the same way as CMSI but typed with Code11-prefixed enums.
        /// </summary>
        public class CCODE11
        {
            public bool Enable { set { } }
            public Code11VerifyCheckDigit verifyCheckDigit { set { } }
            public bool TransmitCheckDigit { set { } }
            public Code11LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public Code11SymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion        

        #region Matrix2of5
        /// <summary>
        /// Matrix 2 of 5 has no symbologyId enum property; the identifier is set only through the
        /// UserDefinedSymbologyId string.
        /// </summary>
        public class CMATRIX2OF5
        {
            public bool Enable { set { } }
            public Matrix2of5StartStop StartStop { set { } }
            public Matrix2of5LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Telepen
        /// <summary>
        /// Telepen, like CMATRIX2OF5, has no symbologyId enum and relies on the
        /// UserDefinedSymbologyId string. It adds a format enum.
        /// </summary>
        public class CTELEPEN
        {
            public bool Enable { set { } }
            public TelepenFormat format { set { } }
            public TelepenLengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Pdf417
        /// <summary>
        /// PDF417 settings. The bool setters from MacroPDFBuffered to ChecksumTransmitted are
        /// independent of each other, so no one flag implies or clears another.
        /// </summary>
        public class CPDF417
        {
            public bool Enable { set { } }
            public bool MacroPDFBuffered { set { } }
            public bool ControlHeaderTransmission { set { } }
            public bool OptionalFieldsFileNameXmit { set { } }
            public bool SegmentCountTransmitted { set { } }
            public bool TimeStampTransmitted { set { } }
            public bool SenderTransmitted { set { } }
            public bool AddresseeTransmitted { set { } }
            public bool FileSizeTransmitted { set { } }
            public bool ChecksumTransmitted { set { } }
            public Pdf417SymbologyId symbologyId { set { } }
            /// <summary>
            /// PDFWithDataLengthID0 takes its own Pdf417DataLengthId0 enum, separate from
            /// symbologyId.
            /// </summary>
            public Pdf417DataLengthId0 PDFWithDataLengthID0 { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion Pdf417

        #region Micro Pdf 417
        /// <summary>
        /// MicroPDF417 exposes only Enable, MicroPDFCode128Emulation and the two identifier
        /// strings; it has no symbologyId enum.
        /// </summary>
        public class CMICROPDF417
        {
            public bool Enable { set { } }
            public bool MicroPDFCode128Emulation { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion        

        #region Maxicode
        /// <summary>
        /// MaxiCode settings; Mode0 is a single bool rather than an enum.
        /// </summary>
        public class CMAXICODE
        {
            public bool Enable { set { } }
            public bool Mode0 { set { } }
            public MaxicodeSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Data Matrix
        /// <summary>
        /// Data Matrix settings; MirroredLabels is an enum, not a bool, so it may hold more than
        /// two choices.
        /// </summary>
        public class CDATAMATRIX
        {
            public bool Enable { set { } }
            public DataMatrixMirroredLabels MirroredLabels { set { } }
            public DataMatrixSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion        

        #region Qrcode
        /// <summary>
        /// QR Code settings; ReverseVideo and UnconventionalQRCode take separate enums and are set
        /// independently.
        /// </summary>
        public class CQRCODE
        {
            public bool Enable { set { } }
            public QrCodeReverseVideo ReverseVideo { set { } }
            public QrCodeUnconventionalMode UnconventionalQRCode { set { } }
            public QrCodeSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Rss14
        /// <summary>
        /// RSS-14 has the same members as CGS1DATABAROMNIDIRECTIONAL except that it lacks a
        /// CodeMark setter. The RSS Limited and RSS Expanded pairs below split the same way.
        /// </summary>
        public class CRSS14
        {
            public bool Enable { set { } }
            public Rss14SymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region GS1 Databar Omnidirectional
        /// <summary>
        /// Same shape as CRSS14 plus CodeMark. It uses its own Gs1DataBarOmnidirectionalSymbologyId
        /// type, so identifier values are not interchangeable with Rss14SymbologyId.
        /// </summary>
        public class CGS1DATABAROMNIDIRECTIONAL
        {
            public bool Enable { set { } }
            public Gs1DataBarOmnidirectionalSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Rss Limited
        /// <summary>
        /// RSS Limited settings without a CodeMark setter; CGS1DATABARLIMITED adds one.
        /// </summary>
        public class CRSSLIMITED
        {
            public bool Enable { set { } }
            public RssLimitedSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region GS1 Databar Limited
        /// <summary>
        /// Same members as CRSSLIMITED plus CodeMark, typed with Gs1DataBarLimitedSymbologyId.
        /// </summary>
        public class CGS1DATABARLIMITED
        {
            public bool Enable { set { } }
            public Gs1DataBarLimitedSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Rss Expanded
        /// <summary>
        /// RSS Expanded settings without a CodeMark setter; CGS1DATABAREXPANDED adds one.
        /// </summary>
        public class CRSSEXPANDED
        {
            public bool Enable { set { } }
            public RssExpandedSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region GS1 Databar  Expanded
        /// <summary>
        /// Same members as CRSSEXPANDED plus CodeMark, typed with Gs1DataBarExpandedSymbologyId.
        /// </summary>
        public class CGS1DATABAREXPANDED
        {
            public bool Enable { set { } }
            public Gs1DataBarExpandedSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region CodablockA
        /// <summary>
        /// Codablock A and Codablock F each expose only Enable and the two identifier strings;
        /// neither has a symbologyId enum.
        /// </summary>
        public class CCODABLOCKA
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region CodablockF
        /// <summary>
        /// Same members as CCODABLOCKA.
        /// </summary>
        public class CCODABLOCKF
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region UCC Composite AB
        /// <summary>
        /// UCC composite settings. The C variant is turned on through EnableCompositeC and has its
        /// own UserDefinedSymbologyIdC, separate from the A/B identifier in UserDefinedSymbologyId.
        /// No CodeMark setter is present.
        /// </summary>
        public class CUCCCOMPOSITE
        {
            public bool Enable { set { } }
            public bool EnableCompositeC { set { } }
            public bool LinearOnlyXmitMode { set { } }
            public UccCompositeMsgDecode UPC_EANCompMsgDecode { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string UserDefinedSymbologyIdC { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region GS1 Composite AB
        /// <summary>
        /// Follows CUCCCOMPOSITE with GS1-based names. It adds CodeMark strings for both the A/B
        /// and C variants and an UnconventionalGS1Composite enum.
        /// </summary>
        public class CGS1COMPOSITE
        {
            public bool Enable { set { } }
            public bool EnableGS1CompositeC { set { } }
            public bool LinearOnlyXmitMode { set { } }
            public Gs1CompositeMsgDecode EAN_UPCCompMsgDecode { set { } }
            public Gs1CompositeUnconventionalMode UnconventionalGS1Composite { set { } }
            public string A_B_UserDefinedSymbologyId { set { } }
            public string A_B_CodeMark { set { } }
            public string C_UserDefinedSymbologyId { set { } }
            public string C_CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Postnet
        /// <summary>
        /// Postnet, Planet, BPO and Japan Post share one shape: Enable, TransmitCheckDigit,
        /// UserDefinedSymbologyId and CodeMark.
        /// </summary>
        public class CPOSTNET
        {
            public bool Enable { set { } }
            public bool TransmitCheckDigit { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Planet
        /// <summary>
        /// Same members as CPOSTNET.
        /// </summary>
        public class CPLANET
        {
            public bool Enable { set { } }
            public bool TransmitCheckDigit { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion
        #region BPO
        /// <summary>
        /// Same members as CPOSTNET.
        /// </summary>
        public class CBPO
        {
            public bool Enable { set { } }
            public bool TransmitCheckDigit { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Canada Post
        /// <summary>
        /// Canada Post, Australia Post and Dutch Post have no TransmitCheckDigit setter, only
        /// Enable and the two identifier strings.
        /// </summary>
        public class CCANADAPOST
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Australia Post
        public class CAUSTRALIAPOST
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Japan Post
        /// <summary>
        /// Same members as CPOSTNET.
        /// </summary>
        public class CJAPANPOST
        {
            public bool Enable { set { } }
            public bool TransmitCheckDigit { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Dutch Post
        /// <summary>
        /// Same members as CCANADAPOST.
        /// </summary>
        public class CDUTCHPOST
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Aztec
        /// <summary>
        /// Aztec settings. EAN128Emulation and GS1_128Emulation take separate enum types and are
        /// set independently, as are StructuredAppendMode and Runes.
        /// </summary>
        public class CAZTEC
        {
            public bool Enable { set { } }
            public AztecStructuredAppendMode StructuredAppendMode { set { } }
            public AztecRunes Runes { set { } }
            public AztecEan128Emulation EAN128Emulation { set { } }
            public AztecGs1128Emulation GS1_128Emulation { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region TLC39
        /// <summary>
        /// TLC39 settings with LinearOnlyXmitMode and an int ECISecurity.
        /// </summary>
        public class CTLC39
        {
            public bool Enable { set { } }
            public bool LinearOnlyXmitMode { set { } }
            /// <summary>
            /// ECISecurity has no range check; the empty setter accepts zero, negatives and
            /// int.MaxValue alike.
            /// </summary>
            public int ECISecurity { set { } }

            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }

            public void setScannerPort(string port) { }
        }
        #endregion

        #region Sweden Post
        /// <summary>
        /// Sweden Post, Info Mail, Intelligent Mail and Chinese 2 of 5 share the minimal shape of
        /// Enable plus the two identifier strings.
        /// </summary>
        public class CSWEDENPOST
        {
            /// <summary>
            /// Enables or disables the Sweden Post barcode.
            /// </summary>
            public bool Enable { set { } }
            /// <summary>
            /// This property sets the Users defined symbology identifier that identifies the Sweden Post barcode.
            /// </summary>
            public string UserDefinedSymbologyId { set { } }
            /// <summary>
            /// This property sets the Code Mark of the symbology.This property is used to specify the 
            /// data format description character.
            /// </summary>
            public string CodeMark { set { } }

            /// <summary>
            /// Unlike the properties above, setScannerPort has no documentation. It takes the port
            /// string and does nothing with it.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Info Mail
        /// <summary>
        /// Same members as CSWEDENPOST.
        /// </summary>
        public class CINFOMAIL
        {
            /// <summary>
            /// If the value of the Enable is set to false Info Mail will be disabled .If the value of the Enable
            /// is set to true Info Mail will be enabled.
            /// </summary>
            public bool Enable { set { } }
            /// <summary>
            /// This property sets the Users defined symbology identifier that identifies the Info Mail barcode.
            /// </summary>
            public string UserDefinedSymbologyId { set { } }
            /// <summary>
            /// This property sets the Code Mark of the symbology.This property is used to specify the 
            /// data format description character.
            /// </summary>
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Intelligent Mail
        /// <summary>
        /// Same members as CSWEDENPOST.
        /// </summary>
        public class CINTELLIGENTMAIL
        {
            /// <summary>
            /// If the value of the Enable is set to false Intelligent Mail will be disabled .If the value of the Enable
            /// is set to true Intelligent Mail will be enabled.
            /// </summary>
            public bool Enable { set { } }
            /// <summary>
            /// This property sets the Users defined symbology identifier that identifies the Intelligent Mail barcode.
            /// </summary>
            public string UserDefinedSymbologyId { set { } }
            /// <summary>
            /// This property sets the Code Mark of the symbology.This property is used to specify the 
            /// data format description character.
            /// </summary>
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion

        #region Chinese 2 of 5
        /// <summary>
        /// Same members as CSWEDENPOST, under the Chinese 2 of 5 region.
        /// </summary>
        public class CHANXIN
        {
            /// <summary>
            /// Enables or disables the Chinese 2 of 5 barcode.
            /// </summary>
            public bool Enable { set { } }            
            /// <summary>
            /// This property sets the Users defined symbology identifier that identifies the Chinese 2 of 5 barcode.
            /// </summary>
            public string UserDefinedSymbologyId { set { } }
            /// <summary>
            /// This property sets the Code Mark of the symbology.This property is used to specify the 
            /// data format description character.
            /// </summary>
            public string CodeMark { set { } }

            /// <summary>
            /// Accepts and ignores the port string.
            /// </summary>
            public void setScannerPort(string port) { }
        }
        #endregion
    }
}
