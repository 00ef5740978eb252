public enum Code39StartCharacter
{
    SendStartCharacter, DoNotSendStartCharacter
}
