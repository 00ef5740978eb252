public enum Code39LengthMode
{
    RequireAllLengths, RequireTwoConsecutiveLengths, OneFixedAndAnotherAny, LengthWithinRange, AnyLength
}
