public enum Code11SymbologyId
{
    Active, NotActive
}
