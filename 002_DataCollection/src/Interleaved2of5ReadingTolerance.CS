public enum Interleaved2of5ReadingTolerance
{
    Noisy, Typical, White
}
