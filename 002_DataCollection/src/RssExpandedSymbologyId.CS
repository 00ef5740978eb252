public enum RssExpandedSymbologyId
{
    Active, NotActive
}
