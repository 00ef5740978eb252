public enum EanUpcEan13SymbologyId
{
    Active, ActiveIfOtherEan13, ActiveIfOtherUPC, NotActive
}
