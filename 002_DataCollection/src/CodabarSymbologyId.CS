public enum CodabarSymbologyId
{
    Intermec, Symbol, AimXmos
}
