public enum EanUpcEan8SymbologyId
{
    Active, NotActive
}
