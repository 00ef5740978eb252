public enum DataMatrixSymbologyId
{
    Active, NotActive
}
