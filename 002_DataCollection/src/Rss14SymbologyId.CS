public enum Rss14SymbologyId
{
    Active, NotActive
}
