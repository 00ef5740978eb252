public enum QrCodeUnconventionalMode
{
    ConventionalMode, UnconventionalModeConversionAimIdentifier, UnconventionalModeRequireAimIdentifier
}
