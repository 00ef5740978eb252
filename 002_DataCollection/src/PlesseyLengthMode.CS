public enum PlesseyLengthMode
{
    RequireAllLengths, RequireTwoConsecutiveLengths, OneFixedAndAnotherAny, AnyLength
}
