public enum CodabarConcatenationMode
{
    Off, On, WithSeparator
}
