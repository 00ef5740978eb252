using System;

namespace Intermec.Windows.Forms
{
    /// <summary>
    /// Exception for the formatted numeric field that carries a numeric error code; the code stays
    /// writable after construction through ErrorCode.
    /// </summary>
    public class FormattedNumericValueException : Exception
    {
        public FormattedNumericValueException() :
            base()
        {
            // Every constructor without an errorcode argument sets this same default code, so
            // callers cannot tell those cases apart by ErrorCode alone.
            m_errorcode = -2147467259;
        }

        public FormattedNumericValueException(string e) :
            base(e)
        {
            m_errorcode = -2147467259;
        }

        /// <summary>
        /// The given errorcode is stored as is, with no range check; zero or negative values are
        /// kept.
        /// </summary>
        public FormattedNumericValueException(string e, int errorcode) :
            base(e)
        {
            m_errorcode = errorcode;
        }

        public FormattedNumericValueException(string e, Exception inner) :
            base(e, inner)
        {
            m_errorcode = -2147467259;
        }

        public FormattedNumericValueException(string e, Exception inner, int errorcode) :
            base(e, inner)
        {
            m_errorcode = errorcode;
        }

        public int ErrorCode
        {
            get
            {
                return m_errorcode;
            }
            set
            {
                m_errorcode = value;
            }
        }

        private int m_errorcode;
    }

    /// <summary>
    /// Specifies whether this control has a border or 
    /// what type of border it has.
    /// </summary>
    public enum FormattedNumericValueBorderType
    {
        /// <summary>
        /// Members take implicit values from zero in declaration order, so inserting or reordering
        /// them changes stored or passed numbers.
        /// </summary>
        CLASSICBORDER,

        FLATBORDER,

        NOBORDER,

        DEFAULTBORDER
    };  // FormattedNumericValueBorderType

    /// <summary>
    /// Specifies the placement of the currency sign with respect to
    /// the currency string.
    /// </summary>
    public enum FormattedNumericValueCurrencySignLocationType
    {
        /// <summary>
        /// Names read as the sign's position first, then the currency string's position relative to
        /// the amount.
        /// </summary>
        PREPENDSIGNTHENCURRENCYSTRING,

        PREPENDCURRENCYSTRINGTHENSIGN,

        POSTPENDSIGNTHENCURRENCYSTRING,

        POSTPENDCURRENCYSTRINGTHENSIGN,

        PREPENDSIGNPOSTPENDCURRENCYSTRING,

        PREPENDCURRENCYSTRINGPOSTPENDSIGN
    };  // FormattedNumericValueCurrencySignLocationType

    /// <summary>
    /// Specifies the placement of the text in the control.
    /// </summary>
    public enum FormattedNumericValueTextAlignmentType
    {
        ALIGNEDLEFT,

        ALIGNEDRIGHT
    };  // FormattedNumericValueTextAlignmentType
}
