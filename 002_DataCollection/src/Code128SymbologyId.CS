public enum Code128SymbologyId
{
    Intermec, Symbol, AimXmos
}
