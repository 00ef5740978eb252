public enum CodabarConcatenation
{
    Off, SendAsA, SendAsBcAsOne
}
