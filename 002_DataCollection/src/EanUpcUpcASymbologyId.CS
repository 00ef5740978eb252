public enum EanUpcUpcASymbologyId
{
    Active, NotActive
}
