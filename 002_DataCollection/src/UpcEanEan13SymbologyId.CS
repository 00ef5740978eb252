public enum UpcEanEan13SymbologyId
{
    Active, ActiveIfOtherEan13, ActiveIfOtherUPC, NotActive
}
