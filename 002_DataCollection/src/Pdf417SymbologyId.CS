public enum Pdf417SymbologyId
{
    Active, NotActive
}
