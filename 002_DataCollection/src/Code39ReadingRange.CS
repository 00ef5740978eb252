public enum Code39ReadingRange
{
    RequireTriggerDevice, NoTriggerDeviceSyncByTime
}
