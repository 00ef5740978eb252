public enum Code39VerifyCheckDigit
{
    Off, Optional, Required
}
