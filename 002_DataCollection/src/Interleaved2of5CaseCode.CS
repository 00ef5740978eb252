public enum Interleaved2of5CaseCode
{
    None, ConvertAllToGs1Cc1, ConvertAllToGs1Cc3
}
