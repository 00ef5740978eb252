public enum MsiVerifyCheckDigit
{
    OneCheckDigit, TwoCheckDigits, NoCheckDigitVerification
}
