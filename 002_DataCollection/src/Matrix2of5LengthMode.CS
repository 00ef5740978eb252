public enum Matrix2of5LengthMode
{
    RequireAllLengths, RequireTwoConsecutiveLengths, OneFixedAndAnotherAny, AnyLength
}
