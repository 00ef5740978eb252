public enum AztecGs1128Emulation
{
    Off, InclGs1128, AsAlwaysActive, AsActiveOnAimId
}
