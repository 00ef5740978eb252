/*
 * Chooses between two bindings of the same native magnetic stripe reader library and forwards
 * every call to the chosen one. PInvokesDef loads the library by bare file name, and
 * PInvokesSpecial loads it from a fixed absolute path in flash storage. A PInvokesInst instance
 * checks once, in its constructor, whether that flash copy exists and stores the answer in
 * m_bUseDefault. Each of its wrapper methods then calls the matching static entry point on one
 * class or the other and returns the native uint status as it is, with no translation into
 * exceptions.
 */
using System;
using System.Runtime.InteropServices;

using System.IO;

namespace Intermec.DataCollection
{
    /// <summary>
    /// Static P/Invoke bindings that load the native driver from its absolute path in the flash
    /// file store, used only when PInvokesInst finds that device-specific copy present.
    /// </summary>
    internal class PInvokesSpecial
	{		
		/// <summary>
		/// DllImport needs a compile-time constant, so this literal is repeated in PInvokesInst;
		/// the two must stay equal, or the existence check and the library actually loaded would
		/// refer to different files.
		/// </summary>
		const string sNativePath = @"\flash file store\apps\datacollection\itcmsrapi.dll";

		[DllImport(sNativePath)]
		static public extern uint ITC_MSRInitializeInterface(ref IntPtr pObject);

		[DllImport(sNativePath)]
		static public extern uint ITC_MSRInitializeInterfaceExA(ref IntPtr pObject, [Out] Byte[] DeviceName, uint nFlags);

		[DllImport(sNativePath)]
		static public extern uint ITC_MSRInitializeInterfaceExW(ref IntPtr pObject, [Out] Char[] DeviceName, uint nFlags);

		[DllImport(sNativePath)]
		static public extern uint ITC_MSRDisposeInterface(IntPtr pObject);

		/// <summary>
		/// Fills three caller-supplied track buffers; [Out] copies the native contents back, and
		/// each ref count is passed by reference so the native side can report how much it wrote
		/// into the matching buffer.
		/// </summary>
		[DllImport(sNativePath)]
		static public extern uint ITC_MSRReadA (IntPtr pObject, [Out] Byte[] Track1, uint nBuff1Chars, ref uint nChars1, [Out] Byte[] Track2, uint nBuff2Chars, ref uint nChars2, [Out] Byte[] Track3, uint nBuff3Chars, ref uint nChars3, Int32 nTimeout);

		/// <summary>
		/// CharSet.Unicode marshals the Char arrays as UTF-16, while the A variant above works on
		/// raw Byte arrays.
		/// </summary>
		[DllImport(sNativePath, CharSet=CharSet.Unicode)]
		static public extern uint ITC_MSRReadW (IntPtr pObject, [Out] Char[] Track1, uint nBuff1Chars, ref uint nChars1, [Out] Char[] Track2, uint nBuff2Chars, ref uint nChars2, [Out] Char[] Track3, uint nBuff3Chars, ref uint nChars3, Int32 nTimeout);

		[DllImport(sNativePath)]
		static public extern uint ITC_MSRReadRawA (IntPtr pObject, [Out] Byte[] Buffer, uint nBuffChars, ref uint nChars, Int32 nTimeout);

		[DllImport(sNativePath, CharSet=CharSet.Unicode)]
		static public extern uint ITC_MSRReadRawW (IntPtr pObject, [Out] Char[] Buffer, uint nBuffChars, ref uint nChars, Int32 nTimeout);

		[DllImport(sNativePath)]
		static public extern uint ITC_MSRClear(IntPtr pObject);

		/// <summary>
		/// [In] copies the write buffer to native code only; nothing is marshaled back to the
		/// caller's array.
		/// </summary>
		[DllImport(sNativePath)]
		static public extern uint ITC_MSRWriteA (IntPtr pObject, [In] Byte[] WriteBuf, uint nBufChars, Int32 nTimeout);

		[DllImport(sNativePath, CharSet=CharSet.Unicode)]
		static public extern uint ITC_MSRWriteW (IntPtr pObject, [In] Char[] WriteBuf, uint nBufChars, Int32 nTimeout);

		/// <summary>
		/// Takes no interface handle, so it can be called before any initialize call.
		/// </summary>
		[DllImport(sNativePath)]
		static public extern uint ITC_MSRGetVersion (ref uint Major, ref uint Minor, ref uint Build, ref uint Revision);
	}

    /// <summary>
    /// The bare library name is resolved through the platform's normal DLL search, and this class
    /// is used whenever the flash copy is absent; P/Invoke loads the library at the first call, so
    /// an unused binding never has to resolve.
    /// </summary>
    internal class PInvokesDef
    {
        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRInitializeInterface(ref IntPtr pObject);

        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRInitializeInterfaceExA(ref IntPtr pObject, [Out] Byte[] DeviceName, uint nFlags);

        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRInitializeInterfaceExW(ref IntPtr pObject, [Out] Char[] DeviceName, uint nFlags);

        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRDisposeInterface(IntPtr pObject);

        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRReadA(IntPtr pObject, [Out] Byte[] Track1, uint nBuff1Chars, ref uint nChars1, [Out] Byte[] Track2, uint nBuff2Chars, ref uint nChars2, [Out] Byte[] Track3, uint nBuff3Chars, ref uint nChars3, Int32 nTimeout);

        [DllImport("itcmsrapi.dll", CharSet = CharSet.Unicode)]
        static public extern uint ITC_MSRReadW(IntPtr pObject, [Out] Char[] Track1, uint nBuff1Chars, ref uint nChars1, [Out] Char[] Track2, uint nBuff2Chars, ref uint nChars2, [Out] Char[] Track3, uint nBuff3Chars, ref uint nChars3, Int32 nTimeout);

        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRReadRawA(IntPtr pObject, [Out] Byte[] Buffer, uint nBuffChars, ref uint nChars, Int32 nTimeout);
        [DllImport("itcmsrapi.dll", CharSet=CharSet.Unicode)]
        static public extern uint ITC_MSRReadRawW(IntPtr pObject, [Out] Char[] Buffer, uint nBuffChars, ref uint nChars, Int32 nTimeout);

        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRClear(IntPtr pObject);

        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRWriteA(IntPtr pObject, [In] Byte[] WriteBuf, uint nBufChars, Int32 nTimeout);

        [DllImport("itcmsrapi.dll", CharSet = CharSet.Unicode)]
        static public extern uint ITC_MSRWriteW(IntPtr pObject, [In] Char[] WriteBuf, uint nBufChars, Int32 nTimeout);

        [DllImport("itcmsrapi.dll")]
        static public extern uint ITC_MSRGetVersion(ref uint Major, ref uint Minor, ref uint Build, ref uint Revision);

    }

	/// <summary>
	/// Dispatches each call to PInvokesDef or PInvokesSpecial based on a single file-existence
	/// check made at construction.
	/// </summary>
	internal class PInvokesInst
	{
		/// <summary>
		/// The same path that PInvokesSpecial loads, so finding this file switches calls to it.
		/// </summary>
		const string sNativePath = @"\flash file store\apps\datacollection\itcmsrapi.dll";

		/// <summary>
		/// Only the constructor assigns this, so the library choice is fixed for the lifetime of
		/// the instance.
		/// </summary>
		bool m_bUseDefault = true;

		public PInvokesInst ()
		{
			// FileInfo.Exists returns false instead of throwing when the file is missing; a flash
			// copy added later is only picked up by a new instance.
			FileInfo fi = new FileInfo(sNativePath);

			if(fi.Exists)
			{
				m_bUseDefault = false;
				return;
			}

			m_bUseDefault = true;
		}

		/// <summary>
		/// Every wrapper follows this shape: uResult starts at 0, but both branches overwrite it,
		/// and ref arguments are passed straight through, so the handle written by the native side
		/// reaches the caller.
		/// </summary>
		public uint ITC_MSRInitializeInterface (ref IntPtr pObject)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRInitializeInterface(ref pObject);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRInitializeInterface(ref pObject);
			}

			return uResult;
		}

		public uint ITC_MSRInitializeInterfaceExA (ref IntPtr pObject, [Out] Byte[] DeviceName, uint nFlags)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRInitializeInterfaceExA(ref pObject, DeviceName, nFlags);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRInitializeInterfaceExA(ref pObject, DeviceName, nFlags);
			}

			return uResult;
		}

		public uint ITC_MSRInitializeInterfaceExW (ref IntPtr pObject, [Out] Char[] DeviceName, uint nFlags)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRInitializeInterfaceExW(ref pObject, DeviceName, nFlags);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRInitializeInterfaceExW(ref pObject, DeviceName, nFlags);
			}

			return uResult;
		}

		/// <summary>
		/// The handle came from whichever library this instance chose, so dispose it through the
		/// same instance; an instance that chose the other library would hand it to a different
		/// module.
		/// </summary>
		public uint ITC_MSRDisposeInterface (IntPtr pObject)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRDisposeInterface(pObject);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRDisposeInterface(pObject);
			}
			
			return uResult;
		}

		/// <summary>
		/// The three ref counts are forwarded so that the lengths written by the native read reach
		/// the caller's variables.
		/// </summary>
		public uint ITC_MSRReadA (IntPtr pObject, [Out] Byte[] Track1, uint nBuff1Chars, ref uint nChars1, [Out] Byte[] Track2, uint nBuff2Chars, ref uint nChars2, [Out] Byte[] Track3, uint nBuff3Chars, ref uint nChars3, Int32 nTimeout)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRReadA(pObject, Track1, nBuff1Chars, ref nChars1, Track2, nBuff2Chars, ref nChars2, Track3, nBuff3Chars, ref nChars3, nTimeout);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRReadA(pObject, Track1, nBuff1Chars, ref nChars1, Track2, nBuff2Chars, ref nChars2, Track3, nBuff3Chars, ref nChars3, nTimeout);
			}

			return uResult;
		}

		public uint ITC_MSRReadW (IntPtr pObject, [Out] Char[] Track1, uint nBuff1Chars, ref uint nChars1, [Out] Char[] Track2, uint nBuff2Chars, ref uint nChars2, [Out] Char[] Track3, uint nBuff3Chars, ref uint nChars3, Int32 nTimeout)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRReadW(pObject, Track1, nBuff1Chars, ref nChars1, Track2, nBuff2Chars, ref nChars2, Track3, nBuff3Chars, ref nChars3, nTimeout);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRReadW(pObject, Track1, nBuff1Chars, ref nChars1, Track2, nBuff2Chars, ref nChars2, Track3, nBuff3Chars, ref nChars3, nTimeout);
			}

			return uResult;
		}

		/// <summary>
		/// Reads the stripe into one undivided buffer of capacity nBuffChars, and the native side
		/// reports the amount written through nChars.
		/// </summary>
		public uint ITC_MSRReadRawA (IntPtr pObject, [Out] Byte[] Buffer, uint nBuffChars, ref uint nChars, Int32 nTimeout)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRReadRawA(pObject, Buffer, nBuffChars, ref nChars, nTimeout);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRReadRawA(pObject, Buffer, nBuffChars, ref nChars, nTimeout);
			}

			return uResult;
		}

		/// <summary>
		/// The Char buffer is declared with CharSet.Unicode in both bindings, matching
		/// ITC_MSRReadW.
		/// </summary>
		public uint ITC_MSRReadRawW (IntPtr pObject, [Out] Char[] Buffer, uint nBuffChars, ref uint nChars, Int32 nTimeout)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRReadRawW(pObject, Buffer, nBuffChars, ref nChars, nTimeout);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRReadRawW(pObject, Buffer, nBuffChars, ref nChars, nTimeout);
			}

			return uResult;
		}

		/// <summary>
		/// Passes only the handle, and the native status is returned unchanged like every other
		/// wrapper.
		/// </summary>
		public uint ITC_MSRClear(IntPtr pObject)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRClear(pObject);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRClear(pObject);
			}

			return uResult;
		}

		/// <summary>
		/// The write buffer is only marshaled inward, so the caller's array is left as it was.
		/// </summary>
		public uint ITC_MSRWriteA (IntPtr pObject, [In] Byte[] WriteBuf, uint nBufChars, Int32 nTimeout)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRWriteA(pObject, WriteBuf, nBufChars, nTimeout);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRWriteA(pObject, WriteBuf, nBufChars, nTimeout);
			}

			return uResult;
		}

		/// <summary>
		/// nBufChars is forwarded unchanged, so it must describe the Char array being passed.
		/// </summary>
		public uint ITC_MSRWriteW (IntPtr pObject, [In] Char[] WriteBuf, uint nBufChars, Int32 nTimeout)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRWriteW(pObject, WriteBuf, nBufChars, nTimeout);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRWriteW(pObject, WriteBuf, nBufChars, nTimeout);
			}

			return uResult;
		}

		/// <summary>
		/// The version numbers come from whichever library this instance selected, so they describe
		/// the flash copy whenever that file was found.
		/// </summary>
		public uint ITC_MSRGetVersion (ref uint Major, ref uint Minor, ref uint Build, ref uint Revision)
		{
			uint uResult = 0;

			if(m_bUseDefault)
			{
				uResult = PInvokesDef.ITC_MSRGetVersion(ref Major, ref Minor, ref Build, ref Revision);
			}
			else
			{
				uResult = PInvokesSpecial.ITC_MSRGetVersion(ref Major, ref Minor, ref Build, ref Revision);
			}

			return uResult;
		}
	}
}
