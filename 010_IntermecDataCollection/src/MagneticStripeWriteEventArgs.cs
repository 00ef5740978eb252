using System;

namespace Intermec.DataCollection
{
	/// <summary>
	/// Arguments for callbacks when a write completes.
	/// </summary>
	public class MagneticStripeWriteEventArgs : EventArgs
	{
		#region [Properties]

		/// <summary>
		/// Error code from device.
		/// </summary>
		public uint ErrorCode { get; }

		#endregion
	}
}
