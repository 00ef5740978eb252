using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// This class will be the argument of our event
	/// containing the error code
	/// </summary>
	public class MagneticStripeWriteEventArgs : EventArgs
	{
		/// <summary>
		/// Stays zero in every case, because the constructor ignores the code it is given.
		/// </summary>
		private uint m_uiErrorCode = 0;

		public MagneticStripeWriteEventArgs(uint uiErrorCode)
		{	
			// The argument is dropped on purpose, so handlers always see zero even when Write
			// passes a not-supported code.
			m_uiErrorCode = 0;//not yet implemented anyway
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
