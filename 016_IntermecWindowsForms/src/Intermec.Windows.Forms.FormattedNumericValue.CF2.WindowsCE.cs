namespace Intermec.Windows.Forms
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// The toolbox bitmap name and desktop compatibility flag are read by the Compact Framework
    /// designer only; they have no effect on the device at run time.
    /// </summary>
    [
        Microsoft.CompactFramework.Design.ToolboxBitmapAttribute(
            "FormattedNumericValue"), 
        Microsoft.CompactFramework.Design.DesktopCompatible(true)
    ]
    public class FormattedNumericValue: Control
    {
        /// <summary>
        /// Displays the specified text in the field.
        /// 
        /// Allows assignment to the control, but no retrievals. Will generate exception
        /// if the value does not conform to the display specifications.
        /// </summary>
        public  string Text
        {
            // Text is write-only on this control; a reader of the current value uses
            // UnDecoratedText instead.
            set {}
        }

        /// <summary>
        /// Returns the value of the control, assuming that the displayed text is
        /// undecorated, that is, the decimal point symbol is absent.
        /// </summary>
        [
            Browsable(false)
        ]
        public  string UnDecoratedText
        {
            // The getter returns an empty string whatever has been entered.
            get { return ""; }
        }

        /// <summary>
        /// Count of the numbers to the left of the decimal symbol!
        /// 
        /// Defaults to 5, which allows only value to be +99,999.
        /// </summary>
        [
            DefaultValue(typeof(int), "5"),
            Description("Count of numbers to the left of the decimal symbol!"),
            Category("Behavior")
        ]
        public int NumberofIntegers
        {
            // With the default of 5 integer digits and 0 decimals, the largest value that fits is
            // 99,999; for example 3 integers and 2 decimals would bound the value at 999.99.
            set {}
        }

        /// <summary>
        /// Count of the numbers to the right of the decimal symbol!
        /// 
        /// Defaults to 0, which allows only value to be +99,999.
        /// </summary>
        [
            DefaultValue(typeof(int), "0"),
            Description("Count of the numbers to the right of the decimal symbol!"),
            Category("Behavior")
        ]
        public int NumberofDecimals
        {
            set {}
        }

        /// <summary>
        /// Allows the control to signal when a user has entered or modified value in the field.
        /// This event can be used, for example, to follow cursor movement or to gate the button
        /// on a dialog.
        /// </summary>
        [
            Browsable(false)
        ]
        public bool FieldActivity
        {
            // The getter always returns true.
            get { return true; }
        }

        /// <summary>
        /// Border drawing can occur prior to a control's Border drawing routine, allowing
        /// the control to draw over the border if necessary. Be sure to properly align your 
        /// control to make room for the border.
        /// </summary>
        [
            Description("The border type to draw around the control."),
            Category("Appearance")
        ]
        public FormattedNumericValueBorderType Border
        {
            set {}
        }

        /// <summary>
        /// Sets the text alignment to the surrounding control. Defaults to FormattedNumericValueTextAlignmentType.Left.
        /// </summary>
        [
            Description("The alignment of the text to the surrounding rectangle."),
            Category("Appearance")
        ]
        public FormattedNumericValueTextAlignmentType TextAlignment
        {
            set {}
        }

        /// <summary>
        /// Defaults to the '.' decimal symbol.
        /// </summary>
        [
            Description("The character used as the decimal symbol."),
            DefaultValue(typeof(char), @"."),
            Category("Appearance")
        ]
        public char DecimalSymbol
        {
            // The designer default is '.', and the string-based DefaultValue is parsed as a char
            // by the designer.
            set {}
        }

        /// <summary>
        /// Defaults to culture's digit grouping symbol.
        /// </summary>
        [
            Description("The string used as the digit grouping symbol."),
            DefaultValue(typeof(string), @""),
            Category("Appearance")
        ]
        public string DigitGroupingSymbol
        {
            // The designer default is an empty string; a designer compares against it to decide
            // whether to serialize the property.
            set {}
        }

        /// <summary>
        /// Designates the location of the sign and currency string in relation to the value. Defaults to 
        /// FormattedNumericValueCurrencySignLocationType.BeforeNegativeSign.
        /// </summary>
        [
            Description("Designates the location of the sign and currency string in relation to the value."),
            Category("Appearance")
        ]
        public FormattedNumericValueCurrencySignLocationType CurrencySignLocation
        {
            set {}
        }

        /// <summary>
        /// Defaults to the culture's currency string.
        /// </summary>
        [
            Description("The string to denote currency."),
            Category("Appearance"),
            DefaultValue(typeof(string), @"")
        ]
        public string CurrencyString
        {
            // As with DigitGroupingSymbol, an empty designer default means an unset value is not
            // written into the form's designer code.
            set {}
        }

        /// <summary>
        /// Allow the underlying value to be set. Value will be processed using the formatting parameters.
        /// </summary>
        [
            Browsable(false)
        ]
        public double InitializeValue
        {
            // Write-only and hidden from the property grid, so a value can be supplied only from
            // code, not at design time.
            set {}
        }

        /// <summary>
        /// The foreground color when the control is disabled.
        /// </summary>
        [
            Description("The foreground color when the control is disabled."),
            Category("Appearance")
        ]
        public Color DisabledForeColor
        {
            set {}
        }

        /// <summary>
        /// The background color when the control is disabled.
        /// </summary>
        [
            Description("The background color when the control is disabled."),
            Category("Appearance")
        ]
        public Color DisabledBackColor
        {
            set {}
        }

        /// <summary>
        /// The foreground color when the value has focus and will be overwritten.
        /// </summary>
        [
            Description("The foreground color when the value has focus and will be overwritten."),Category("Appearance")
        ]
        public Color OverwriteForeColor
        {
            set {}
        }

        /// <summary>
        /// The background color when the value has focus and will be overwritten.
        /// </summary>
        [
            Description("The background color when the value has focus and will be overwritten."),
            Category("Appearance")
        ]
        public Color OverwriteBackColor
        {
            set {}
        }

        /// <summary>
        /// Set to true to allow the '+' or '-' keystrokes to toggle the value's
        /// negative sign, and allow the '-' keystroke to set the value to be negative.
        /// 
        /// Defaults to false, which means the value cannot be set to negative.
        /// </summary>
        [
            DefaultValue(typeof(bool), "false"),
            Description("Set to true to allow the '+' or '-' keystrokes to toggle the value's negative sign. Set to false and the value cannot be set to negative."),
            Category("Appearance")
        ]
        public bool AllowNegativeValues
        {
            // With the default of false, neither the '+' nor the '-' keystroke can make the value
            // negative.
            set {}
        }

        /// <summary>
        /// Indicates whether the '+' should be displayed for positive values.
        /// </summary>
        [
            DefaultValue(typeof(bool), "false"),
            Description("Indicates whether the '+' should be displayed for positive values."),
            Category("Appearance")
        ]
        public bool DisplayPlusSign
        {
            set {}
        }

        /// <summary>
        /// Indicates the action to take when the control regains focus. Defaults to true, which means
        /// the whole value, minus the currency string is selected.
        /// </summary>
        [
           DefaultValue(typeof(bool), "true"),
           Description("Indicates the action to take when the control regains focus."),
           Category("Appearance")
        ]
        public bool OverwriteOnFocus
        {
            // The default of true selects the whole value except the currency string when focus
            // returns.
            set {}
        }

        /// <summary>
        /// Set to true to record leading zeroes, false to suppress leading zeroes.
        /// </summary>
        [
            DefaultValue(typeof(bool), "false"),
            Description("Set to true to record leading zeroes, false to suppress leading zeroes."),
            Category("Behavior")
        ]
        public bool RecordAllZeroes
        {
            set {}
        }

        /// <summary>
        /// Font, BackColor and ForeColor override only the setter and pass the value straight to
        /// the base control, so the base class keeps the stored value.
        /// </summary>
        public override Font Font
        {
            set { base.Font = value; }
        }

        public override Color BackColor
        {
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            set { base.ForeColor = value; }
        }

        //--------------------
        // EVENT DEFINITIONS
        //--------------------
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Each event override calls its base handler, so subscribers to the matching public
            // events are still raised.
            base.OnEnabledChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Calling base.OnPaint raises the Paint event for subscribers; no drawing of the
            // value, border or colours happens here.
            base.OnPaint(e);
        }
    }

    public partial class FormattedNumericValueException: Exception
    {
        /// <summary>
        /// ErrorCode is write-only: setting it stores the raw code and derives the human-readable
        /// message in one step, so the message is always rebuilt from the most recently assigned
        /// code.
        /// </summary>
        public int ErrorCode
        {
            // Every assignment first resets the message to empty, so a code with no matching case
            // (including an unknown one) ends with an empty message rather than one left over from
            // an earlier code.
            set
            {
                this._errorValue = value;
    	        this._message = "";

                        // The switch compares against the enum values cast to int, so a caller can
                        // pass a raw int; only the listed FormattedNumericValueExceptionReason
                        // members produce a readable reason.
                        switch (_errorValue)
                {
    		        case (int)FormattedNumericValueExceptionReason.DecimalPointMissing:
                        this._message = 
                            "Decimal Point Missing";
                        break;
                    case (int)FormattedNumericValueExceptionReason.InvalidCharacter:
                        this._message = 
                            "Invalid Character Present";
                        break;
                    case (int)FormattedNumericValueExceptionReason.InvalidFormat:
                        this._message = 
                            "Invalid Format Present";
                        break;
                    case (int)FormattedNumericValueExceptionReason.InvalidValue:
                        this._message = 
                            "Value Exceeds Formatting Bounds";
                        break;
                    case (int)FormattedNumericValueExceptionReason.NegativeValuesNotAllowed:
                        this._message = 
                            "Negative Values Not Allowed";
                        break;
                    case (int)FormattedNumericValueExceptionReason.FormattedWithCurrencyNotEnabled:
                        this._message = 
                            "Attempted to use Formatted Value With Currency, Which Was Not Enabled";
                        break;
                    case (int)FormattedNumericValueExceptionReason.TextMissing:
                        this._message = 
                            "Data Mistakenly Cleared!";
                        break;
                // This case is reached by the value assigned to ErrorCode alone; the differing
                // indentation has no effect on which branch runs.
                case (int)FormattedNumericValueExceptionReason.LostDataInRepaint:
    		        this._message = 
                        "Data Lost During Repaint!";
                    break;
                    // Any other code trips a debug assertion; in release builds the assertion is
                    // inert and the exception keeps the stored code with an empty message.
                    default:
                        // The category string names FormattedDateTextBoxException, not this class,
                        // so assertion output for this control carries that label.
                        Debug.Assert(false, "Invalid Exception", "FormattedDateTextBoxException:ErrorCode");
                        break;
                }
            }
        }
    }
}
