public enum DataMatrixMirroredLabels
{
    NotActive, Active, Autodetect
}
