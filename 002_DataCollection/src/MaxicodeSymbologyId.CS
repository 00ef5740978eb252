public enum MaxicodeSymbologyId
{
    Active, NotActive
}
