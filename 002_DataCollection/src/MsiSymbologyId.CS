public enum MsiSymbologyId
{
    Intermec, Symbol, AimXmos
}
