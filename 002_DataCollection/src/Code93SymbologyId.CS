public enum Code93SymbologyId
{
    Intermec, Symbol, AimXmos
}
