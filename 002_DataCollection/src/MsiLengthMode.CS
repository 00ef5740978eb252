public enum MsiLengthMode
{
    RequireAllLengths, RequireTwoConsecutiveLengths, OneFixedAndAnotherAny, AnyLength
}
