public enum Code128CheckDigitVerify
{
    Off, OneCheckDigit, TwoCheckDigits, NoCheckDigitVerification
}
