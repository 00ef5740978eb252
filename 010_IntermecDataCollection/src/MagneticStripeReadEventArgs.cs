using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// Arguments for callbacks when a read completes.
	/// </summary>
	public class MagneticStripeReadEventArgs : EventArgs
	{
		#region [Properties]

		/// <summary>
		/// Error code from device.
		/// </summary>
		public uint ErrorCode { get; }

		#endregion
	}
}
