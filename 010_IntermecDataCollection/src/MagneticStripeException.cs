using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// MagneticStripeException is the exception error in the MagneticStripe class.  
	/// This class contains information about the cause of the MagneticStripe error.
	/// </summary>
	public class MagneticStripeException : Exception
	{
		#region [Properties]

		/// <summary>
		/// Error code from the native driver.
		/// </summary>
		public uint ErrorCode { set { } }

		#endregion
	}
}
