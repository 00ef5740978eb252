using System;

namespace Intermec.Windows.Forms
{
  /// <summary>
  /// Summary description for FormattedNumericValueException.
  /// </summary>
  public class FormattedNumericValueException : Exception
  {
	  /// <summary>
	  /// Every constructor overwrites this initial zero.
	  /// </summary>
	  private int m_errorcode = 0;

	  /// <summary>
	  /// Creates FormattedNumericValueException.
	  /// </summary>
	  public FormattedNumericValueException() 
	  {
		  // E_FAIL
		  m_errorcode = -2147467259;
	  }

	  /// <summary>
	  /// Creates FormattedNumericValueException with a message.
	  /// </summary>
	  public FormattedNumericValueException(string e) : base(e) 
	  {
		  // Same general failure code as the parameterless constructor, so every constructor
		  // without an explicit code reports this value.
		  m_errorcode = -2147467259;
	  }

	  /// <summary>
	  /// Creates FormattedNumericValueException with a message and an error code.
	  /// </summary>
	  public FormattedNumericValueException(string e, int errorcode) : base(e) 
	  {
		  // The caller's code is stored unchecked; zero or any other value is kept as given.
		  m_errorcode = errorcode;
	  }

	  /// <summary>
	  /// Creates FormattedNumericValueException with a message and an exception.
	  /// </summary>
	  public FormattedNumericValueException(string e, Exception inner) : base(e, inner) 
	  {
		  m_errorcode = -2147467259;
	  }

	  /// <summary>
	  /// Creates FormattedNumericValueException with a message, an error code, and an exception.
	  /// </summary>
	  public FormattedNumericValueException(string e, Exception inner, int errorcode) : base(e, inner) 
	  {
		  m_errorcode = errorcode;
	  }

	  /// <summary>
	  /// ErrorCode.
	  /// </summary>
	  public int ErrorCode 
	  {
		  get { return m_errorcode; }
		  // Settable after construction, so a handler can change the code before rethrowing.
		  set { m_errorcode = value; }
	  }

  }
}
