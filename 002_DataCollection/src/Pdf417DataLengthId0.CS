public enum Pdf417DataLengthId0
{
    NotActive, Active
}
