public enum Code11VerifyCheckDigit
{
    OneCheckDigit, TwoCheckDigits, NoCheckDigitVerification
}
