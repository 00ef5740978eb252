public enum Code2of5SymbologyId
{
    Intermec, Symbol, AimXmos
}
