using System;
using System.Text;
using System.ComponentModel;

namespace Intermec.DataCollection
{
	// Event Handler Delegates
	public delegate void MagneticStripeReadEventHandler(
		object source, MagneticStripeReadEventArgs e);
	/// <summary>
	/// Write raises this event only if HandleNotImplementedError returns, and that helper always
	/// throws, so the event is never raised.
	/// </summary>
	public delegate void MagneticStripeWriteEventHandler(
		object source, MagneticStripeWriteEventArgs e);

	public class MagneticStripe : Component
	{
		// Constants
		private const uint g_iITCMAGCARDMajor = 1;
		/// <summary>
		/// Only the major and minor numbers are checked against the native library; build and
		/// revision are kept but never compared.
		/// </summary>
		private const uint g_iITCMAGCARDMinor = 0;
		private const uint g_iITCMAGCARDBuild = 0;
		private const uint g_iITCMAGCARDRevision = 0;

		// Events
		public event MagneticStripeReadEventHandler MagneticStripeReadEvent;
		public event MagneticStripeWriteEventHandler MagneticStripeWriteEvent;

		// Member variables
		private IntPtr m_pInstance		= IntPtr.Zero;
		/// <summary>
		/// Passed unchanged to every native read as its timeout argument; nothing here checks or
		/// limits its value.
		/// </summary>
		private int	   m_iTimeout		= 10000;
		private bool   m_bEmulationMode = false;
		private bool   m_bInitialized	= false;
		
		// Private instance of PInvokes
		private PInvokesInst m_PII = null;
		
		//Constructor
		public MagneticStripe()
		{
			m_pInstance		= IntPtr.Zero;
			m_bEmulationMode = false;
			m_bInitialized	= false;
			m_iTimeout		= 10000;
			// The choice between the two native library locations is made once, here, by checking
			// whether the file exists when the component is built.
			m_PII = new PInvokesInst();
		}

		/////////////////////////////////////////////////////////////////////////
		// Public properties
		/////////////////////////////////////////////////////////////////////////
		public bool IsInEmulationMode
		{
			get
			{
				return m_bEmulationMode;
			}
		}

		public bool IsInitialized
		{
			get
			{
				return m_bInitialized;
			}
		}

		public int Timeout
		{
			get
			{
				return m_iTimeout;
			}
			set
			{
				m_iTimeout = value;
			}
		}

		/////////////////////////////////////////////////////////////////////////
		// Public functions
		/////////////////////////////////////////////////////////////////////////
		public void Close()
		{
			uint iReturn = 0;

			// Emulation never opened a native handle, so only the flag is reset and the handle
			// stays zero.
			if (m_bEmulationMode == true)
			{
				m_bInitialized = false;
				return;
			}
			
			// A Close on an instance that was never initialized does nothing, so calling it twice
			// is harmless.
			if (m_bInitialized == true)
			{
				try
				{
					iReturn = m_PII.ITC_MSRDisposeInterface(m_pInstance);
				}
				catch (Exception ePInvoke)
				{
					HandlePInvokeException(ePInvoke, "Close");
					return;
				}
					

				// After a failed dispose the flags and handle are left as they were, so the
				// instance still counts as initialized and Initialize will refuse to run again.
				if (iReturn != 0)
				{
					// If the call returned an error then handle
					HandleErrorOnReturn(iReturn, "Close");
					return;
				}
				else
				{
					m_bEmulationMode = false;
					m_pInstance = IntPtr.Zero;
					m_bInitialized = false;
				}
			}
		}

		/// <summary>
		/// Dispose goes through Close, so any native error found while closing comes out of Dispose
		/// as a MagneticStripeException.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			Close();
			base.Dispose(disposing);
		}


		/// <summary>
		/// Same sequence as Initialize, but the device name and flags go to the ANSI extended open
		/// call.
		/// </summary>
		public void InitializeEx(bool bEmulationMode, string sDeviceName, uint nFlags)
		{
			///////////////////////////////////////////////////////////////////
			// Get the native library version
			///////////////////////////////////////////////////////////////////
			uint iReturn = 0;
			uint iMajor = 0;
			uint iMinor = 0;
			uint iBuild = 0;
			uint iRevision = 0;

			// The char's in the C# class library are unicode based which does not
			// work with our library so we must use a multi byte array
			ASCIIEncoding asci = new ASCIIEncoding();

			// We MUST add a '\0' as the last character otherwise we will have garbage
			// in our driver. The marshelling code must expect this or will read until
			// a '\0' is found. Neat!
			string sDevice;
			// The terminating zero is appended before encoding, so "COM1" becomes five bytes and
			// an empty name becomes a single zero byte. A null name throws here, before the
			// reinitialize check runs.
			if (sDeviceName.Length > 0)
				sDevice = sDeviceName + '\x0000';
			else
				sDevice = "\x0000";

			// ASCIIEncoding turns every character above 127 into '?', so non-ASCII device names do
			// not reach the driver intact.
			byte [] DeviceNameMultiByte = asci.GetBytes(sDevice);					
			
			// The user is trying to reinitialize
			if (m_bInitialized == true)
			{
				// We are already initialized.  Need to Close() this intance before
				// we can initialize it again.
				string sErrorMessage =
					"[namespace:Intermec.DataCollection," +
					"class:MagneticStripe," +
					"method:InitializeEx," +
					"error:Already initialized!]";

				throw new MagneticStripeException(sErrorMessage);
			}

			// The mode is stored before any native call, so if the version check throws,
			// IsInEmulationMode can already report the new value while IsInitialized stays false.
			m_bEmulationMode = bEmulationMode;
			if (bEmulationMode == true)
			{
				m_bInitialized = true;
				return;
			}
						
			// Make sure that we found the native library
			try
			{
				// The version call is the first native call made, so a missing DLL or entry point
				// is reported here as a MagneticStripeException.
				iReturn = m_PII.ITC_MSRGetVersion(ref iMajor, ref iMinor,
					ref iBuild, ref iRevision);
			}
			catch (Exception ePInvoke)
			{
				HandlePInvokeException(ePInvoke, "InitializeEx");
				return;
			}

			if (iReturn != 0)
			{
				HandleErrorOnReturn(iReturn, "InitializeEx");
				return;
			}

			// Make sure that we found the supported native library version
			// Major and minor versions must match.
			if ((!iMajor.Equals(g_iITCMAGCARDMajor)) ||
				(!iMinor.Equals(g_iITCMAGCARDMinor)))
			{
				string sErrorMessage =
					"[namespace:Intermec.DataCollection," +
					"class:MagneticStripe," +
					"method:InitializeEx," +
					"error:Unsupported Native Library]";

				throw new MagneticStripeException(sErrorMessage);					
			}

			///////////////////////////////////////////////////////////////////
			// Initialize the reader
			///////////////////////////////////////////////////////////////////
			try
			{
				// The handle is written straight into the field; m_bInitialized is set only after
				// a zero return.
				iReturn = m_PII.ITC_MSRInitializeInterfaceExA(ref m_pInstance,
					DeviceNameMultiByte, nFlags);
			}
			catch (Exception ePInvoke)
			{
				HandlePInvokeException(ePInvoke, "InitializeEx");
				return;
			}
			
			if (iReturn != 0)
			{
				// If the call returned an error then handle
				HandleErrorOnReturn(iReturn, "InitializeEx");
				return;
			}
			else
			{
				m_bInitialized = true;
			}
		}

		/// <summary>
		/// Opens the default reader. Calling it while initialized throws, and the caller must Close
		/// first.
		/// </summary>
		public void Initialize(bool bEmulationMode)
		{
			///////////////////////////////////////////////////////////////////
			// Get the native library version
			///////////////////////////////////////////////////////////////////
			uint iReturn = 0;
			uint iMajor = 0;
			uint iMinor = 0;
			uint iBuild = 0;
			uint iRevision = 0;

			// The user is trying to reinitialize
			if (m_bInitialized == true)
			{
				// We are already initialized.  Need to Close() this intance before
				// we can initialize it again.
				string sErrorMessage =
					"[namespace:Intermec.DataCollection," +
					"class:MagneticStripe," +
					"method:Initialize," +
					"error:Already initialized!]";

				throw new MagneticStripeException(sErrorMessage);
			}

			m_bEmulationMode = bEmulationMode;
			if (bEmulationMode == true)
			{
				m_bInitialized = true;
				return;
			}
						
			// Make sure that we found the native library
			try
			{
				iReturn = m_PII.ITC_MSRGetVersion(ref iMajor, ref iMinor,
					ref iBuild, ref iRevision);
			}
			catch (Exception ePInvoke)
			{
				HandlePInvokeException(ePInvoke, "Initialize");
				return;
			}

			if (iReturn != 0)
			{
				HandleErrorOnReturn(iReturn, "Initialize");
				return;
			}

			// Make sure that we found the supported native library version
			// Major and minor versions must match.
			if ((!iMajor.Equals(g_iITCMAGCARDMajor)) ||
				(!iMinor.Equals(g_iITCMAGCARDMinor)))
			{
				string sErrorMessage =
					"[namespace:Intermec.DataCollection," +
					"class:MagneticStripe," +
					"method:Initialize," +
					"error:Unsupported Native Library]";

				throw new MagneticStripeException(sErrorMessage);					
			}

			///////////////////////////////////////////////////////////////////
			// Initialize the reader
			///////////////////////////////////////////////////////////////////
			try
			{
				iReturn = m_PII.ITC_MSRInitializeInterface(ref m_pInstance);
			}
			catch (Exception ePInvoke)
			{
				HandlePInvokeException(ePInvoke, "Initialize");
				return;
			}
						
			if (iReturn != 0)
			{
				// If the call returned an error then handle
				HandleErrorOnReturn(iReturn, "Initialize");
				return;
			}
			else
			{
				m_bInitialized = true;
			}
		}

		public void Clear()
		{
			uint iReturn = 0;

			// In emulation there is nothing to clear, and on an instance that is not initialized
			// the call quietly does nothing.
			if (m_bEmulationMode == true)
				return;
			
			if (m_bInitialized == true)
			{
				try
				{
					iReturn = m_PII.ITC_MSRClear(m_pInstance);
				}
				catch (Exception ePInvoke)
				{
					HandlePInvokeException(ePInvoke, "Clear");
					return;
				}

				if (iReturn != 0)
				{
					// If the call returned an error then handle
					HandleErrorOnReturn(iReturn, "Clear");
				}
			}
		}

		//////////////////////////////////////////////////////////////////////////
		// Read functions.  There are 4 versions because we have to be able to
		// return all the data in the magnetic stripe as a byte array or as a 
		// character array and from a magnetic stripe that contains individually
		// defined tracks or not
		//
		/////////////////////////////////////////////////////////////////////////
		public void Read(byte[] Track1, uint nBuff1Chars, ref uint nChars1,
						byte[] Track2, uint nBuff2Chars, ref uint nChars2,
						byte[] Track3, uint nBuff3Chars, ref uint nChars3)
		{
			uint iReturn = 0;

			// The emulated path is chosen before the initialized check, so it works whatever the
			// initialization state.
			if(m_bEmulationMode == true)
			{
				EmulateRead(Track1, nBuff1Chars, ref nChars1,
                            Track2, nBuff2Chars, ref nChars2,
                            Track3, nBuff3Chars, ref nChars3);
				return;
			}

			// When the instance is not initialized, the call returns silently: it does not throw,
			// and nChars and the buffers are left as they were.
			if (m_bInitialized == true)
			{
				try
				{
					iReturn = m_PII.ITC_MSRReadA(	m_pInstance,
												Track1,
												nBuff1Chars,
												ref nChars1,
												Track2,
												nBuff2Chars,
												ref nChars2,
												Track3,
												nBuff3Chars,
												ref nChars3,
												m_iTimeout);
				}
				catch (Exception ePInvoke)
				{
					HandlePInvokeException(ePInvoke, "Read");
					return;
				}

				if (iReturn != 0)
				{
					// HandleErrorOnReturn always throws, so the read event below is raised only
					// when the native read returns zero.
					HandleErrorOnReturn(iReturn, "Read");
				}

				if (MagneticStripeReadEvent != null)
				{
					// Create the args for our event and fire it
					MagneticStripeReadEventArgs oEventArgs = 
						new MagneticStripeReadEventArgs(iReturn);
					
					this.MagneticStripeReadEvent(this, oEventArgs);
				}
			}
		}

		private void EmulateRead(byte[] Track1, uint nBuff1Chars, ref uint nChars1,
							byte[] Track2, uint nBuff2Chars, ref uint nChars2,
							byte[] Track3, uint nBuff3Chars, ref uint nChars3)
		{
			// These sample strings are fixed test data and stay as written; each character becomes
			// one byte by cutting the char value down to its low eight bits.
			string sTrack1 = "%ABCDEFGHIJKLMNOPQRSTUVWXYZ^abcdefghijklmnopqrstuvwxyz^BYTE666666^77777777771?\u00e0";
			string sTrack2 = ";1111111111222222222=33333333331234567?\u00f0";
			string sTrack3 = "+11111111112222222222333333333344444444445555555555666666666677777777778888888888999999999900000000001234?\u00d0";

			// Check sizes
			uint nBuff1 = nBuff1Chars;
			uint nBuff2 = nBuff2Chars;
			uint nBuff3 = nBuff3Chars;
			int i = 0;

			// The count copied is the smaller of the caller's capacity and the sample length. A
			// track array shorter than its stated capacity throws IndexOutOfRangeException.
			if(nBuff1 > (uint)sTrack1.Length)
				nBuff1 = (uint)sTrack1.Length;

			if(nBuff2 > (uint)sTrack2.Length)
				nBuff2 = (uint)sTrack2.Length;

			if(nBuff3 > (uint)sTrack3.Length)
				nBuff3 = (uint)sTrack3.Length;

			//copy tracks
			for(i=0; i<(int)nBuff1; i++)
			{
				Track1[i] = (byte)sTrack1[i];
			}
			nChars1 = nBuff1;

			for(i=0; i<(int)nBuff2; i++)
			{
				Track2[i] = (byte)sTrack2[i];
			}
			nChars2 = nBuff2;

			for(i=0; i<(int)nBuff3; i++)
			{
				Track3[i] = (byte)sTrack3[i];
			}
			nChars3 = nBuff3;

			//Fire event
			if (MagneticStripeReadEvent != null)
			{
				//we are returning success always
				MagneticStripeReadEventArgs oEventArgs = 
					new MagneticStripeReadEventArgs(0);
					
				this.MagneticStripeReadEvent(this, oEventArgs);
			}
		}

		/// <summary>
		/// The Unicode variant of Read; the buffers are char arrays and the native W entry point is
		/// used.
		/// </summary>
		public void Read(char[] Track1, uint nBuff1Chars, ref uint nChars1,
						char[] Track2, uint nBuff2Chars, ref uint nChars2,
						char[] Track3, uint nBuff3Chars, ref uint nChars3)
		{
			uint iReturn = 0;

			if(m_bEmulationMode == true)
			{
				EmulateReadW(Track1, nBuff1Chars, ref nChars1,
                            Track2, nBuff2Chars, ref nChars2,
                            Track3, nBuff3Chars, ref nChars3);
				return;
			}

			if (m_bInitialized == true)
			{
				try
				{
					iReturn = m_PII.ITC_MSRReadW(	m_pInstance,
												Track1,
												nBuff1Chars,
												ref nChars1,
												Track2,
												nBuff2Chars,
												ref nChars2,
												Track3,
												nBuff3Chars,
												ref nChars3,
												m_iTimeout);
				}
				catch (Exception ePInvoke)
				{
					HandlePInvokeException(ePInvoke, "Read");
					return;
				}

				if (iReturn != 0)
				{
					HandleErrorOnReturn(iReturn, "Read");
				}

				if (MagneticStripeReadEvent != null)
				{
					// Create the args for our event and fire it
					MagneticStripeReadEventArgs oEventArgs = 
						new MagneticStripeReadEventArgs(iReturn);
					
					this.MagneticStripeReadEvent(this, oEventArgs);
				}
			}
		}

		/// <summary>
		/// Unlike EmulateRead, this sample data differs in track 1's marker and in track 2 and 3
		/// digits, so a test can tell which overload ran.
		/// </summary>
		private void EmulateReadW(char[] Track1, uint nBuff1Chars, ref uint nChars1,
							char[] Track2, uint nBuff2Chars, ref uint nChars2,
							char[] Track3, uint nBuff3Chars, ref uint nChars3)
		{
			string sTrack1 = "%ABCDEFGHIJKLMNOPQRSTUVWXYZ^abcdefghijklmnopqrstuvwxyz^WIDE666666^77777777771?\u00e1";
			string sTrack2 = ";3333333333444444444=55555555551234567?\u00f1";
			string sTrack3 = "+11111111112222222222333333333344444444445555555555666666666677777777778888888888999999999900000000004321?\u00d1";

			// Check sizes
			uint nBuff1 = nBuff1Chars;
			uint nBuff2 = nBuff2Chars;
			uint nBuff3 = nBuff3Chars;
			int i = 0;

			if(nBuff1 > (uint)sTrack1.Length)
				nBuff1 = (uint)sTrack1.Length;

			if(nBuff2 > (uint)sTrack2.Length)
				nBuff2 = (uint)sTrack2.Length;

			if(nBuff3 > (uint)sTrack3.Length)
				nBuff3 = (uint)sTrack3.Length;

			//copy tracks
			for(i=0; i<(int)nBuff1; i++)
			{
				Track1[i] = sTrack1[i];
			}
			nChars1 = nBuff1;

			for(i=0; i<(int)nBuff2; i++)
			{
				Track2[i] = sTrack2[i];
			}
			nChars2 = nBuff2;

			for(i=0; i<(int)nBuff3; i++)
			{
				Track3[i] = sTrack3[i];
			}
			nChars3 = nBuff3;

			//Fire event
			if (MagneticStripeReadEvent != null)
			{
				//we are returning success always
				MagneticStripeReadEventArgs oEventArgs = 
					new MagneticStripeReadEventArgs(0);
					
				this.MagneticStripeReadEvent(this, oEventArgs);
			}
		}

		/// <summary>
		/// Returns all stripe data in one buffer, without splitting it into tracks.
		/// </summary>
		public void ReadRaw(byte[] Buffer,
						uint nBuffChars, ref uint nChars)
		{
			uint iReturn = 0;

			if(m_bEmulationMode == true)
			{
				EmulateReadRaw(Buffer, nBuffChars, ref nChars);
				return;
			}

			if (m_bInitialized == true)
			{
				try
				{
					iReturn = m_PII.ITC_MSRReadRawA(	m_pInstance,
													Buffer,
													nBuffChars,
													ref nChars,
													m_iTimeout);
				}
				catch (Exception ePInvoke)
				{
					HandlePInvokeException(ePInvoke, "ReadRaw");
					return;
				}

				if (iReturn != 0)
				{
					HandleErrorOnReturn(iReturn, "ReadRaw");
				}

				if (MagneticStripeReadEvent != null)
				{
					// Create the args for our event and fire it
					MagneticStripeReadEventArgs oEventArgs = 
						new MagneticStripeReadEventArgs(iReturn);
					
					this.MagneticStripeReadEvent(this, oEventArgs);
				}
			}
		}

		private void EmulateReadRaw(byte[] Buffer, uint nBuffChars, ref uint nChars)
		{
			string sTrack1 = "%ABCDEFGHIJKLMNOPQRSTUVWXYZ^abcdefghijklmnopqrstuvwxyz^BYTE666666^77777777771?\u00e0";
			string sTrack2 = ";1111111111222222222=33333333331234567?\u00f0";
			string sTrack3 = "+11111111112222222222333333333344444444445555555555666666666677777777778888888888999999999900000000001234?\u00d0";

			//concatenate tracks
			string sTrackData = sTrack1 + sTrack2 + sTrack3;

			// Check sizes
			uint nBuff = nBuffChars;
			// The raw sample is the three tracks joined with no separator, so its length is the
			// sum of the three track lengths, and a smaller capacity cuts it short.
			if(nBuff > (uint)sTrackData.Length)
				nBuff = (uint)sTrackData.Length;
            
			//copy tracks
			for(int i=0; i<(int)nBuff; i++)
			{
				Buffer[i] = (byte)sTrackData[i];
			}

			nChars = nBuff;

			//Fire event
			if (MagneticStripeReadEvent != null)
			{
				//we are returning success always
				MagneticStripeReadEventArgs oEventArgs = 
					new MagneticStripeReadEventArgs(0);
					
				this.MagneticStripeReadEvent(this, oEventArgs);
			}
		}

		public void ReadRaw(char[] Buffer,
						uint nBuffChars, ref uint nChars)
		{
			uint iReturn = 0;

			if(m_bEmulationMode == true)
			{
				EmulateReadRawW(Buffer, nBuffChars, ref nChars);
				return;
			}

			if (m_bInitialized == true)
			{
				try
				{
					iReturn = m_PII.ITC_MSRReadRawW(	m_pInstance,
													Buffer,
													nBuffChars,
													ref nChars,
													m_iTimeout);
				}
				catch (Exception ePInvoke)
				{
					HandlePInvokeException(ePInvoke, "ReadRaw");
					return;
				}

				if (iReturn != 0)
				{
					HandleErrorOnReturn(iReturn, "ReadRaw");
				}

				if (MagneticStripeReadEvent != null)
				{
					// Create the args for our event and fire it
					MagneticStripeReadEventArgs oEventArgs = 
						new MagneticStripeReadEventArgs(iReturn);
					
					this.MagneticStripeReadEvent(this, oEventArgs);
				}
			}
		}

		/// <summary>
		/// Unicode form of EmulateReadRaw, using the chars directly with no narrowing.
		/// </summary>
		private void EmulateReadRawW(char[] Buffer, uint nBuffChars, ref uint nChars)
		{
			string sTrack1 = "%ABCDEFGHIJKLMNOPQRSTUVWXYZ^abcdefghijklmnopqrstuvwxyz^WIDE666666^77777777771?\u00e1";
			string sTrack2 = ";3333333333444444444=55555555551234567?\u00f1";
			string sTrack3 = "+11111111112222222222333333333344444444445555555555666666666677777777778888888888999999999900000000004321?\u00d1";

			//concatenate tracks
			string sTrackData = sTrack1 + sTrack2 + sTrack3;

			// Check sizes
			uint nBuff = nBuffChars;
			if(nBuff > (uint)sTrackData.Length)
				nBuff = (uint)sTrackData.Length;
            
			//copy tracks
			for(int i=0; i<(int)nBuff; i++)
			{
				Buffer[i] = sTrackData[i];
			}

			nChars = nBuff;

			//Fire event
			if (MagneticStripeReadEvent != null)
			{
				//we are returning success always
				MagneticStripeReadEventArgs oEventArgs = 
					new MagneticStripeReadEventArgs(0);
					
				this.MagneticStripeReadEvent(this, oEventArgs);
			}
		}

		///////////////////////////////////////////////////////////////////////
		//
		//Write functions - not yet implemented in the native library
		//		
		//////////////////////////////////////////////////////////////////////////

		public void Write(byte[] WriteBuffer, uint sBufChars)
		{
			// This call always throws, so the event code after it never runs.
			HandleNotImplementedError("Write");
			if (MagneticStripeWriteEvent != null)
			{
				// Create the args for our event and fire it
				MagneticStripeWriteEventArgs oEventArgs = 
					new MagneticStripeWriteEventArgs(
					(uint)COMMON_RESULT_CODE.ERR_NOT_SUPPORTED);
					
				this.MagneticStripeWriteEvent(this, oEventArgs);
			}
		}

		public void Write(char[] WriteBuffer, uint sBufChars)
		{
			HandleNotImplementedError("Write");
			if (MagneticStripeWriteEvent != null)
			{
				// Create the args for our event and fire it
				MagneticStripeWriteEventArgs oEventArgs = 
					new MagneticStripeWriteEventArgs(
					(uint)COMMON_RESULT_CODE.ERR_NOT_SUPPORTED);
					
				this.MagneticStripeWriteEvent(this, oEventArgs);
			}
		}

		private void HandleNotImplementedError(string sMethod)
		{
			// Build the error message and throw
			string sErrorMessage =
				"[namespace:Intermec.DataCollection," +
				"class:MagneticStripe," +
				"method:" + sMethod +
				",error:Function not currently implemented - Reserved for future use!]";

			throw new MagneticStripeException(sErrorMessage, 
				(uint)COMMON_RESULT_CODE.ERR_NOT_SUPPORTED);
		}

		/// <summary>
		/// Always throws, carrying the native code both as ErrorCode and inside the message text,
		/// for example ",error:5]".
		/// </summary>
		private void HandleErrorOnReturn(uint iReturnCode, string sMethod)
		{
			string sErrorMessage =
				"[namespace:Intermec.DataCollection," +
				"class:MagneticStripe," +
				"method:" + sMethod +
				",error:" + iReturnCode.ToString() + "]";


			throw new MagneticStripeException(sErrorMessage, iReturnCode);
		}

		/// <summary>
		/// Always throws. Loader failures are mapped to distinct codes so callers can tell a
		/// missing DLL apart from a missing entry point, and the original exception is kept as the
		/// inner exception.
		/// </summary>
		private void HandlePInvokeException(Exception ePInvoke, string sMethod)
		{
			string sErrorMessage = "";
			uint iErrorCode = 0;

			// Check to see if the native library was not found
			if (ePInvoke is System.DllNotFoundException)
			{
				iErrorCode = (uint)COMMON_RESULT_CODE.EXCEP_DLLNOTFOUNDEXCEPTION;

				sErrorMessage =
					"[namespace:Intermec.DataCollection," +
					"class:MagneticStripe," +
					"method:" + sMethod +
					",error:DllNotFoundException]";
			}
			// Check to see if the native library method was not found
			else if (ePInvoke is System.MissingMethodException)
			{
				iErrorCode = (uint)COMMON_RESULT_CODE.EXCEP_METHODMISSINGEXCEPTION;

				sErrorMessage =
					"[namespace:Intermec.DataCollection," +
					"class:MagneticStripe," +
					"method:" + sMethod +
					",error:MissingMethodException]";
			}
			else
			{
				iErrorCode = (uint)COMMON_RESULT_CODE.EXCEP_GENERALFAILURE;

				sErrorMessage =
					"[namespace:Intermec.DataCollection," +
					"class:MagneticStripe," +
					"method:" + sMethod +
					",error:Exception]";
			}
				
			// Throw an exception because we could not call the method in the 
			// native library.
			throw new MagneticStripeException(sErrorMessage, ePInvoke, iErrorCode);

		}
	} //end of class MagneticStripe

	/// <summary>
	/// Custom exceptions thrown by the MagneticStripe class
	/// </summary>
	/// <remarks>
	/// These exceptions are thrown if the native library for the 
	/// MagneticStripe is not found or returns an error.
	/// </remarks>
	public class MagneticStripeException : System.Exception
	{
		private uint m_errorcode = 0;

		//constructors
		public MagneticStripeException(): base()
		{
		}

		public MagneticStripeException(string e) : base(e)
		{
			// A message with no code is reported as a general failure rather than as zero.
			m_errorcode = (uint)COMMON_RESULT_CODE.ERR_GENERALFAILURE;
		}
		
		public MagneticStripeException(string e, uint errorcode): base(e)
		{
			m_errorcode = errorcode;
		}

		public MagneticStripeException(string e, Exception inner): base(e, inner)
		{
		}

		//This is the one we will use to wrap the exception and include an error code
		public MagneticStripeException(string e, Exception inner, uint errorcode): base(e, inner)
		{
			m_errorcode = errorcode;
		}


		//return the error code
		public uint ErrorCode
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

	}

} //end of namespace Intermec.DataCollection
