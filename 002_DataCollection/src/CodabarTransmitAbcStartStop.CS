public enum CodabarTransmitAbcStartStop
{
    Off, Send1st, Send2nd, Send3rd
}
