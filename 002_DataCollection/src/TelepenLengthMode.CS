public enum TelepenLengthMode
{
    RequireAllLengths, RequireTwoConsecutiveLengths, OneFixedAndAnotherAny, AnyLength
}
