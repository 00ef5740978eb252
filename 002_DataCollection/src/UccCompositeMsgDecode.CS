public enum UccCompositeMsgDecode
{
    Off, SendSeparately, Rejoin, RejoinRequireThree
}
