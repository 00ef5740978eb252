/*
 * Declares P/Invoke entry points into the native ITCScan.DLL that drive a barcode scanner: opening
 * and closing a handle, polled and window-based reads, cancelling, trigger, enable, LED and beep
 * control, attribute and filter-grid settings, and raw command buffers sent to devices chosen by
 * port or Bluetooth name. The handle that ITCSCAN_Open or ITCSCAN_Open2 writes out is the
 * comHandle or pHandle the other calls take, so an Open has to run before calls that need a
 * handle, and ITCSCAN_Close ends its use. Results come back as an int status, a bool success flag,
 * or through pointers and ref parameters on void helpers.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

// This is the COM wrapper class.  These functions aren't called directly.
// They are called from the classes the User is allowed to interface with.

namespace Intermec.DataCollection
{
    /// <summary>
    /// Holds only static extern declarations, so it needs no instance; with no access modifier it
    /// is internal, visible only inside this assembly.
    /// </summary>
    class ITCScanWrapper
    {

        /// <summary>
        /// The handle is written back through ref comHandle; the device name is marshalled as a
        /// null-terminated UTF-16 string because of LPWStr.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_Open(ref int comHandle, [MarshalAs(UnmanagedType.LPWStr)] string Device);

        /// <summary>
        /// Same as ITCSCAN_Open but also passes a window handle, the same kind of IntPtr argument
        /// ITCSCAN_WinAsyncRead takes.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_Open2(ref int comHandle, [MarshalAs(UnmanagedType.LPWStr)] string Device, IntPtr hWnd);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_Close(int comHandle);

        /// <summary>
        /// The caller allocates pDataBuffer and passes its length as DataBufferSize; BytesReturned,
        /// iSymbology and iDataType come back through ref, and only the first BytesReturned bytes
        /// of the buffer belong to this read.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_OldRead(int pHandle, byte[] pDataBuffer, uint DataBufferSize, ref uint BytesReturned, int Timeout, ref uint iSymbology, ref uint iDataType);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_CancelNetRead(int pHandle, bool FlushBufferedData); // enhanced method

        /// <summary>
        /// Declared unsafe, so the caller needs an unsafe context and passes addresses of int
        /// locals, for example &amp;messages and &amp;bytes; these two counts match the two values
        /// BarcodeReadCancelEventArgs takes in its constructor.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal unsafe static extern int ITCSCAN_CancelRead(int pHandle, bool FlushBufferedData, int * BCTotalDiscardedMessages, int * BCTotalDiscardedBytes);

        /// <summary>
        /// Marshalled as a 4-byte Win32 BOOL, so true arrives as 1 and false as 0; the other bool
        /// parameters here get the same marshalling by default.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_SetTriggerScanner(int comHandle, [MarshalAs(UnmanagedType.Bool)] bool On);

        /// <summary>
        /// Takes an int rather than a bool, so the caller picks the exact number sent;
        /// ITCSCAN_GetScannerEnable below reads the state back through ref.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_SetScannerEnable(int comHandle, int On);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_GetScannerEnable(int comHandle, ref int On);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_SetScannerFilterGrid(int comHandle, [MarshalAs(UnmanagedType.LPWStr)] string pszGrid);

        /// <summary>
        /// The caller sets lpDataGrid's capacity and passes that size in length; native code writes
        /// into the builder and may change length through ref, which a plain immutable string could
        /// not allow.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_GetScannerFilterGrid(int pHandle, StringBuilder lpDataGrid, ref int length);

        /// <summary>
        /// Size tells the native side how many bytes of pData to read, so it must not exceed
        /// pData.Length.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_SetAttribute(int comHandle, int Attribute, byte[] pData, int Size);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_SetDataLED(int pHandle, bool On);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_SetReadLED(int pHandle, bool On);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_IssueBeep(int pHandle);

        /// <summary>
        /// No length is passed, so the StringBuilder's capacity must already be large enough for
        /// any message text written into it.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern void ITCSCAN_GetErrorString(int Hresult, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpPostamblestring);

        /// <summary>
        /// No data buffer is passed here; the GetScannedData... declarations below are the ones
        /// that hand back scanned bytes and their length.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_WinAsyncRead(int pHandle, IntPtr hWnd, uint DataBufferSize);

        /// <summary>
        /// Byte count, symbology and data type come back through pointers, the same values
        /// BarcodeReadEventArgs is constructed from.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal unsafe static extern void GetScannedDataValues(int pHandle, int * BytesReturned, int * iSymbology, int * iDataType);

        /// <summary>
        /// Takes the handle as IntPtr, unlike the int handles elsewhere, and also writes the data
        /// bytes into pDataBuffer and a device handle into hDevice, so the caller's array must be
        /// big enough for the read.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal unsafe static extern void GetScannedDataValues2(IntPtr pHandle, int * BytesReturned, int * iSymbology, int * iDataType, byte[] pDataBuffer, int * hDevice);

        /// <summary>
        /// Adds iSymbologyDetail, the extra value the SymbologyDetail field of BarcodeReadEventArgs
        /// holds.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal unsafe static extern void GetScannedDataValues3(IntPtr pHandle, int* BytesReturned, int* iSymbology, int* iDataType, byte[] pDataBuffer, int* hDevice, int* iSymbologyDetail);

        /// <summary>
        /// No size is given, so the memory at pDataBuffer must be pinned or fixed and hold the full
        /// byte count reported by GetScannedDataValues.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal unsafe static extern void GetScannedDataBuffer(int pHandle, void * pDataBuffer);

        /// <summary>
        /// Note the order: discarded bytes come first here, while ITCSCAN_CancelRead takes
        /// discarded messages first.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal unsafe static extern void GetCanceledDataValues(int pHandle, int* TotalDiscardedBytes, int* TotalDiscardedMessages);

        /// <summary>
        /// GroupEvent and PortState are the two ints ScannerNotifyEventArgs casts to its enums;
        /// each of the three StringBuilders needs its capacity set before the call.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal unsafe static extern void GetNotificationValues(IntPtr pHandle, int* GroupEvent, int* PortState, int* DeviceHandle, int* iPortID, StringBuilder rgcFriendlyName, StringBuilder rgcDeviceType, StringBuilder rgcPortName);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern void ITCSCAN_WinStopReading(int pHandle);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern void ITCSCAN_SetWaitEvent(int pHandle);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern void ITCSCAN_SetAutoReadFlag(int pHandle,bool AutoFlag);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern void ITCSCAN_SetContinuousReadFlag(int pHandle,bool ContinuesScan);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_GetBarcodeMessage(int pHandle, ref int pMsgType, ref int pMsgData);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_SetActionOnNextDevice(int pHandle, int hDevice);

        /// <summary>
        /// The command calls report success as a bool instead of an int status; the read and status
        /// forms fill retBuffer and update retBufferSize through ref.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern bool ITCSCAN_ControlCommandSettings(int pHandle, byte[] CommandBuffer, int CommandSize);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern bool ITCSCAN_StatusCommand(int pHandle, byte[] CommandBuffer, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern bool ITCSCAN_SetupCommandSettings(int pHandle, byte[] CommandBuffer, int CommandSize);

        /// <summary>
        /// DllImport without EntryPoint binds by this exact method name, so the spelling of the
        /// name must stay as it is.
        /// </summary>
        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern bool ITCSCAN_SetupComandRead(int pHandle, byte[] CommandBuffer, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_SetNoBarcodeReadEventStatus(int comHandle, int On);

        [DllImport("ITCScan.DLL", CharSet = CharSet.Unicode)]
        internal static extern int ITCSCAN_GetNoBarcodeReadEventStatus(int comHandle, ref int On);

        #region "extended method"

        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_GetNumberOfDevices(int comHandle, ref int deviceNumber);

        /// <summary>
        /// Returns the count as the int result, unlike ITCSCAN_GetNumberOfDevices, which writes it
        /// through ref.
        /// </summary>
        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_GetNumberOfBluetoothScanners(int comHandle);

        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_GetScannerPortNames(int comHandle, StringBuilder PortName, bool isFirstDevice);

        [DllImport("ITCScan.DLL")]
        internal static extern int ITCSCAN_GetBluetoothScannerNames(int comHandle, StringBuilder ScannerName, ref int NumOfChar, bool isFirstDevice);

        /// <summary>
        /// These mirror the setup, status and control command calls above but add a target: a port
        /// name or Bluetooth scanner name passed in a StringBuilder, or no name for the
        /// AllBTScanner forms.
        /// </summary>
        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_SetupComandReadWithPortName(int comHandle, StringBuilder PortName, byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_SetupCommandReadWithBTScannerName(int comHandle, StringBuilder ScannerName, byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_SetupCommandSettingsWithPortName(int comHandle, StringBuilder PortName, byte[] rgbCommandBuff, int CommandSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_SetupCommandSettingsWithBTScannerName(int comHandle, StringBuilder ScannerName, byte[] rgbCommandBuff, int CommandSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_SetupCommandSettingsWithAllBTScanner(int comHandle, byte[] rgbCommandBuff, int CommandSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_StatusCommandWithPortName(int comHandle, StringBuilder PortName, byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_StatusCommandWithBTScannerName(int comHandle, StringBuilder ScannerName, byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_ControlCommandSettingsWithPortName(int comHandle, StringBuilder PortName, byte[] rgbCommandBuff, int CommandSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_ControlCommandSettingsWithBTScannerName(int comHandle, StringBuilder ScannerName, byte[] rgbCommandBuff, int CommandSize);

        [DllImport("ITCScan.DLL")]
        internal static extern Boolean ITCSCAN_ControlCommandSettingsWithAllBTScanner(int comHandle, byte[] rgbCommandBuff, int CommandSize);

        #endregion
    }
}
