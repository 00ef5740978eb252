public enum Code39ReadingTolerance
{
    Noisy, Typical, White
}
