public enum Code39UnconventionalMode
{
    ConventionalMode, UnconventionalModeConversion5209, UnconventionalModeRequire5209
}
