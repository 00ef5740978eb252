using System;

namespace Intermec.Windows.Forms
{
	/// <summary>
	/// Exception thrown by the PictureButton control.
	/// </summary>
	/// 
	public class PictureButtonException : System.Exception
	{
		//globally define the m_errorode, because we are going to access it
		//with the ErrorCode Property
		private int m_errorcode;
		
		/// <summary>
		/// Initializes a new instance of the
		/// </summary>
		public PictureButtonException():base()
		{
			// The default code is used whenever a constructor is not given one; callers can
			// override it later through ErrorCode.
			m_errorcode=unchecked((int)0x80004005); 
		}

		/// <summary>
		/// Initializes a new instance of the
		/// </summary>
		public PictureButtonException(string e):base(e)
		{
			m_errorcode=unchecked((int)0x80004005); 
		}

		/// <summary>
		/// Initializes a new instance of the
		/// </summary>
		public PictureButtonException(string e, int errorcode):base(e)
		{
			// The caller's code is stored unchanged, with no range check.
			m_errorcode=errorcode;
		}

		/// <summary>
		/// Initializes a new instance of the
		/// </summary>
		public PictureButtonException(string e, Exception inner):base(e, inner)
		{
			m_errorcode=unchecked((int)0x80004005); 
		}

		/// <summary>
		/// Initializes a new instance of the
		/// </summary>
		public PictureButtonException(string e, Exception inner, int errorcode):base(e, inner)
		{
			m_errorcode=errorcode;
		}

		/// <summary>
		/// Gets or sets the error code.
		/// </summary>
		/// <value></value>
		public int ErrorCode
		{
			get
			{
				return m_errorcode;
			}
			set
			{
				// The code is writable after construction, so a catcher may replace it before
				// rethrowing.
				m_errorcode=value;
			}
		}
		
	}    		
}
