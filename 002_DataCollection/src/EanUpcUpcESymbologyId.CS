public enum EanUpcUpcESymbologyId
{
    Active, NotActive
}
