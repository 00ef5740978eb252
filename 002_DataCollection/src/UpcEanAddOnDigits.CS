public enum UpcEanAddOnDigits
{
    AddOnOnly, AddOnIgnore, AddOnDecodeRegularFirst, AddOnRequired
}
