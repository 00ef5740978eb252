public enum CodabarType
{
    ABCDSTartStopMethod, ABCDStartStopMethod1, ABCDStartStopMethod2
}
