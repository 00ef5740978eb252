namespace Intermec.DataCollection
{
    public class CSymbology
    {
        public string scannerPort { set { } }
        public void EnableSymbologyExceptions(bool enable) { }
        protected static void CheckSymbologySetOrGet(int value) { }
        public void EnableDataMapperLog(bool enable) { }
        public void SetCfgValuesFromFile(string fileName) { }
        public void EnableAll() { }
        public void DisableAll() { }

        public class CCODE39
        {
            public bool Enable
            {
                set { }
            }

            public Code39FullAsciiConversion fullAsciiConversion
            {
                set { }
            }

            public bool StartStopTransmission
            {
                set { }
            }

            public Code39StartCharacter startCharacter
            {
                set { }
            }

            public Code39VerifyCheckDigit verifyCheckDigit
            {
                set { }
            }

            public bool TransmitCheckDigit
            {
                set { }
            }

            public Code39ReadingRange readingRange
            {
                set { }
            }

            public Code39UnconventionalMode UnconventionalCode39
            {
                set { }
            }

            public Code39ReadingTolerance readingTolerance
            {
                set { }
            }

            public Code39LengthMode lengthMode
            {
                set { }
            }

            public int length1
            {
                set { }
            }

            public int length2
            {
                set { }
            }

            public int length3
            {
                set { }
            }

            public Code39SymbologyId symbologyId
            {
                set { }
            }

            public string UserDefinedSymbologyId
            {
                set { }
            }

            public string CodeMark
            {
                set { }
            }

            public void setScannerPort(string port) { }
        }

        public class CUPCEAN
        {
            public bool EnableUPCA { set { } }
            public bool EnableUPCE { set { } }
            public bool EnableEan8 { set { } }
            public bool EnableEan13 { set { } }
            public bool EnableUPCE1 { set { } }
            public UpcEanAddOnDigits addOnDigits { set { } }
            public bool AddOn2DigitsActive { set { } }
            public bool AddOn5DigitsActive { set { } }
            public int addOnSecurity { set { } }
            public bool UPCACheckDigit { set { } }
            public bool UPCECheckDigit { set { } }
            public bool Ean8CheckDigit { set { } }
            public bool Ean13CheckDigit { set { } }
            public bool UPCANumberSys { set { } }
            public bool UPCENumberSys { set { } }
            public bool UPCALeadingZero { set { } }
            public bool UPCAXmitAsEan13 { set { } }
            public bool UPCEXmitAsUPCA { set { } }
            public bool Ean8XmitAsEan13 { set { } }
            public bool IsbnConversionForEan13 { set { } }
            public bool IsmnConversionForEan13 { set { } }
            public bool IssnConversionForEan13 { set { } }
            public bool GtinCompliant { set { } }
            public UpcEanUpcASymbologyId uPCASymbologyId { set { } }
            public string UPCAUserDefinedSymId { set { } }
            public UpcEanUpcESymbologyId uPCESymbologyId { set { } }
            public string UPCEUserDefinedSymId { set { } }
            public UpcEanEan8SymbologyId ean8SymbologyId { set { } }
            public string Ean8UserDefinedSymId { set { } }
            public UpcEanEan13SymbologyId ean13SymbologyId { set { } }
            public string Ean13UserDefinedSymId { set { } }
            public void setScannerPort(string port) { }
        }

        public class CEANUPC
        {
            public bool EnableUPCA { set { } }
            public bool EnableUPCE { set { } }
            public bool EnableEan8 { set { } }
            public bool EnableEan13 { set { } }
            public bool EnableUPCE1 { set { } }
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
            public void setScannerPort(string port) { }
        }

        public class CCODE128
        {
            public bool Enable { set { } }
            public bool Ean128 { set { } }
            public bool GS1_128 { set { } }
            public bool Ean128Identifier { set { } }
            public bool GS1_128Identifier { set { } }
            public bool ISBT128 { set { } }
            public Code128IsbtConcatTransmission isbtConcatTrans { set { } }
            public bool ConcatenateISBTCodes { set { } }
            public bool GTINcompliant { set { } }
            public Code128CheckDigitVerify checkDigitVerify { set { } }
            public Code128ReaderTolerance readerTolerance { set { } }
            public bool UCCEANCode128SymId { set { } }
            public bool ISBTSymId { set { } }
            public Code128LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public Code128SymbologyId symbologyId { set { } }
            public string Code128UserDefSymId { set { } }
            public string Ean128UserDefSymId { set { } }
            public string GS1_128UserDefSymId { set { } }
            public string Fnc1Conversion { set { } }
            public string Code128CodeMark { set { } }
            public string GS1_128CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CINTERLEAVED2OF5
        {
            public bool Enable { set { } }
            public Interleaved2of5CaseCode caseCode { set { } }
            public Interleaved2of5VerifyCheckDigit verifyCheckDigit { set { } }
            public bool TransmitCheckDigit { set { } }
            public Interleaved2of5ReadingTolerance readingTolerance { set { } }
            public Interleaved2of5LengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public Interleaved2of5SymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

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
            public void setScannerPort(string port) { }
        }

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
            public CodabarConcatenation concatenation { set { } }
            public CodabarConcatenationMode concatenationMode { set { } }
            public CodabarLengthMode lengthMode { set { } }
            public int length1 { set { } }
            public int length2 { set { } }
            public int length3 { set { } }
            public CodabarSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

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
            public void setScannerPort(string port) { }
        }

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
            public void setScannerPort(string port) { }
        }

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
            public void setScannerPort(string port) { }
        }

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
            public void setScannerPort(string port) { }
        }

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
            public void setScannerPort(string port) { }
        }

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
            public void setScannerPort(string port) { }
        }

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
            public Pdf417DataLengthId0 PDFWithDataLengthID0 { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CMICROPDF417
        {
            public bool Enable { set { } }
            public bool MicroPDFCode128Emulation { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CMAXICODE
        {
            public bool Enable { set { } }
            public bool Mode0 { set { } }
            public MaxicodeSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CDATAMATRIX
        {
            public bool Enable { set { } }
            public DataMatrixMirroredLabels MirroredLabels { set { } }
            public DataMatrixSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CQRCODE
        {
            public bool Enable { set { } }
            public QrCodeReverseVideo ReverseVideo { set { } }
            public QrCodeUnconventionalMode UnconventionalQRCode { set { } }
            public QrCodeSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CRSS14
        {
            public bool Enable { set { } }
            public Rss14SymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public void setScannerPort(string port) { }
        }

        public class CGS1DATABAROMNIDIRECTIONAL
        {
            public bool Enable { set { } }
            public Gs1DataBarOmnidirectionalSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CRSSLIMITED
        {
            public bool Enable { set { } }
            public RssLimitedSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public void setScannerPort(string port) { }
        }

        public class CGS1DATABARLIMITED
        {
            public bool Enable { set { } }
            public Gs1DataBarLimitedSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CRSSEXPANDED
        {
            public bool Enable { set { } }
            public RssExpandedSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public void setScannerPort(string port) { }
        }

        public class CGS1DATABAREXPANDED
        {
            public bool Enable { set { } }
            public Gs1DataBarExpandedSymbologyId symbologyId { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CCODABLOCKA
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CCODABLOCKF
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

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

        public class CPOSTNET
        {
            public bool Enable { set { } }
            public bool TransmitCheckDigit { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CPLANET
        {
            public bool Enable { set { } }
            public bool TransmitCheckDigit { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CBPO
        {
            public bool Enable { set { } }
            public bool TransmitCheckDigit { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CCANADAPOST
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CAUSTRALIAPOST
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CJAPANPOST
        {
            public bool Enable { set { } }
            public bool TransmitCheckDigit { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CDUTCHPOST
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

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

        public class CTLC39
        {
            public bool Enable { set { } }
            public bool LinearOnlyXmitMode { set { } }
            public int ECISecurity { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CSWEDENPOST
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CINFOMAIL
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CINTELLIGENTMAIL
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }

        public class CHANXIN
        {
            public bool Enable { set { } }
            public string UserDefinedSymbologyId { set { } }
            public string CodeMark { set { } }
            public void setScannerPort(string port) { }
        }
    }
}
