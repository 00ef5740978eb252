public enum Code2of5Format
{
    Standard, NOTA
}
