public enum TelepenFormat
{
    Ascii, Numeric
}
