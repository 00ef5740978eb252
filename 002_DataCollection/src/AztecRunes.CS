public enum AztecRunes
{
    Off, RunesNotSupported, RunesTreatedAsBinary
}
