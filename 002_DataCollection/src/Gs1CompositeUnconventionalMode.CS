public enum Gs1CompositeUnconventionalMode
{
    Off, On, ActiveRegardlessPrimaryInfo, ActiveOnlyForEan128, ActiveOnlyForGs1128, ActiveOnlyForDataBar
}
