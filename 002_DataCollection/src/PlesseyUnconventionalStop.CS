public enum PlesseyUnconventionalStop
{
    Off, On
}
