public enum CodabarStartStopTransmit
{
    None, A, B, C, D
}
