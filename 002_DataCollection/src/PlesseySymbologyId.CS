public enum PlesseySymbologyId
{
    Intermec, Symbol, AimXmos
}
