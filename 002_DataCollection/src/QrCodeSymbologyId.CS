public enum QrCodeSymbologyId
{
    Active, NotActive
}
