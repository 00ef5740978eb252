public enum Interleaved2of5VerifyCheckDigit
{
    OneCheckDigit, TwoCheckDigits, NoCheckDigitVerification, OptionalCheck
}
