/*
 * Adds two private fields to the partial FormattedNumericValueException and defines its reason
 * enum, whose members take the default values 0 through 7 in the order listed.
 */
namespace Intermec.Windows.Forms
{
    public partial class FormattedNumericValueException
    {
        private int _errorValue;
        private string _message;
    }

    /// <summary>
    /// The reasons that FormattedNumericValueException.ErrorCode turns into a message.
    /// </summary>
    public enum FormattedNumericValueExceptionReason
    {
        DecimalPointMissing,
        InvalidCharacter,
        InvalidFormat,
        InvalidValue,
        NegativeValuesNotAllowed,
        FormattedWithCurrencyNotEnabled,
        TextMissing,
        LostDataInRepaint
    }
}
