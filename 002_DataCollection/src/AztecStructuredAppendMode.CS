public enum AztecStructuredAppendMode
{
    Active, NotActive
}
