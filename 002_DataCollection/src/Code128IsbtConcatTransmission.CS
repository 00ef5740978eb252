public enum Code128IsbtConcatTransmission
{
    Off, On, Autodiscriminate
}
