public enum Matrix2of5StartStop
{
    Off, On
}
