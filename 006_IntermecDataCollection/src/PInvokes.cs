using System;
using System.Runtime.InteropServices;
using System.IO;

namespace Intermec.DataCollection
{
	/// <summary>
	/// This private native library class contains all the declarations
	/// </summary>
	// Remember, the methods are static and are not associated with any instance
	// because the native method does not use a state.  It returns a Handle
	// to the instance of the interface.  We have to marshal all the managed types
	// to unmanaged types in our interface
	internal class PInvokesSpecial
	{
		// The native library that contains our functions
		// invoked by our managed code
		private const string sNativePath = @"\flash file store\apps\datacollection\itcmsrapi.dll";
    
		// Private native declarations

		[DllImport(sNativePath, EntryPoint="ITC_MSRInitializeInterface")]
		public static extern uint ITC_MSRInitializeInterface(ref IntPtr pObject);
	
		/// <summary>
		/// The device name must already be a zero-terminated byte array, because a byte[] is passed
		/// as a raw pointer with no string conversion.
		/// </summary>
		[DllImport(sNativePath, EntryPoint="ITC_MSRInitializeInterfaceExA")]
		public static extern uint ITC_MSRInitializeInterfaceExA(
			ref IntPtr pObject, byte[] DeviceName, uint nFlags);

		[DllImport(sNativePath, EntryPoint="ITC_MSRInitializeInterfaceExW")]
		public static extern uint ITC_MSRInitializeInterfaceExW(
			ref IntPtr pObject, char[] DeviceName, uint nFlags);

		[DllImport(sNativePath, EntryPoint="ITC_MSRDisposeInterface")]
		public static extern uint ITC_MSRDisposeInterface(IntPtr pObject);

		[DllImport(sNativePath, EntryPoint="ITC_MSRReadA")]
		public static extern uint ITC_MSRReadA(	IntPtr pObject,
												byte[] Track1,
												uint nBuff1Chars,
												ref uint nChars1,
												byte[] Track2,
												uint nBuff2Chars,
												ref uint nChars2,
												byte[] Track3,
												uint nBuff3Chars,
												ref uint nChars3,
												int nTimeout);

		/// <summary>
		/// CharSet.Unicode keeps char arrays as two-byte characters; without it the char buffers
		/// would be marshalled as ANSI.
		/// </summary>
		[DllImport(sNativePath, EntryPoint="ITC_MSRReadW", 
			 CharSet=CharSet.Unicode)]
		public static extern uint ITC_MSRReadW(	IntPtr pObject,
												char[] Track1,
												uint nBuff1Chars,
												ref uint nChars1,
												char[] Track2,
												uint nBuff2Chars,
												ref uint nChars2,
												char[] Track3,
												uint nBuff3Chars,
												ref uint nChars3,
												int nTimeout);
		[DllImport(sNativePath, EntryPoint="ITC_MSRReadRawA")]
		public static extern uint ITC_MSRReadRawA(	IntPtr pObject,
													byte[] Buffer,
													uint nBuffChars,
													ref uint nChars,
													int nTimeout);

		[DllImport(sNativePath, EntryPoint="ITC_MSRReadRawW", 
			 CharSet=CharSet.Unicode)]
		public static extern uint ITC_MSRReadRawW(	IntPtr pObject,
													char[] Buffer,
													uint nBuffChars,
													ref uint nChars,
													int nTimeout);

		[DllImport(sNativePath, EntryPoint="ITC_MSRClear")]
		public static extern uint ITC_MSRClear(IntPtr pObject);

		[DllImport(sNativePath, EntryPoint="ITC_MSRWriteA")]
		public static extern uint ITC_MSRWriteA(IntPtr pObject,
												byte[] WriteBuf,
												uint nBufChars,
												int nTimeout);

		[DllImport(sNativePath, EntryPoint="ITC_MSRWriteW", 
			 CharSet=CharSet.Unicode)]
		public static extern uint ITC_MSRWriteW(IntPtr pObject,
												char[] WriteBuf,
												uint nBufChars,
												int nTimeout);
		
		[DllImport(sNativePath, EntryPoint="ITC_MSRGetVersion")]
		public static extern uint ITC_MSRGetVersion(
			ref uint Major, ref uint Minor, ref uint Build, ref uint Revision);
	}

	/// <summary>
	/// This private native library class contains all the declarations
	/// </summary>
	// Remember, the methods are static and are not associated with any instance
	// because the native method does not use a state.  It returns a Handle
	// to the instance of the interface.  We have to marshal all the managed types
	// to unmanaged types in our interface
	internal class PInvokesDef
	{    
		// Private native declarations

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRInitializeInterface")]
		public static extern uint ITC_MSRInitializeInterface(ref IntPtr pObject);
	
		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRInitializeInterfaceExA")]
		public static extern uint ITC_MSRInitializeInterfaceExA(
			ref IntPtr pObject, byte[] DeviceName, uint nFlags);

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRInitializeInterfaceExW")]
		public static extern uint ITC_MSRInitializeInterfaceExW(
			ref IntPtr pObject, char[] DeviceName, uint nFlags);

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRDisposeInterface")]
		public static extern uint ITC_MSRDisposeInterface(IntPtr pObject);

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRReadA")]
		public static extern uint ITC_MSRReadA(	IntPtr pObject,
												byte[] Track1,
												uint nBuff1Chars,
												ref uint nChars1,
												byte[] Track2,
												uint nBuff2Chars,
												ref uint nChars2,
												byte[] Track3,
												uint nBuff3Chars,
												ref uint nChars3,
												int nTimeout);

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRReadW", 
			 CharSet=CharSet.Unicode)]
		public static extern uint ITC_MSRReadW(	IntPtr pObject,
												char[] Track1,
												uint nBuff1Chars,
												ref uint nChars1,
												char[] Track2,
												uint nBuff2Chars,
												ref uint nChars2,
												char[] Track3,
												uint nBuff3Chars,
												ref uint nChars3,
												int nTimeout);
		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRReadRawA")]
		public static extern uint ITC_MSRReadRawA(	IntPtr pObject,
													byte[] Buffer,
													uint nBuffChars,
													ref uint nChars,
													int nTimeout);

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRReadRawW", 
			 CharSet=CharSet.Unicode)]
		public static extern uint ITC_MSRReadRawW(	IntPtr pObject,
													char[] Buffer,
													uint nBuffChars,
													ref uint nChars,
													int nTimeout);

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRClear")]
		public static extern uint ITC_MSRClear(IntPtr pObject);

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRWriteA")]
		public static extern uint ITC_MSRWriteA(IntPtr pObject,
												byte[] WriteBuf,
												uint nBufChars,
												int nTimeout);

		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRWriteW", 
			 CharSet=CharSet.Unicode)]
		public static extern uint ITC_MSRWriteW(IntPtr pObject,
												char[] WriteBuf,
												uint nBufChars,
												int nTimeout);
		
		[DllImport("itcmsrapi.dll", EntryPoint="ITC_MSRGetVersion")]
		public static extern uint ITC_MSRGetVersion(
			ref uint Major, ref uint Minor, ref uint Build, ref uint Revision);
	}

	/// <summary>
	/// This class chooses the appropriate native library to call based on the location
	/// of the library.
	/// </summary>
	internal class PInvokesInst
	{   
		// The native library that contains our functions
		// invoked by our managed code
		private const string sNativePath = @"\flash file store\apps\datacollection\itcmsrapi.dll";

		/// <summary>
		/// True means the DLL is resolved by name through the normal search path; false means the
		/// fixed path in the flash file store is used.
		/// </summary>
		private bool m_bUseDefault = true;

		public PInvokesInst()
		{
			//See if the library is in the 'specifc' directory
			System.IO.FileInfo oFileInfo = new System.IO.FileInfo(sNativePath);

			// Only whether the file exists is checked, not whether it can load. If the file is
			// present, PInvokesSpecial is chosen, which loads from the path that was tested.
			if(oFileInfo.Exists)
			{
				//use the specific library
				m_bUseDefault = false;
			}
			else
			{	
				//use the default library
				m_bUseDefault = true;
			}        	
		}

		/// <summary>
		/// Each wrapper below only forwards to one of the two import classes, so signatures must
		/// stay the same in all three classes.
		/// </summary>
		public uint ITC_MSRInitializeInterface(ref IntPtr pObject)
		{
			uint iReturn = 0;

			//call the appropriate native library
			
			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRInitializeInterface(ref pObject);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRInitializeInterface(ref pObject);
			}
			
			
			return iReturn;
		}
	
		public uint ITC_MSRInitializeInterfaceExA(
			ref IntPtr pObject, byte[] DeviceName, uint nFlags)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRInitializeInterfaceExA(
					ref pObject, DeviceName, nFlags);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRInitializeInterfaceExA(
					ref pObject, DeviceName, nFlags);
			}

			return iReturn;
		}

		public uint ITC_MSRInitializeInterfaceExW(
			ref IntPtr pObject, char[] DeviceName, uint nFlags)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRInitializeInterfaceExW(
					ref pObject, DeviceName, nFlags);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRInitializeInterfaceExW(
					ref pObject, DeviceName, nFlags);
			}

			return iReturn;
		}

		public uint ITC_MSRDisposeInterface(IntPtr pObject)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRDisposeInterface(pObject);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRDisposeInterface(pObject);
			}

			return iReturn;
		}

		public uint ITC_MSRReadA(	IntPtr pObject,
									byte[] Track1,
								    uint nBuff1Chars,
							        ref uint nChars1,
							        byte[] Track2,
						            uint nBuff2Chars,
					                ref uint nChars2,
				                    byte[] Track3,
			                        uint nBuff3Chars,
		                            ref uint nChars3,
	                                int nTimeout)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRReadA(pObject,Track1,nBuff1Chars,
					ref nChars1,Track2,nBuff2Chars,ref nChars2,
					Track3,nBuff3Chars,ref nChars3,nTimeout);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRReadA(pObject,Track1,nBuff1Chars,
					ref nChars1,Track2,nBuff2Chars,ref nChars2,
					Track3,nBuff3Chars,ref nChars3,nTimeout);
			}

			return iReturn;
		}

		public uint ITC_MSRReadW( IntPtr pObject,
									char[] Track1,
								    uint nBuff1Chars,
							        ref uint nChars1,
							        char[] Track2,
						            uint nBuff2Chars,
					                ref uint nChars2,
				                    char[] Track3,
			                        uint nBuff3Chars,
		                            ref uint nChars3,
								    int nTimeout)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRReadW(pObject,Track1,nBuff1Chars,
					ref nChars1,Track2,nBuff2Chars,ref nChars2,
					Track3,nBuff3Chars,ref nChars3,nTimeout);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRReadW(pObject,Track1,nBuff1Chars,
					ref nChars1,Track2,nBuff2Chars,ref nChars2,
					Track3,nBuff3Chars,ref nChars3,nTimeout);
			}

			return iReturn;
		}

		public uint ITC_MSRReadRawA(IntPtr pObject,
										byte[] Buffer,
										uint nBuffChars,
										ref uint nChars,
										int nTimeout)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRReadRawA(pObject,Buffer,
					nBuffChars,	ref nChars,nTimeout);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRReadRawA(pObject,Buffer,
					nBuffChars,	ref nChars,nTimeout);
			}

			return iReturn;
		}

		public uint ITC_MSRReadRawW(IntPtr pObject,
										char[] Buffer,
										uint nBuffChars,
										ref uint nChars,
										int nTimeout)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRReadRawW(pObject,Buffer,
					nBuffChars,	ref nChars,nTimeout);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRReadRawW(pObject,Buffer,
					nBuffChars,	ref nChars,nTimeout);
			}

			return iReturn;
		}

		public uint ITC_MSRClear(IntPtr pObject)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRClear(pObject);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRClear(pObject);
			}

			return iReturn;
		}

		public uint ITC_MSRWriteA(IntPtr pObject,
								byte[] WriteBuf,
								uint nBufChars,
								int nTimeout)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRWriteA(pObject,WriteBuf,nBufChars,nTimeout);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRWriteA(pObject,WriteBuf,nBufChars,nTimeout);
			}

			return iReturn;
		}

		public uint ITC_MSRWriteW(IntPtr pObject,
							char[] WriteBuf,
							uint nBufChars,
							int nTimeout)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRWriteW(pObject,WriteBuf,nBufChars,nTimeout);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRWriteW(pObject,WriteBuf,nBufChars,nTimeout);
			}

			return iReturn;
		}
		
		public uint ITC_MSRGetVersion(
			ref uint Major, ref uint Minor, ref uint Build, ref uint Revision)
		{
			uint iReturn = 0;

			//call the appropriate native library

			if(m_bUseDefault)
			{
				iReturn = PInvokesDef.ITC_MSRGetVersion(
					ref Major, ref Minor, ref Build, ref Revision);
			}
			else
			{
				iReturn = PInvokesSpecial.ITC_MSRGetVersion(
					ref Major, ref Minor, ref Build, ref Revision);
			}

			return iReturn;
		}
	}
} //end of namespace Intermec.DataCollection
