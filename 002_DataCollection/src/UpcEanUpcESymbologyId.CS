public enum UpcEanUpcESymbologyId
{
    Active, NotActive
}
