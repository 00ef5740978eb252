using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// This class will be the argument of our event
	/// containing the error code
	/// </summary>
	public class MagneticStripeReadEventArgs : EventArgs
	{
		/// <summary>
		/// Zero is the value the emulated reads report, and the real reads pass the native return
		/// code through unchanged.
		/// </summary>
		private uint m_uiErrorCode = 0;

		public MagneticStripeReadEventArgs(uint uiErrorCode)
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
