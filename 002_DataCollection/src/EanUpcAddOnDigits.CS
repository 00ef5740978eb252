public enum EanUpcAddOnDigits
{
    AddOnOnly, AddOnIgnore, AddOnDecodeRegularFirst, AddOnRequired
}
