public enum Code39SymbologyId
{
    Intermec, Symbol, AimXmos
}
