public enum Interleaved2of5SymbologyId
{
    Intermec, Symbol, AimXmos
}
