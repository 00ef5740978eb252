public enum Code128ReaderTolerance
{
    Noisy, Typical, White
}
