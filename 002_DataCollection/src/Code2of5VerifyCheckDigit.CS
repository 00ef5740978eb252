public enum Code2of5VerifyCheckDigit
{
    OneCheckDigit, TwoCheckDigits, NoCheckDigitVerification
}
