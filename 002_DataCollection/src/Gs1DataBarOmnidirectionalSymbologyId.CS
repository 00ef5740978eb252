public enum Gs1DataBarOmnidirectionalSymbologyId
{
    Active, NotActive
}
