public enum Gs1DataBarExpandedSymbologyId
{
    Active, NotActive
}
