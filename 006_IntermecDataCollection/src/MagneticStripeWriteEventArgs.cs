using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// This class will be the argument of our event
	/// containing the error code
	/// </summary>
	public class MagneticStripeWriteEventArgs : EventArgs
	{
		private uint m_uiErrorCode = 0;

		public MagneticStripeWriteEventArgs(uint uiErrorCode)
		{	
			m_uiErrorCode = uiErrorCode;
		}

		/// <summary>
		/// ErrorCode property
		/// retrieves the error code generated either by the Library at
		/// the time of error
		/// </summary>
		public uint ErrorCode
		{
			get
			{
				return m_uiErrorCode;
			}
		}
	}
}
