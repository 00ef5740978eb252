public enum AztecEan128Emulation
{
    Off, InclEan128, AsAlwaysActive, AsActiveOnAimId
}
