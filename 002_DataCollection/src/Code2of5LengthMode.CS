public enum Code2of5LengthMode
{
    RequireAllLengths, RequireTwoConsecutiveLengths, OneFixedAndAnotherAny, LengthWithinRange, AnyLength
}
