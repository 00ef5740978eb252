public enum UpcEanUpcASymbologyId
{
    Active, NotActive
}
