public enum RssLimitedSymbologyId
{
    Active, NotActive
}
