public enum UpcEanEan8SymbologyId
{
    Active, NotActive
}
