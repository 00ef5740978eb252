public enum QrCodeReverseVideo
{
    NotActive, Active, Autodetect
}
