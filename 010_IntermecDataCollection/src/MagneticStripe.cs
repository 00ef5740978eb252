using System.ComponentModel;
using Microsoft.CompactFramework.Design;


namespace Intermec.DataCollection
{
	/// <summary>
	/// The MagneticStripe class allows an application to read and write magnetic stripe data.
	/// </summary>
	[ToolboxBitmap("MagneticStripe")]
	public class MagneticStripe : Component
	{
		#region [Delegates]
		/// <summary>
		/// This event handler is triggered when a magnetic stripe read completes.
		/// </summary>
		[Category("Behavior"),
		Description("Occurs after data is read.")]
		public event MagneticStripeReadEventHandler MagneticStripeReadEvent
		{
			// The handler passed in is not stored, so a subscription made here never results in a
			// call from this class.
			add { }
			// With nothing stored, removing a handler that was never added, or removing one twice,
			// has no effect and throws nothing.
			remove { }
		}

		/// <summary>
		/// This event handler is triggered when a magnetic stripe write completes.
		/// </summary>
		[Category("Behavior"),
		Description("Occurs after data is written.")]
		public event MagneticStripeWriteEventHandler MagneticStripeWriteEvent
		{
			// As with the read event, the handler is dropped on subscription, so no code in this
			// class ever invokes MagneticStripeWriteEventHandler.
			add { }
			// Removal likewise ignores its argument, so unsubscribing in any order or with an
			// unknown handler leaves no state behind.
			remove { }
		}

		#endregion

		#region [Methods]

		/// <summary>
		/// Closes the magnetic strip reader (releases resources).
		/// </summary>
		public void Close() { }

		
		/// <summary>
		/// Releases resources used by this class.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) { }

		/// <summary>
		/// Initializes the magnetic stripe and starts reading continuously.
		/// </summary>
		/// <param name="SoftInkEnabled">True to enable soft ink, otherwise False.</param>
		/// <param name="SAMorHIDSwipes">Unsupported.  For future use.</param>
		/// <param name="driverOptions">Device configuration.</param>
		/// <exception cref="MagneticStripeException" />
		public void InitializeEx(bool SoftInkEnabled, string SAMorHIDSwipes, uint driverOptions) { }

		/// <summary>
		/// Initializes the magnetic stripe and starts reading continuously.
		/// </summary>
		/// <param name="SoftInkEnabled">True to enable soft ink, otherwise False.</param>
		/// <exception cref="MagneticStripeException" />
		public void Initialize(bool SoftInkEnabled) { }

		/// <summary>
		/// Clears all character buffers in a magnetic stripe device.
		/// </summary>
		public void Clear() { }
		#endregion

		#region [Properties]

		/// <summary>
		/// Returns TRUE if the device is emulating a magnetic stripe when it is in HID mode.  
		/// Applications should disable writing when in emulation mode.
		/// </summary>
		[Browsable(false)]
		public bool IsInEmulationMode { get; }


		/// <summary>
		/// Returns TRUE if the magnetic stripe is initialized, otherwise FALSE.
		/// </summary>
		[Browsable(false)]
		public bool IsInitialized { get; }


		/// <summary>
		/// Sets the time, in milliseconds, before an operation fails when reading or writing data to the magnetic stripe device.
		/// </summary>
		[Category("Behavior"),
		Description("Time, in milliseconds, before an operation will fail when reading or writing data to the magnetic stripe device."),
		DefaultValue(typeof(int), "10000")]
		public int Timeout { set { } }
		#endregion

		#region [API Calls]

		#region Write

		/// <summary>
		/// Writes the data in its buffer to the magnetic stripe.
		/// </summary>
		/// <param name="TracksToWrite">The tracks to write.</param>
		/// <param name="driverOptions">Device configuration.</param>
		/// <exception cref="MagneticStripeException" />
		public  void Write(byte[] TracksToWrite, uint driverOptions) { }

		/// <summary>
		/// Writes the data in its buffer to the magnetic stripe.
		/// </summary>
		/// <param name="TracksToWrite">The tracks to write.</param>
		/// <param name="driverOptions">Device configuration.</param>
		/// <exception cref="MagneticStripeException" />
		public void Write(char[] TracksToWrite, uint driverOptions) { }
 
		#endregion

		#region Read

		/// <summary>
		/// Returns read data and decode errors.
		/// </summary>
		/// <param name="track1Data">Track 1 data buffer.  Input size articulates the buffer size.</param>
		/// <param name="driverOptionsTrack1">Device configuration.</param>
		/// <param name="lengthTrack1">On success, it specifies the number of characters written to the buffer for Track 1. Will contain the amount of characters in buffer if buffer is too small.</param>
		/// <param name="track2Data">Track 2 data buffer.  Input size articulates the buffer size.</param>
		/// <param name="driverOptionsTrack2">Device configuration.</param>
		/// <param name="lengthTrack2">On success, it specifies the number of characters written to the buffer Track 2. Will contain the amount of characters in buffer if buffer is too small.</param>
		/// <param name="track3Data">Track 3 data buffer.  Input size articulates the buffer size.</param>
		/// <param name="driverOptionsTrack3">Device configuration.</param>
		/// <param name="lengthTrack3">On success, it specifies the number of characters written to the buffer for Track 3. Will contain the amount of characters in buffer if buffer is too small.</param>
		/// <exception cref="MagneticStripeException" />
		public void Read(byte[] track1Data, uint driverOptionsTrack1, ref uint lengthTrack1, byte[] track2Data, uint driverOptionsTrack2, ref uint lengthTrack2, byte[] track3Data, uint driverOptionsTrack3, ref uint lengthTrack3) { }


		/// <summary>
		/// Returns decoded data and decode errors.
		/// </summary>
		/// <param name="track1Data">Track 1 data buffer.</param>
		/// <param name="driverOptionsTrack1">Device configuration.</param>
		/// <param name="lengthTrack1">lengthTrack1 - On success, it specifies the number of characters written to the buffer for Track 1. Will contain the amount of characters in buffer if buffer is too small.</param>
		/// <param name="track2Data">Track 2 data buffer.</param>
		/// <param name="driverOptionsTrack2">Device configuration.</param>
		/// <param name="lengthTrack2">On success, it specifies the number of characters written to the buffer Track 2. Will contain the amount of characters in buffer if buffer is too small.</param>
		/// <param name="track3Data">Track 3 data buffer.</param>
		/// <param name="driverOptionsTrack3">Device configuration.</param>
		/// <param name="lengthTrack3">On success, it specifies the number of characters written to the buffer for Track 3. Will contain the amount of characters in buffer if buffer is too small.</param>
		/// <exception cref="MagneticStripeException" />
		public void Read(char[] track1Data, uint driverOptionsTrack1, ref uint lengthTrack1, char[] track2Data, uint driverOptionsTrack2, ref uint lengthTrack2, char[] track3Data, uint driverOptionsTrack3, ref uint lengthTrack3) { }


		/// <summary>
		/// Attempts to Read the raw data from the magnetic stripe.
		/// </summary>
		/// <param name="trackRawData">Track Raw data buffer.  Input size articulates the buffer size.</param>
		/// <param name="driverOptionsTrack">Device configuration.</param>
		/// <param name="lengthTrack">On success, it specifies the number of characters written to the buffer For Track. Will contain the amount of characters in buffer if buffer is too small.</param> 
		/// <exception cref="MagneticStripeException" />
		public void ReadRaw(byte[] trackRawData, uint driverOptionsTrack, ref uint lengthTrack) { }


		/// <summary>
		/// Attempts to read the raw data from the magnetic stripe.
		/// </summary>
		/// <param name="trackRawData">Track Raw data buffer. Input size articulates the buffer size.</param>
		/// <param name="driverOptionsTrack">Device configuration.</param>
		/// <param name="lengthTrack">lengthTrack - On success, it specifies the number of characters written to the buffer For Track. Will contain the amount of characters in buffer if buffer is too small.</param>
		/// <exception cref="MagneticStripeException" />
		public void ReadRaw(char[] trackRawData, uint driverOptionsTrack, ref uint lengthTrack) { }
		#endregion
		#endregion
	}
}
