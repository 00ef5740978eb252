public enum Gs1CompositeMsgDecode
{
    Off, SendSeparately, Rejoin, RejoinRequireThree
}
