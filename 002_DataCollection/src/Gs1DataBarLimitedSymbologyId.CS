public enum Gs1DataBarLimitedSymbologyId
{
    Active, NotActive
}
