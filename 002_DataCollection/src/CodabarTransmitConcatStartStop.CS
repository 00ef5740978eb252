public enum CodabarTransmitConcatStartStop
{
    Off, Send1st, Send2nd, Send3rd
}
