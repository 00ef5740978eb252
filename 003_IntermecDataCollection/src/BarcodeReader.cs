using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;

namespace Intermec.DataCollection
{
  /// <summary>
  /// Provides support for decoding barcodes on all Microsoft Windows Mobile-based and Microsoft Windows-based devices.
  /// </summary>
  [ToolboxBitmap(typeof(Intermec.DataCollection.BarcodeReader), "Intermec.DataCollection.BarcodeReader.bmp")]
  public class BarcodeReader : System.ComponentModel.Component 
  {

    #region Constructor and Destructor


    /// <summary>
    /// Set from InDesignMode only by the parameterless constructor; every hardware call is guarded
    /// by this flag, so the other constructors always behave as at run time.
    /// </summary>
    static internal bool NETFF_DESIGNTIME = false;

    /// <summary>
    /// Shared setup for all constructors. It builds the symbology helpers, opens the scan library
    /// handle, claims a slot in the static WorkScannerName table, starts the asynchronous read
    /// and launches the message thread. DeviceName must be set before it is called.
    /// </summary>
    private void ADCInit() 
    {

      // A null or unknown name only records an error code in hr. Execution goes on, so the open
      // call below still runs with the given name.
      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }

      if ((DeviceName != DEFAULT_SCANNERS) & (DeviceName != EXT_SCANNERS) & (DeviceName != ALL_SCANNERS) & (DeviceName != BT_SCANNERS)) {
        hr.hResult = -1051852800;        
      }

      if(WorkScannerName == null)
      {
          WorkScannerName = new string[MAX_INSTANCE_ALLOWED];
      }

      // At most one live instance per scanner name. A second reader on the same name throws before
      // any native resource is opened.
      int i;
      for (i = 0; i < MAX_INSTANCE_ALLOWED; i++)
      {
          if (WorkScannerName[i] == DeviceName)
          {
              throw new BarcodeReaderException(-100, "Only one BarcodeReader client with '" + DeviceName + "' scanner name is allowed.");
          }
      }
      

      // The DeviceName setter usually creates these already. This covers the case where they are
      // still null.
      if (symbology == null) {
        symbology = new CSymbology(DeviceName);
      }

      if (symbologyOptions == null) {
        symbologyOptions = new SymbologyOptions(DeviceName);
      }

      hr.hResult = ITCScanWrapper.ITCSCAN_Open(ref _comHandle, DeviceName);

      // Only an opened scanner takes a slot, so a failed open leaves none behind. Takes the first
      // slot that does not hold one of the four known names. That includes null slots and slots
      // left by other strings. If all MAX_INSTANCE_ALLOWED slots are taken, the name is not
      // recorded and no error is raised.
      int i2;
      for (i2 = 0; i2 < MAX_INSTANCE_ALLOWED; i2++)
      {
          if ((WorkScannerName[i2] != DEFAULT_SCANNERS) & (WorkScannerName[i2] != EXT_SCANNERS) & (WorkScannerName[i2] != BT_SCANNERS) & (WorkScannerName[i2] != ALL_SCANNERS))
          {
              WorkScannerName[i2] = DeviceName;
              break;
          }
      }
      
      // The buffer is allocated after the open call, with BCDataBufferSize as set by the
      // constructor. The default is 2048; custom sizes must be at least 130 to avoid an error
      // code.
      BCDataBuffer = new byte[BCDataBufferSize];

      // Passes IntPtr.Zero, so no window receives messages. Results are collected by CheckForData
      // through ITCSCAN_GetBarcodeMessage.
      hr.hResult = ITCScanWrapper.ITCSCAN_WinAsyncRead(_comHandle, System.IntPtr.Zero, BCDataBufferSize);

      // Background thread, so a pending blocking message call does not keep the process alive at
      // exit. It stops by itself once _comHandle is 0 or the message call fails.
      Thread CheckForDataThread = new Thread(new ThreadStart(CheckForData));
      CheckForDataThread.IsBackground = true;
      CheckForDataThread.Start();

        // For multi-scanner names this busy-waits up to 5,000,001 iterations for the first
        // device-added notification to fill Devices. If none arrives in time, the constructor
        // returns with Devices still null.
        if (DeviceName == ALL_SCANNERS || DeviceName == BT_SCANNERS)
        {
                for (int i3 = 0; Devices == null & i3 <= 5000000; i3++)
                {
                }
                
        }
    }

    /// <summary>
    /// True only when the host process is named "devenv", which is how designer hosting is
    /// detected.
    /// </summary>
    private bool InDesignMode
    {
      get {
        return Process.GetCurrentProcess().ProcessName == "devenv";
      }
    }


    /// <summary>
    /// Parameterless constructor; creates a new BarcodeReader class instance 
    /// using default Datacollection .lib buffer size and default device name
    /// </summary>
    /// <returns>none; in case of error,
    /// raise exception with error code.</returns>
    public BarcodeReader() 
    {

      // Only this constructor checks design mode. In the designer it skips the hidden control and
      // ADCInit, so no scanner is opened.
      NETFF_DESIGNTIME = InDesignMode;
      if (!NETFF_DESIGNTIME) {

        //Added to support forms.invoke.
        FormsCtrl = new System.Windows.Forms.Control();
        // A hidden control with a created handle is required so FormsCtrl.Invoke can marshal
        // events to the thread that built the reader.
        FormsCtrl.Enabled = true;
        FormsCtrl.Visible = true;
        FormsCtrl.CreateControl();

        DeviceName = DEFAULT_SCANNERS;

        ADCInit();
      }
    }


    /// <summary>
    /// Constructor; creates a new BarcodeReader class instance using 
    /// default device name and user defined buffer size.
    /// </summary>
    /// <param name="BufSize">Buffer size for holding data.</param>
    /// <returns>none.</returns>
    public BarcodeReader(uint BufSize)
    {

      //Added to support forms.invoke.
      FormsCtrl = new System.Windows.Forms.Control();
      FormsCtrl.Enabled = true;
      FormsCtrl.Visible = true;
      FormsCtrl.CreateControl();
      DeviceName = DEFAULT_SCANNERS;

      BCDataBufferSize = BufSize;
      // A size below 130 is still stored and used to allocate BCDataBuffer. Only hr records -6.
      if (BufSize < 130) {
        hr.hResult = -6;
      }

      ADCInit();
    }


    /// <summary>
    /// Constructor; creates a new BarcodeReader class instance
    /// using default buffer size and user defined device name.
    /// </summary>
    /// <param name="DeviceName">Scanner device name.</param>
    /// <returns>none.</returns>
    public BarcodeReader(string DeviceName)
    {
      //Added to support forms.invoke.
      FormsCtrl = new System.Windows.Forms.Control();
      FormsCtrl.Enabled = true;
      FormsCtrl.Visible = true;
      FormsCtrl.CreateControl();

      // Same validation as in ADCInit. It records the code in hr and does not stop construction.
      if (DeviceName == null)
      {
        hr.hResult = -1051852800;
      }
      if ((DeviceName != DEFAULT_SCANNERS) & (DeviceName != EXT_SCANNERS) & (DeviceName != ALL_SCANNERS) & (DeviceName != BT_SCANNERS))
      {
        hr.hResult = -1051852800;
      }
      
      this.DeviceName = DeviceName;

      ADCInit();
    }


    /// <summary>
    /// Constructor; creates a new BarcodeReader class instance using Control and Device name.
    /// </summary>
    /// <param name="thisCtrl">Form's control</param>
    /// <param name="DeviceName">Scanner device name.</param>
    /// <returns>0 or Exception code.</returns>
    public BarcodeReader(System.Windows.Forms.Control thisCtrl, string DeviceName)
    {
      // A caller-supplied control lets events be raised on that control's UI thread. With null, a
      // private hidden control is created on the current thread.
      if (thisCtrl != null)
      {
        FormsCtrl = CallerCtrl = thisCtrl;
      }
      else
      {
        FormsCtrl = new System.Windows.Forms.Control();
        FormsCtrl.Enabled = true;
        FormsCtrl.Visible = true;
        FormsCtrl.CreateControl();
      }

      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }
      if ((DeviceName != DEFAULT_SCANNERS) & (DeviceName != EXT_SCANNERS) & (DeviceName != ALL_SCANNERS) & (DeviceName != BT_SCANNERS)) {
        hr.hResult = -1051852800;
      }
      
      this.DeviceName = DeviceName;

      ADCInit();
    }


    /// <summary>
    /// Constructor; creates a new BarcodeReader class instance using 
    /// user defined device name and buffer size.
    /// </summary>
    /// <param name="DeviceName">Scanner device name.</param>
    /// <param name="BufSize">Buffer size for holding data.</param>
    /// <returns>none.</returns>
    public BarcodeReader(string DeviceName, uint BufSize)
    {
      //Added to support forms.invoke.
      FormsCtrl = new System.Windows.Forms.Control();
      FormsCtrl.Enabled = true;
      FormsCtrl.Visible = true;
      FormsCtrl.CreateControl();

      if(DeviceName==null)
      {
        hr.hResult = -1051852800;
      }

      // With several invalid inputs, the last check wins: an invalid name overwrites -6 with the
      // name error.
      if(BufSize < 130)
      {
        hr.hResult = -6;
      }

      if ((DeviceName != DEFAULT_SCANNERS) & (DeviceName != EXT_SCANNERS) & (DeviceName != ALL_SCANNERS) & (DeviceName != BT_SCANNERS)) {
        hr.hResult = -1051852800;
      }
      BCDataBufferSize = BufSize;
      this.DeviceName = DeviceName;

      ADCInit();
    }


    /// <summary>
    /// Constructor; creates a new BarcodeReader class instance using 
    /// form's Control, user defined device name and buffer size.
    /// </summary>
    /// <param name="thisCtrl">Form's control</param>
    /// <param name="DeviceName">Scanner device name.</param>
    /// <param name="BufSize">Buffer size for holding data.</param>
    /// <returns>none.</returns>
    public BarcodeReader(System.Windows.Forms.Control thisCtrl, string DeviceName, uint BufSize)
    {

      // Same choice of marshalling control as the two-argument control constructor.
      if (thisCtrl == null)
      {
        //Added to support forms.invoke.
        FormsCtrl = new System.Windows.Forms.Control();
        FormsCtrl.Enabled = true;
        FormsCtrl.Visible = true;
        FormsCtrl.CreateControl();
      }
      else
      {
        FormsCtrl = CallerCtrl = thisCtrl;
      }

      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }

      if (BufSize < 130) {
        hr.hResult = -6;
      }

      if ((DeviceName != DEFAULT_SCANNERS) & (DeviceName != EXT_SCANNERS) & (DeviceName != ALL_SCANNERS) & (DeviceName != BT_SCANNERS)) {
        hr.hResult = -1051852800;
      }

      BCDataBufferSize = BufSize;
      this.DeviceName = DeviceName;

      ADCInit();
    }

    /// <summary>
    /// class destructor; destroy BarcodeReader class object.
    /// </summary>
    ~BarcodeReader()
    {
      // Dispose() runs Dispose(true) and clears fields while finalizing. It also calls
      // GC.SuppressFinalize, which has no effect once finalization is running.
      if (_comHandle != 0 ) {

        Dispose();
      }     
      // Zeroing the handle first makes the following Dispose(false) skip all native cleanup.
      _comHandle = 0;
      try
      {       
          Dispose(false);
      }
      catch(Exception e)
      {
          // Exceptions are swallowed so a failure cannot escape the finalizer thread.
          e.Message.ToString();
      }
      
    }
    #endregion

    #region Private Fields

    /// <summary>
    /// Size of the static WorkScannerName table. It caps how many distinct reader instances are
    /// tracked together.
    /// </summary>
    private const int  MAX_INSTANCE_ALLOWED = 5;

    // Messages codes for data read notifications.
    internal const uint MSG_BARCODEDATA_READ = 0;
    internal const uint MSG_BARCODEDATA_CANCELED = 1;
    internal const uint MSG_BARCODEDATA_ERROR = 2;
    internal const uint MSG_SCANNER_NOTIFY = 3;
    internal const uint MSG_NO_BARCODEDATA_READ = 4;

    /// <summary>
    /// The only device names accepted by the constructors. ALL_SCANNERS and BT_SCANNERS enable the
    /// multi-device features guarded throughout this class.
    /// </summary>
    internal const string DEFAULT_SCANNERS = "default";
    internal const string EXT_SCANNERS = "ExtScanner";
    internal const string ALL_SCANNERS = "AllScanners";
    internal const string BT_SCANNERS = "BTScanners";

    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Set permanently once the newer GetScannedDataValues entry points turn out to be missing.
    /// After that, every read goes through the legacy buffer calls.
    /// </summary>
    private bool UseOldRead = false;

    private string _deviceName = DEFAULT_SCANNERS;

    /// <summary>
    /// Array of work scanner names
    /// </summary>
    private static string[] WorkScannerName;

   
    /// <summary>
    /// BarcodeRead event delegate details.
    /// </summary>
    BarcodeReadEventHandler BarcodeReadEventHandler;
    /// <summary>
    ///BarcodeReadError event delegate details.
    /// </summary>
    BarcodeReadErrorEventHandler BarcodeReadErrorEventHandler;
    /// <summary>
    /// NoBarcodeRead event delegate details.
    /// </summary>
    NoBarcodeReadEventHandler NoBarcodeReadEventHandler;
    /// <summary>
    /// BarcodeReadErrorCancel event delegate details.
    /// </summary>
    BarcodeReadCancelEventHandler BarcodeReadCancelledEventHandler;
    /// <summary>
    /// Scanner notify event delegate details.
    /// </summary>
    ScannerNotifyEventHandler ScannerNotifyEventHandler;

    /// <summary>
    /// Built only from scanner-add notifications, and replaced by a new array on every add or
    /// remove. Callers holding an old reference keep seeing the old array.
    /// </summary>
    public Device[] Devices;
    /// <summary>
    /// Number of valid entries in Devices. It must always equal Devices.Length, because the removal
    /// code sizes the new array from it.
    /// </summary>
    private int DeviceCount;
    
    internal System.Windows.Forms.Control FormsCtrl;

    /// <summary>
    /// The control a caller handed in, which the caller disposes. Any other FormsCtrl is the
    /// reader's own hidden control.
    /// </summary>
    private System.Windows.Forms.Control CallerCtrl;
    
    /// <summary>
    /// Zero means closed. Dispose, the finalizer and the CheckForData loop all test this value.
    /// </summary>
    private int _comHandle = 0; //Communication Handle used in lib scan32

    /// <summary>
    /// Holds Scanner Symbologies 
    /// </summary>
    public CSymbology symbology = null;

    /// <summary>
    /// Holds Scanner symbologies options
    /// </summary>
    public SymbologyOptions symbologyOptions = null;

    /// <summary>
    /// Buffer for holding the data
    /// </summary>
    public byte[] BCDataBuffer;   

    private uint BCDataBufferSize = 2048;
    /// <summary>
    ///Count of bytes in BCDataBuffer
    /// </summary>
    public uint BCBytesInBuffer;

    /// <summary>
    /// Barcode symbology
    /// </summary>
    public uint BCSymbology;

    /// <summary>
    /// Barcode data to be returned
    /// </summary>
    public uint BCDataType ;

    /// <summary>
    /// Timeout passed by the parameterless Read().
    /// </summary>
    private int BCTimeout = -1;

    /// <summary>
    /// Discarded messages count
    /// </summary>
    public int BCTotalDiscardedMessages;

    /// <summary>
    /// Discarded bytes count
    /// </summary>
    public int BCTotalDiscardedBytes;

    /// <summary>
    /// Stands in for FilterGrid in the designer, where no scanner is open.
    /// </summary>
    private string FilterGridDesignTimeData = "";

    bool _ScannerOn;
    bool _ScannerEnable = true;
    /// <summary>
    /// The default -1 has every bit set. SendScanGetData raises BarcodeRead only while the mask
    /// equals this value, so any narrower mask silences read events.
    /// </summary>
    private int _SymbologyMask = BARCODE_SYMBOLOGY_ALL_MASK; 

    private bool NoBarcodeReadEventStatus;
    private bool CurrentThreadedReadState;
    /// <summary>
    /// Each of these argument fields carries data from the reader thread to the Invoke callback,
    /// which clears it after raising the event. Only one event of each kind can be in flight at a
    /// time.
    /// </summary>
    private BarcodeReadEventArgs bcArgs;
    private BarcodeReadErrorEventArgs bcErrArgs;
    private NoBarcodeReadEventArgs noBcReadArgs;
    private BarcodeReadCancelEventArgs bcCanArgs;

    ///Enum for Notification event values.
    public enum NotifyGroupEvent
    {
        /// <summary>
        /// New device added
        /// </summary>
        DeviceAdded = 1,
        /// <summary>
        /// Devie removed 
        /// </summary>
        DeviceRemoved = 2,
        /// <summary>
        /// Device Port state changed
        /// </summary>
        DevicePortStateChange = 3
    };
    ///Enum for Notify Port statechanged reason values.
    public enum NotifyPortState
    {
        /// <summary>
        /// Device disabled
        /// </summary>
        DeviceDisabled = 1,
        /// <summary>
        /// Device enabled
        /// </summary>
        DeviceEnabled = 2,
        /// <summary>
        /// Device inoperative
        /// </summary>
        DeviceInoperative = 3,
        /// <summary>
        /// Device disconnected
        /// </summary>
        DeviceDisconnected = 4
    };

    #endregion

    #region Constants

    /// <summary>
    /// Symbology IDs 1 to 19. Each ID n matches the mask bit 1 &lt;&lt; (n - 1) defined below.
    /// </summary>
    public const int BARCODE_SYMBOLOGY_CODE39 = 1; 

    public const int BARCODE_SYMBOLOGY_CODE93 = 2;

    public const int BARCODE_SYMBOLOGY_CODE49 = 3;

    public const int BARCODE_SYMBOLOGY_I2OF5 = 4;

    public const int BARCODE_SYMBOLOGY_CODABAR = 5;

    public const int BARCODE_SYMBOLOGY_UPC = 6;

    public const int BARCODE_SYMBOLOGY_CODE128 = 7;

    public const int BARCODE_SYMBOLOGY_CODE16K = 8;

    public const int BARCODE_SYMBOLOGY_PLESSEY = 9;

    public const int BARCODE_SYMBOLOGY_CODE11 = 10;

    public const int BARCODE_SYMBOLOGY_MSI = 11;

    public const int BARCODE_SYMBOLOGY_PDF417 = 12;

    public const int BARCODE_SYMBOLOGY_D2OF5 = 13;

    public const int BARCODE_SYMBOLOGY_TELEPEN = 14;

    public const int BARCODE_SYMBOLOGY_MATRIX2OF5 = 15;

    public const int BARCODE_SYMBOLOGY_CODABLOCK = 16;

    public const int BARCODE_SYMBOLOGY_ANKERCODE = 17;

    public const int BARCODE_SYMBOLOGY_MAXICODE = 18;

    public const int BARCODE_SYMBOLOGY_OTHERBC = 19;
    // The following are NOT barcodes, but are Intermec defined symbologies
    // that still fit in the range of 0 to 32. All of these will be available in the 
    // CE version of the ADC
    public const int BARCODE_SYMBOLOGY_SYSTEM_EX = 20;

    public const int BARCODE_SYMBOLOGY_NON_BARCODE = 21;

    public const int BARCODE_SYMBOLOGY_DUPLICATE = 22;

    /// <summary>
    /// UNKNOWN is 32, so its mask is the top bit, 0x80000000, rather than bit 31 counted from ID 1.
    /// </summary>
    public const int BARCODE_SYMBOLOGY_UNKNOWN = 32;



    // Masks for the barcode symbologies... They are the same values as above
    // except they are shifted to the correct bit so we can 'OR' them together
    // to form a symbology mask.

    public const int BARCODE_SYMBOLOGY_CODE39_MASK = (1 << 0 );

    public const int BARCODE_SYMBOLOGY_CODE93_MASK = (1 << 1 );

    public const int BARCODE_SYMBOLOGY_CODE49_MASK = (1 << 2 );

    public const int BARCODE_SYMBOLOGY_I2OF5_MASK = (1 << 3 );

    public const int BARCODE_SYMBOLOGY_CODABAR_MASK = (1 << 4 );

    public const int BARCODE_SYMBOLOGY_UPC_MASK = (1 << 5 );

    public const int BARCODE_SYMBOLOGY_CODE128_MASK = (1 << 6 );

    public const int BARCODE_SYMBOLOGY_CODE16K_MASK = (1 << 7 );

    public const int BARCODE_SYMBOLOGY_PLESSEY_MASK = (1 << 8 );

    public const int BARCODE_SYMBOLOGY_CODE11_MASK = (1 << 9 );

    public const int BARCODE_SYMBOLOGY_MSI_MASK = (1 << 10 );

    public const int BARCODE_SYMBOLOGY_PDF417_MASK = (1 << 11 );

    public const int BARCODE_SYMBOLOGY_D2OF5_MASK = (1 << 12 );

    public const int BARCODE_SYMBOLOGY_TELEPEN_MASK = (1 << 13 );

    public const int BARCODE_SYMBOLOGY_MATRIX2OF5_MASK = (1 << 14 );

    public const int BARCODE_SYMBOLOGY_CODABLOCK_MASK = (1 << 15 );

    public const int BARCODE_SYMBOLOGY_ANKERCODE_MASK = (1 << 16 );

    public const int BARCODE_SYMBOLOGY_MAXICODE_MASK = (1 << 17 );

    public const int BARCODE_SYMBOLOGY_OTHERBC_MASK = (1 << 18 );

    // The following are NOT barcodes, but are Intermec defined symbologies
    // that still fit in the range of 0 to 32. All of these will be available in the 
    // CE version of the ADC
    public const int BARCODE_SYMBOLOGY_SYSTEM_EX_MASK = (1 << 19 );

    public const int BARCODE_SYMBOLOGY_NON_BARCODE_MASK = (1 << 20 );

    public const int BARCODE_SYMBOLOGY_DUPLICATE_MASK = (1 << 21 );
 
    /// <summary>
    /// unchecked is needed because 0x80000000 does not fit a signed int. It becomes int.MinValue.
    /// </summary>
    public const int BARCODE_SYMBOLOGY_UNKNOWN_MASK = unchecked((int)0x80000000);

    /// <summary>
    /// -1 is all 32 bits set, so every symbology, including UNKNOWN.
    /// </summary>
    public const int BARCODE_SYMBOLOGY_ALL_MASK = -1;

    public const int ITC_DATASOURCE_USERINPUT = 1;

    public const int ITC_DATASOURCE_READER_COMMAND = 2;

    public const int ITC_DATASOURCE_ALL = -1;



    /// <summary>
    /// The data type of the decoded barcode data is unknown.
    /// </summary>
    public const int BARCODE_DATA_TYPE_UNKNOWN = 0;

    /// <summary>
    /// The decoded barcode data was sent from the scanner in the form of an ASCII character array.
    /// </summary>
    public const int BARCODE_DATA_TYPE_ASCII = 1;

    /// <summary>
    /// The decoded barcode data was sent from the scanner in the form of a Unicode character array.
    /// </summary>
    public const int BARCODE_DATA_TYPE_UNICODE = 2;

    /// <summary>
    /// The decoded barcode data was sent from the scanner in the form of a Double byte character array.
    /// The array consists of both ASCII and DBCS data. 
    /// </summary>
    public const int BARCODE_DATA_TYPE_DOUBLE_BYTE = 3;

    /// <summary>
    /// Notification Received for Device (Scanner) Added.
    /// </summary>
    public const int NOTIFY_DEVICE_ADDED = 1;

    /// <summary>
    /// Notification Received for Device (Scanner) Removed.
    /// </summary>
    public const int NOTIFY_DEVICE_REMOVED = 2;

    /// <summary>
    /// Notification Received for Device (Scanner) Port State Change.
    /// </summary>
    public const int NOTIFY_DEVICE_PORT_STATE_CHANGE = 3;

    /// <summary>
    /// Device has been disabled by Iclass.
    /// </summary>
    public const int NOTIFY_PORT_CHANGE_DEVICE_DISABLED = 1;

    /// <summary>
    /// Device has been enabled by iClass.
    /// </summary>
    public const int NOTIFY_PORT_CHANGE_DEVICE_ENABLED = 2;
        
    /// <summary>
    /// Device is inoperative for some reason.
    /// </summary>
    public const int NOTIFY_PORT_CHANGE_DEVICE_INOPERATIVE = 3;

    /// <summary>
    /// Device has been disconnected.
    /// </summary>
    public const int NOTIFY_PORT_CHANGE_DEVICE_DISCONNECTED = 4;


    #endregion


    #region Events Subscription

    /// <summary>
    /// BarcodeReader event to be raised when good barcode data is detected.
    /// </summary>
    public event BarcodeReadEventHandler BarcodeRead
    {

        // Synchronized locks the instance, so subscribers added from other threads cannot race the
        // delegate combine.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            BarcodeReadEventHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            BarcodeReadEventHandler -= value;
        }

    }


    /// <summary>
    /// BarcodeReader event to be raised when error is reported (memory error).
    /// </summary>
    public event BarcodeReadErrorEventHandler BarcodeReadError
    {
        // Locked on the instance, like BarcodeRead.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            BarcodeReadErrorEventHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            BarcodeReadErrorEventHandler -= value;
        }
    }

    /// <summary>
    /// to be raised when no barcode data is detected
    /// </summary>
    public event NoBarcodeReadEventHandler NoBarcodeRead
    {
        // Locked on the instance, like BarcodeRead.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            NoBarcodeReadEventHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            NoBarcodeReadEventHandler -= value;
        }
    }

    /// <summary>
    /// BarcodeReader event raised when reader program has failed to receive a message from the device driver 
    /// indicating that either a barcode has been successfully read or that an attempt to read a barcode failed.
    /// </summary>
    public event BarcodeReadCancelEventHandler BarcodeReadCanceled
    {
        // Locked on the instance, like BarcodeRead.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            BarcodeReadCancelledEventHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            BarcodeReadCancelledEventHandler -= value;
        }
    }


    /// <summary>
    /// BarcodeReader event to be raised when reader is notified about physical device status.
    /// </summary>
    public event ScannerNotifyEventHandler ScannerNotify
    {
        // Locked on the instance, like BarcodeRead.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            ScannerNotifyEventHandler += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            ScannerNotifyEventHandler -= value;
        }
    }

    #endregion


    #region Public Fields/Events

    /// <summary>
    /// Gets or sets the scanner device name.
    /// </summary>
    [
    Browsable(false)
    ]
    public string DeviceName {
            get {return _deviceName;}

            // Keeps the symbology helpers pointed at the current name. Setting null, as Dispose
            // does, leaves them with the old port name.
            set {

              _deviceName = value;
              if (_deviceName != null) {
                if (symbology == null) {
                  symbology = new CSymbology(_deviceName);
                }
                else {
                  symbology.scannerPort = _deviceName;
                }

                if (symbologyOptions == null) {
                  symbologyOptions = new SymbologyOptions(_deviceName);
                }
                else {
                  symbologyOptions.scannerPort = _deviceName;
                }
              }
            }
          }


    /// <summary>
    /// This method use to call dispose(), when need in client side.
    /// </summary>
    public void Dispose()
    {
      // Order matters. Dispose(true) still needs DeviceName to free the WorkScannerName slot and
      // _comHandle to close the scanner, so the fields are cleared only afterwards.
      this.Dispose(true);
      symbology = null;
      symbologyOptions = null;
      Devices = null;
      DeviceName = null;
      // Clearing FormsCtrl makes any later event dispatch call handlers directly, or fail on null,
      // instead of marshalling. The reader's own hidden control is disposed with it.
      CurrentThreadedReadState = false;
      if (FormsCtrl != null)
      {
        if (FormsCtrl != CallerCtrl)
        {
          FormsCtrl.Dispose();
        }
        FormsCtrl = null;
      }

      GC.SuppressFinalize(this);
    }

    /// <summary>
    ///Frees nearly all resources used by this control and all of its child controls. 
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Native cleanup runs only when disposing is true. The finalizer zeroes the handle first, so
      // finalization never closes it here.
      if (disposing)
      {
        if(components!=null)
        {
         components.Dispose();
        }

        if (!NETFF_DESIGNTIME) {

          if (_comHandle != 0 ) 
          {  //Check if valid comm handle is there or not.

            // Frees this name's static slot so a new reader can open the same scanner name.
            if(DeviceName != null)
            {
                for(int i = 0; i < MAX_INSTANCE_ALLOWED; i++)
                {
                    if(WorkScannerName[i] == DeviceName)
                    {
                        WorkScannerName[i] = null;
                        break;
                    }
                }
            }

            // Stops reading before the trigger is turned off and the handle closed.
            ITCScanWrapper.ITCSCAN_WinStopReading(_comHandle);

             try 
             {
                 // Per-device failures are swallowed so the handle is still closed.
                 ScannerOn = false;                 
             }
             catch(Exception e1)
             {
                 e1.Message.ToString();                 
             }
            
             if (Devices != null)
             {
                 try
                 {
                     foreach (Device d in Devices)
                     {
                         try
                         {
                             d.TriggerScanner = false;
                         }
                         catch (Exception e)
                         {
                             e.Message.ToString();
                         }
                     }
                 }
                 catch (Exception e)
                 {
                     e.Message.ToString();
                 }
             }
                     
             hr.hResult = ITCScanWrapper.ITCSCAN_Close(_comHandle);


              
          }

          // Zeroing the handle also ends the CheckForData loop on its next check.
          _comHandle = 0;
        }

      }

      try
      {
        // base.Dispose can throw ObjectDisposedException if it runs twice; that is ignored.
        base.Dispose(disposing);
      }
      catch (ObjectDisposedException e)
      {
        e.Message.ToString();
      }

    }

    /// <summary>
    /// This property is used to set the scanner's trigger state.
    /// </summary>
    public bool ScannerOn
    {
      // With Devices present, each device trigger is set on its own and one failure does not stop
      // the rest. Without Devices, one library call targets the open handle.
      set {

        if (DeviceName == null) {
          hr.hResult = -1051852800;
        }
   
        if (!NETFF_DESIGNTIME) {
          if (Devices != null) {
                    try {
                      foreach (Device Dev in Devices) {
                        try {
                          Dev.TriggerScanner = value; 
                        }
                        catch (Exception e) {
                          e.Message.ToString();
                        }
                      }
                    }
                    catch (Exception e) {
                          e.Message.ToString();
                    }
                }
                else {
                    hr.hResult = ITCScanWrapper.ITCSCAN_SetTriggerScanner(_comHandle, value);
                }
                _ScannerOn = value;
            }
        }
    }

    /// <summary>
    /// This method is used to terminate the beam.
    /// </summary>
    private bool TriggerOff()
    {
      try {
        bool retVal;
        int bufSize = 3;
        byte[] ScannerCommand = new byte[bufSize];


        ScannerCommand[0] = 0x20; //Operation - Set 0x20
        ScannerCommand[1] = BARCODE_SYMBOLOGY_CODE128_MASK; // Symbology - CODE128_MASK -0x40
        ScannerCommand[2] = 0x00; // off

     
        retVal = ITCScanWrapper.ITCSCAN_ControlCommandSettings(_comHandle, ScannerCommand, bufSize);
      
        return retVal;
      }
      catch (Exception e) {
                e.ToString();
                return false;
            }
    }


    /// <summary>
    /// This property is used to turn on or off the green data LED.
    /// </summary>
    public bool DataLED {

      set {

        if (DeviceName == null) {
          hr.hResult = -1051852800;
        }
       
        if (!NETFF_DESIGNTIME) {
          hr.hResult = ITCScanWrapper.ITCSCAN_SetDataLED(_comHandle, value);
        }
      }
    }

    /// <summary>
    /// Turn Red Read LED
    /// </summary>
    public bool ReadLED {

      set {
       
        if (DeviceName == null) {
          hr.hResult = -1051852800;
        }

        if (!NETFF_DESIGNTIME) {
          hr.hResult = ITCScanWrapper.ITCSCAN_SetReadLED(_comHandle, value);
        }
      }
    }

    /// <summary>
    /// Check that scanner is enabled or not
    /// </summary>
    public bool ScannerEnable
    {
      // Reads the real enable state from the scanner when not in design mode. In design mode it
      // returns the last stored value, initially true.
      get {

        if (DeviceName == null) {
          hr.hResult = -1051852800;
        }

        if (!NETFF_DESIGNTIME) {

          int Status = 0;
          hr.hResult = ITCScanWrapper.ITCSCAN_GetScannerEnable(_comHandle, ref Status);

          if (Status != 0) {
            _ScannerEnable = true;

          } else {
            _ScannerEnable = false;
          }
        }
        return _ScannerEnable ;
      }
      set {

        if (DeviceName == null) {
          hr.hResult = -1051852800;
        }

        if (!NETFF_DESIGNTIME) {
        
          int Status;
          // For multi-scanner names the handle-wide call only runs if enumerating Devices throws.
          // With Devices null, nothing is changed.
          if ((DeviceName == ALL_SCANNERS) || (DeviceName == BT_SCANNERS))
          {
              if (Devices != null)
              {
                  try
                  {
                      foreach (Device Dev in Devices)
                      {
                          try
                          {
                              Dev.ScannerEnable = value;
                          }
                          catch (Exception e)
                          {
                              e.Message.ToString();
                          }
                      }
                  }
                  catch (Exception e)
                  {
                      e.Message.ToString();
                      Status = 0;
                      _ScannerEnable = value;
                      if (_ScannerEnable)
                      {
                          Status = 1;
                      }
                      hr.hResult = ITCScanWrapper.ITCSCAN_SetScannerEnable(_comHandle, Status);
                  }
              }
          }
          else
          {
              Status = 0;
              _ScannerEnable = value;
              if (_ScannerEnable)
              {
                  Status = 1;
              }
              hr.hResult = ITCScanWrapper.ITCSCAN_SetScannerEnable(_comHandle, Status);
          }
        }
      }
    }

    /// <summary>
    /// To Get or Set specific symbologies
    /// </summary>
    [
    Browsable(false)
    ]
    public int SymbologyMask
        {
        // Only stores and returns the mask; nothing is sent to the scanner here. The mask's only
        // effect shown is the all-bits check in SendScanGetData.
        get {
                if (DeviceName == null) {
                    hr.hResult = -1051852800;
                }
                return _SymbologyMask;
            }
        set {
                if (DeviceName == null) {
                    hr.hResult = -1051852800;
                }
                _SymbologyMask = value;
            }
        }

    #endregion

    #region Public Methods

    /// <summary>
    /// To trigger scanner. Auto is used to indicate that asynchronous read should be automatically be reinvoked when complete.
    /// </summary>
    /// <param name="Auto">if true, asynchronous read should be automatically be reinvoked when complete</param>
    public void ThreadedRead(bool Auto)
    {
        if (!NETFF_DESIGNTIME) {

            if (DeviceName == null) {
                hr.hResult = -1051852800;
            }

            // Switching auto-read off cancels the pending native read, but only if auto-read was
            // on.
            if (CurrentThreadedReadState & (!Auto)) {
              ITCScanWrapper.ITCSCAN_CancelNetRead(_comHandle ,true);
            }

            CurrentThreadedReadState = Auto;
            ITCScanWrapper.ITCSCAN_SetWaitEvent(_comHandle);//set event will reset event when threadedread(false).
            ITCScanWrapper.ITCSCAN_SetAutoReadFlag(_comHandle, Auto);
        }
    }

    /// <summary>
    /// Convert the byte array data in the BCDataBuffer to string.
    /// </summary>
    /// <returns>Returns string.</returns>
    public string DataBufferToString()
    {
        if (!NETFF_DESIGNTIME) {

          if (DeviceName == null) { 
            hr.hResult = -1051852800;
          }

          // Decodes as ASCII and reads only the first BCBytesInBuffer bytes, so it must follow a
          // Read that set that count. Bytes above 0x7F come back as '?'.
          return Encoding.ASCII.GetString(BCDataBuffer, 0, (int)BCBytesInBuffer);
        } else {
          return "";
        }
    }

    /// <summary>
    /// To Set the device orienataion.
    /// </summary>
    public int SetActionOnNextDevice{
      set {

        if (DeviceName == null) {
           hr.hResult = -1051852800;
        }

        if (!NETFF_DESIGNTIME) {

          hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_comHandle,(int) value);
        }
   
      }
    }

    /// <summary>
    /// To Set Hardware Setting for particular device type.
    /// </summary>
    /// <param name="Attribute">This variable tells what attribute value is writing.</param>
    /// <param name="Data">Provided updated data for data.</param>
    public void SetAttribute(byte Attribute, byte Data)
    {
      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }

        // The native call is given a one-byte array and length 1.
        byte[] bDataArr = new byte[1];

        bDataArr[0] = Data;
      //Makes native call to dll.
      hr.hResult = ITCScanWrapper.ITCSCAN_SetAttribute(_comHandle,Attribute,bDataArr, 1); //size is 1 as data is byte

    }

    /// <summary>
    /// To get Scanner filter settings
    /// </summary>
    public string FilterGrid
    {
      get {

        if (DeviceName == null) {
          hr.hResult = -1051852800;
        }

        // The native call gets a 255-character buffer and may update BufSize.
        int BufSize = 255;
      
        StringBuilder filter = new StringBuilder(BufSize);

        string temp = "";

        if (!NETFF_DESIGNTIME) {

          // Multi-scanner names throw here, because a filter applies to one scanner.
          if (DeviceName == ALL_SCANNERS) {
            throw new BarcodeReaderException(-100, "FilterGrid does not support 'AllScanners'");
          }
          if (DeviceName == BT_SCANNERS) {
            throw new BarcodeReaderException(-100, "FilterGrid does not support 'BTScanners'");
          }

          hr.hResult = ITCScanWrapper.ITCSCAN_GetScannerFilterGrid(_comHandle, filter,ref BufSize);
          temp = filter.ToString();
        } else {
          return FilterGridDesignTimeData;
        }

        return temp;
        
      }
      set {

        if (DeviceName == null) {
          hr.hResult = -1051852800;
        }

        if (!NETFF_DESIGNTIME) {

          // The setter throws only for AllScanners. For BTScanners, and for null or too-long
          // values, it records an error code and still calls the library.
          if (DeviceName == ALL_SCANNERS) {
            throw new BarcodeReaderException(-100, "FilterGrid does not support 'AllScanners'");
          }
          if (DeviceName == BT_SCANNERS) {
            hr.hResult = -100;
          }

          if (value==null) {
            hr.hResult = -5;
          }

          // 240 characters or more is recorded as error -5. Reaching this test with a null value
          // throws NullReferenceException.
          if (value.Length >= 240) {
            hr.hResult = -5;
          }

          hr.hResult = ITCScanWrapper.ITCSCAN_SetScannerFilterGrid(_comHandle, value); 

        } else {
          FilterGridDesignTimeData = value;
        }

      }
    }

    /// <summary>
    /// To Activate/Enable reading
    /// </summary>
    public void Read()
    {

      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }

      // Blocking read into BCDataBuffer. It fills BCBytesInBuffer, BCSymbology and BCDataType for
      // DataBufferToString and callers.
      hr.hResult = ITCScanWrapper.ITCSCAN_OldRead(_comHandle, BCDataBuffer, BCDataBufferSize, ref BCBytesInBuffer, BCTimeout, ref BCSymbology, ref BCDataType);
    }

    /// <summary>
    /// Activate/Enable reading for specified timeout
    /// <param name="Timeout">Timeout for read in Milliseconds.</param>
    /// </summary>
    public void Read(int Timeout)
    {

      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }

      hr.hResult = ITCScanWrapper.ITCSCAN_OldRead(_comHandle, BCDataBuffer, BCDataBufferSize, ref BCBytesInBuffer, Timeout, ref BCSymbology, ref BCDataType);
    }

    /// <summary>
    /// To abort pending read.
    /// true, will flushes the cancelled read.
    /// </summary>
    /// <param name="FlushBufferedData">Flush or not</param>
    public void CancelRead(bool FlushBufferedData)
    {
      
      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }

      int DiscardedMessages = 0;
      int DiscardedBytes = 0;
      // The discard counts are locals, so taking their addresses needs no fixed block.
      unsafe {
      hr.hResult = ITCScanWrapper.ITCSCAN_CancelRead(_comHandle, FlushBufferedData, &DiscardedMessages, &DiscardedBytes);

      }
      if (FlushBufferedData) {
        BCTotalDiscardedMessages = DiscardedMessages;
        BCTotalDiscardedBytes = DiscardedBytes;
      } else {
        BCTotalDiscardedMessages = 0;
        BCTotalDiscardedBytes = 0;
      }

      if(BarcodeReadCancelledEventHandler != null)
      {
          // Args are reused if a previous cancel event has not cleared them yet. The counts then
          // come from that earlier cancel.
          if(bcCanArgs == null)
          {
            bcCanArgs = new BarcodeReadCancelEventArgs(BCTotalDiscardedMessages,BCTotalDiscardedBytes);
          }
          if (FormsCtrl == null)
          {
              BarcodeReadCanceledEvent(this, bcCanArgs);
          }
          else
          {
              // Blocks until the UI thread has run the handler, which then clears bcCanArgs.
              FormsCtrl.Invoke(new System.EventHandler(BarcodeReadCanceledEvent));
          }
      }
    }

    /// <summary>
    /// Send io-controll for setting hardware setting to specific device type(HardwareSetting class).
    /// </summary>
    /// <param name="CommandBuffer">Pointer of four bytes</param>
    /// <param name="CommandSize">Size of the buffer</param>
    public bool SetupCommandSettings(byte[] CommandBuffer, int CommandSize) {

      bool Status = false;
      Status = ITCScanWrapper.ITCSCAN_SetupCommandSettings(_comHandle, CommandBuffer, CommandSize);
      return Status;
    }

    /// <summary>
    /// We can send ACK or any string prefix command to scanner in this method.
    /// </summary>
    /// <param name="InputCommand">Contains the Data send to scanner.</param>
    /// <param name="InputCommandSize">Size of the Data.</param>
    /// <param name="retBuffer">Scanner returned value.</param>
    /// <param name="retBufferSize">Size of the scanner returned value.</param>
    public bool StatusCommand(byte[] InputCommand, int InputCommandSize, byte[] retBuffer, ref int retBufferSize) {

      bool Status = false;

      Status = ITCScanWrapper.ITCSCAN_StatusCommand(_comHandle, InputCommand, InputCommandSize, retBuffer, ref retBufferSize);

      return Status;
    }

    /// <summary>
    /// We can send ACK or any string prefix command to scanner in this method.
    /// </summary>
    /// <param name="InputCommand">Contains the Data send to scanner.</param>
    /// <param name="InputCommandSize">Size of the Data.</param>
    public bool ControlCommandSettings(byte[] InputCommand, int InputCommandSize)
    {

      bool Status = false;
      Status = ITCScanWrapper.ITCSCAN_ControlCommandSettings(_comHandle, InputCommand, InputCommandSize);
      return Status;
    }

    #endregion


    #region Private Methods
    
    /// <summary>
    /// Get Data from Scanner.
    /// </summary>
    private void SendScanGetData(System.IntPtr ReadDataPtr)
    {
      if (DeviceName == null) {
        hr.hResult = -1051852800;      
      }
            Device d = null;

      int Bytes = 0;
      int Symbology = 0;
      int DataType = 0;

      int SymbologyDetail = 0;

      int DeviceHandle = 0;

      int DI = -1;

      // Read once, so a Dispose on another thread that clears FormsCtrl can't null it between the
      // check and the Invoke.
      System.Windows.Forms.Control ctrl = FormsCtrl;

      if (BarcodeReadEventHandler != null) {
      
        // A fresh copy per read, so data already passed to a handler is not overwritten by the
        // next read.
        byte[] data = new byte[BCDataBufferSize];

        if (_SymbologyMask == BARCODE_SYMBOLOGY_ALL_MASK) {

          if (!UseOldRead) {
            try {
              // Tries the newest native entry point first. If it is missing, it falls back to the
              // version without a scanner handle. If that is also missing, the outer catch
              // switches to the legacy path for good.
              try {

                unsafe {
                  ITCScanWrapper.GetScannedDataValues3(ReadDataPtr, &Bytes, &Symbology, &DataType, data, &DeviceHandle, &SymbologyDetail);

                }

              } catch (System.MissingMethodException e) {
                e.Message.ToString();
                unsafe {
                  ITCScanWrapper.GetScannedDataValues2(ReadDataPtr, &Bytes, &Symbology, &DataType, data, &DeviceHandle);
                }

              }
              // A read from a known device carries its handle, which finds the sending device.
              if (DeviceHandle != 0) {
                
                DI = GetDeviceIndex(DeviceHandle);
                if (DI >= 0) {
                  d = Devices[DI];
                  // The device's trigger flag is cleared after one read. If continuous scan is
                  // set, the trigger is turned back on after the event.
                  d._Trigger = false;
                }
                if (Bytes > 0) {
                  if (d != null) {
                    bcArgs = new BarcodeReadEventArgs(data, Bytes, Symbology, SymbologyDetail, DataType, d);
                  } else {
                    bcArgs = new BarcodeReadEventArgs(data, Bytes, Symbology, SymbologyDetail, DataType);
                  }
                  if(ctrl == null)
                  {
                      BarcodeReadEvent(this, bcArgs);
                  }
                  else
                  {
                     // Invoke blocks until the UI thread has run the handler, so bcArgs is not
                     // overwritten before it is used.
                     ctrl.Invoke(new System.EventHandler(BarcodeReadEvent));
                  }
                }

                if (d != null && d._ContinuesScan) {
                  d.TriggerScanner = true;
                }

              } else if (Bytes > 0) {

                bcArgs = new BarcodeReadEventArgs(data, Bytes, Symbology, SymbologyDetail, DataType);
                if(ctrl == null)
                {
                  BarcodeReadEvent(this, bcArgs);
                }
                else
                {
                  ctrl.Invoke(new System.EventHandler(BarcodeReadEvent));
                }
              }

            } catch (System.MissingMethodException me) {
              me.ToString();
              UseOldRead = true;
            }
          }
          // Also runs in the same call that first caught MissingMethodException, so that read is
          // delivered through the legacy calls.
          if (UseOldRead) {

            unsafe {
              fixed (byte* ptr = data) {
                ITCScanWrapper.GetScannedDataBuffer(_comHandle, ptr);
              }
            }

            //Getting read from buffer, depricated from smart device Framework 2.0
            unsafe {
              ITCScanWrapper.GetScannedDataValues(_comHandle, &Bytes, &Symbology, &DataType);
            }
            bcArgs = new BarcodeReadEventArgs(data, Bytes, Symbology, SymbologyDetail, DataType);
            if (ctrl == null) {
              BarcodeReadEvent(this, bcArgs);
            } else {
              ctrl.Invoke(new System.EventHandler(BarcodeReadEvent));
            }
          }

        }
      } 
    }

    /// <summary>
    /// Marshalled target. It reads the shared args field and clears it, so each dispatch raises the
    /// event once.
    /// </summary>
    private void BarcodeReadEvent(System.Object mySender, EventArgs myArgs) {
      BarcodeReadEventHandler(this, bcArgs);
      bcArgs = null;
    }

    /// <summary>
    /// Send Error event if error occured while scanning.
    /// </summary>
    private void SendScanError(System.IntPtr ReadDataPtr)
    {
      if (BarcodeReadErrorEventHandler != null) {
        if(bcErrArgs == null)
        {
          string s;
          int iErrorCode = 0;
          // For an error message the pointer value is itself the error code. One specific code
          // gets a buffer-size text.
          iErrorCode = (int)ReadDataPtr;
          if(iErrorCode == -1056702437)
          {
            s = "Can't process request, insufficient response buffer size";
          }
          else
          {
            s = "Barcode read error.";
          }

          bcErrArgs = new BarcodeReadErrorEventArgs(iErrorCode,s);
        }


        // Unlike the read path, this always uses FormsCtrl. After Dispose sets it to null, the
        // exception is swallowed and no error event is raised.
        try
        {
            FormsCtrl.Invoke(new EventHandler(BarcodeReadErrorEventInfo));
        }
        catch(System.ArgumentException exp)
        {
            exp.Message.ToString();

        }
        catch(Exception exp)
        {
            exp.Message.ToString(); 
        }
      }
    }

    private void BarcodeReadErrorEventInfo(System.Object mySender, EventArgs myArgs)
    {
      BarcodeReadErrorEventHandler(this, bcErrArgs);
      bcErrArgs = null;
    }

    //NoBarcodeRead Event

    /// <summary>
    /// Send NoBarcodeReadEventHandler event if there is no barcode to read.
    /// </summary>
    private void SendNoDataRead(System.IntPtr ReadDataPtr)
    {
      if (NoBarcodeReadEventHandler != null) {
        if(noBcReadArgs == null)
        {
          string s = string.Empty;
          int iErrorCode = 0;
          s = "No barcode data is read";
          noBcReadArgs = new NoBarcodeReadEventArgs(iErrorCode,s);
        }


        // Always marshals through FormsCtrl. A null control ends in a swallowed exception.
        try
        {
            FormsCtrl.Invoke(new EventHandler(NoBarcodeReadEventInfo));
        }
        catch(System.ArgumentException exp)
        {
            exp.Message.ToString();

        }
        catch(Exception exp)
        {
            exp.Message.ToString(); 
        }
      }
    }


    private void NoBarcodeReadEventInfo(System.Object mySender, EventArgs myArgs)
    {
      NoBarcodeReadEventHandler(this, noBcReadArgs);
      noBcReadArgs = null;
    }
   

     /// <summary>
     /// Send cancel Event
     /// </summary>
    private void SendScanCanceledData()
    {
      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }
      if (BarcodeReadCancelledEventHandler != null) {
        
        unsafe {

            int Bytes;
            int Messages;
          ITCScanWrapper.GetCanceledDataValues(_comHandle, &Bytes, &Messages);//Getting read from buffer, depricated from smart device Framework 2.0

            if(bcCanArgs == null)
            {
                bcCanArgs = new BarcodeReadCancelEventArgs(Messages,Bytes);
            }
            // Read once, as in SendScanGetData.
            System.Windows.Forms.Control ctrl = FormsCtrl;
            if (ctrl == null)
            {
                BarcodeReadCanceledEvent(this, bcCanArgs);
            }
            else
            {
                ctrl.Invoke(new System.EventHandler(BarcodeReadCanceledEvent));
            }
        }
      }
    }
    private void BarcodeReadCanceledEvent(System.Object mySender, EventArgs myArgs)
    {
      BarcodeReadCancelledEventHandler(this, bcCanArgs);
      bcCanArgs = null;
    }

   
    /// <summary>
    /// Send Scanner notification event
    /// </summary>
    private unsafe void SendScanNotificationData(System.IntPtr NotifyPtr)
    {
      int EventType, State, DeviceHandle, PortID;
      int tempDI = 0 ;
      Type tp = Type.GetType("Intermec.DataCollection.Device");
      Array  tempArray;Array tempArrayOwn;
        Device d = null;

      System.Text.StringBuilder FriendlyName = new System.Text.StringBuilder(BARCODE_SYMBOLOGY_CODE128_MASK);
      System.Text.StringBuilder DeviceType = new System.Text.StringBuilder(BARCODE_SYMBOLOGY_CODE128_MASK);
      System.Text.StringBuilder PortName = new System.Text.StringBuilder(BARCODE_SYMBOLOGY_CODE128_MASK);

      ITCScanWrapper.GetNotificationValues(NotifyPtr, &EventType, &State, &DeviceHandle, &PortID, FriendlyName, DeviceType, PortName);
      tempDI = -1;
      switch (EventType)
      {
          case NOTIFY_DEVICE_ADDED:
          case NOTIFY_DEVICE_PORT_STATE_CHANGE:

              tempDI = GetDeviceIndex(DeviceHandle);
              // A known handle is not added twice. A port-state change for a new handle adds it,
              // just as an add does.
              if (tempDI == -1)
              {
                 // Grows by one element per new device. For example, 2 devices become a new
                 // 3-element array with the new device at index 2.
                 tempArray = Array.CreateInstance(tp,DeviceCount+1);
                  if (DeviceCount > 0)
                  {
                      Array.Copy(Devices, 0, tempArray, 0, DeviceCount);
                      
                  }
                  Devices = (Device[])tempArray;
                  Devices[DeviceCount] = new  Device(_comHandle,DeviceHandle,PortID,FriendlyName.ToString(),DeviceType.ToString(),PortName.ToString());
                    tempDI = DeviceCount;
                    DeviceCount++;
              }
              break;
      
            case NOTIFY_DEVICE_REMOVED:
                  int i = GetDeviceIndex(DeviceHandle);
                  if (i >= 0)
                  {
                      d = Devices[i];
                  }
                  // Only a known handle shrinks the array and lowers DeviceCount.
                  if (d != null)
                  {
                      tempArrayOwn = Array.CreateInstance(tp,DeviceCount-1);
                      int tp1 = 0;
                      if (d != null)
                      {
                        for (int t = 0 ; t < DeviceCount ; t++)
                        {
                            if (Devices[t].DeviceHandle != DeviceHandle)
                            {
                             Array.Copy(Devices, t, tempArrayOwn, tp1, 1);
                             tp1++;
                            }
                        }  
                      }


                      DeviceCount--;
                      Devices = (Device[])tempArrayOwn;
                  }
                  break;
           
        }
      // Only an added or changed device has its online flag updated. A removed device keeps tempDI
      // at -1.
      if (tempDI != -1)
      {
          switch (State)
          {
              case NOTIFY_PORT_CHANGE_DEVICE_ENABLED:
                  Devices[tempDI]._Online = true;
                  break;
              case NOTIFY_PORT_CHANGE_DEVICE_DISABLED:
                  Devices[tempDI]._Online = false;
                  break;
          }  
      }
        if (ScannerNotifyEventHandler != null)
      {
          if (tempDI != -1)
          {
              NotifyArgs = new ScannerNotifyEventArgs(EventType, State, Devices[tempDI]);
          }
          else
          {
              // For a removal the event carries the device just removed, or null if the handle was
              // unknown.
              NotifyArgs = new ScannerNotifyEventArgs(EventType, State, d);
          }

          if (FormsCtrl == null)
          {
              ScannerNotifyEvent(this, NotifyArgs);
          }
          else
          {
                try
                {
                   FormsCtrl.Invoke(new System.EventHandler(ScannerNotifyEvent));
                }
                catch(Exception e)
                {
                    e.Message.ToString();
                }
          }
      }
    }
    private ScannerNotifyEventArgs NotifyArgs;
    private void ScannerNotifyEvent(System.Object dummyobject, EventArgs dummyArgs)
    {
      ScannerNotifyEventHandler(this, NotifyArgs);
      NotifyArgs = null;
    }

    /// <summary>
    /// Returns -1 when Devices is null or the handle is not found. Exceptions are swallowed into
    /// -1.
    /// </summary>
    private int GetDeviceIndex(int DeviceHandle)
    {
      if (DeviceName == null) {
        hr.hResult = -1051852800;
      }
      int Index=-1; 
            try
            {
                if (Devices != null)
                {
                    for (int i = 0; i < DeviceCount; i++)
                    {
                        if (Devices[i].DeviceHandle == DeviceHandle) { Index = i; break; }
                    } 
                }
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
      return Index;
    } 


    /// <summary>
    /// Message pump for the reader thread. It blocks on the library and dispatches each message
    /// type. Any error code ends the thread for good, with no event raised.
    /// </summary>
    private void CheckForData()
    {
      int MsgType = 0;
      int ReadDataPtr = 0;
      int error = 0;

      while (error == 0 && _comHandle != 0) {
        error = ITCScanWrapper.ITCSCAN_GetBarcodeMessage(_comHandle, ref MsgType, ref ReadDataPtr);
        if (error != 0) {
          return;
        }


        switch (MsgType) 
        {
          case (int)MSG_BARCODEDATA_READ:
            SendScanGetData((IntPtr)ReadDataPtr);
            break;
          
          case (int)MSG_BARCODEDATA_CANCELED:
            SendScanCanceledData();
            break;
          
          case (int)MSG_BARCODEDATA_ERROR:
            SendScanError((IntPtr)ReadDataPtr);
            break;

          case (int)MSG_SCANNER_NOTIFY:
            SendScanNotificationData((IntPtr)ReadDataPtr);
            break;
          
          case (int)MSG_NO_BARCODEDATA_READ:
            SendNoDataRead((IntPtr)ReadDataPtr);
            break;
        }
      }
    }

    /// <summary>
    /// Send commands and return the retBuffer.
    /// </summary>
    /// <param name="CommandBuffer">Command which need to send.</param>
    /// <param name="CommandSize">size of the CommandBuffer.</param>
    /// <param name="retBuffer">returned buffer from ITC-name protocol.</param>
    /// <param name="retBufferSize">returned value for length of retBuffer.</param>
    public bool SetupCommandRead(byte[] CommandBuffer, int CommandSize, byte[] retBuffer,ref int retBufferSize )
    {
      bool Status = false;
      Status = ITCScanWrapper.ITCSCAN_SetupComandRead(_comHandle,CommandBuffer,CommandSize,retBuffer,ref retBufferSize);
      return Status;
    }


    /// <summary>
    /// Return the number of scanners.
    /// </summary>
    /// <returns>Number of scanners.</returns>
    public int GetNumberOfScanners()
    {
      int pcScanners = 0;
      // Only multi-scanner names may enumerate. Other names record -30 and return 0.
      if ((DeviceName != ALL_SCANNERS) & (DeviceName != BT_SCANNERS))
      {
        hr.hResult = -30;
        
      }
      else
      {
        ITCScanWrapper.ITCSCAN_GetNumberOfDevices(_comHandle,ref pcScanners);
      }

      return pcScanners;
    }
    
    /// <summary>
    /// Gets the number of BluetoothScanners
    /// </summary>
    public int GetNumberOfBluetoothScanners()
    {
      int pcScanners = 0;
      // Only multi-scanner names may count. Other names record -30.
      if ((_deviceName != ALL_SCANNERS) & (_deviceName != BT_SCANNERS))
      {
        hr.hResult = -30; 
      }
      else
      {
            pcScanners = ITCScanWrapper.ITCSCAN_GetNumberOfBluetoothScanners(_comHandle);
      }

      return pcScanners;
    }
    /// <summary>
    /// Return respected device communication name.
    /// Eg : ACY1 for Keyboard Scanner;COM0 for Serial scanner etc.
    /// </summary>
    /// <param name="PortNames">strings with device communicaiton name.</param>
    public bool GetAllScannerPortName(string[] PortNames)
    {
      int ret = -29;
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS) & (DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        int NumberOfScanner = 0;
        NumberOfScanner = GetNumberOfScanners();
		
        if (NumberOfScanner == 0)
        {
          RetVal = false;
        }
        else
        {
          for (int i = 0; i < NumberOfScanner; i++)
          {
            System.Text.StringBuilder PortName = new System.Text.StringBuilder(255);

            // true on the first call restarts enumeration; later calls return the next port.
            if (i == 0)
            {
              ret = ITCScanWrapper.ITCSCAN_GetScannerPortNames(_comHandle, PortName, true);
            }
            else
            {
              ret = ITCScanWrapper.ITCSCAN_GetScannerPortNames(_comHandle, PortName, false);
            }

            if (ret != 0)
            {
              RetVal = false;
              break;
            }
            if (PortName.Length > 0)
            { 
                PortNames[i] = PortName.ToString();
            }
          }
        }
      }
      return RetVal;
    }

    /// <summary>
    /// Return BluetoothDeviceName 
    /// Use the returned name for any BT operation.
    /// </summary>
    /// <param name="ScannerNames">Array of bluetooth scanner names</param>
    /// <returns>True for success; False otherwise</returns>
    public bool GetBluetoothScannerNamesOnly(string[] ScannerNames)
    {
      int ret = -29;
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS) & (DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        int NumberOfScanner = 0;
        NumberOfScanner = GetNumberOfBluetoothScanners();
		
        if (NumberOfScanner == 0)
        {
          RetVal = false;
        }
        else
        {
          int bufSize = 0;
          for (int i = 0; i < NumberOfScanner; i++)
          {
            bufSize = 0;
            System.Text.StringBuilder ScannerName = new System.Text.StringBuilder(255);

            if (i == 0)
            {
              // The first call restarts enumeration, as for port names. bufSize is reset to 0
              // before every call.
              ret = ITCScanWrapper.ITCSCAN_GetBluetoothScannerNames(_comHandle, ScannerName, ref bufSize, true);
            }
            else
            {
              ret = ITCScanWrapper.ITCSCAN_GetBluetoothScannerNames(_comHandle, ScannerName, ref bufSize, false);

            } 

            if (ret != 0)
            {
              RetVal = false;
              break;
            }
            if (ScannerName.Length > 0)
            { 
                ScannerNames[i] = ScannerName.ToString();
            }   
          }
        }
      }
      return RetVal;
    }

    /// <summary>
    /// Use a valid port name retrieved from calling GetAllScannerPortName as the PortName parameter
    /// </summary>
    /// <param name="PortName">Port name of target BT scanner. Get this value from calling GetAllScannerPortName.</param>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    /// <param name="retBuffer">lpRetBuffer Scanner returned value.</param>
    /// <param name="retBufferSize">Size of the returned value(out parameter)</param>
    public bool SetupCommandReadWithPortName(string PortName, byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        StringBuilder PortNameBuilder = new StringBuilder(PortName);
        RetVal = ITCScanWrapper.ITCSCAN_SetupComandReadWithPortName(_comHandle, PortNameBuilder,rgbCommandBuff, CommandSize, retBuffer, ref retBufferSize);
    
      }
      return RetVal;
      
    }

    /// <summary>
    // Use a valid bluetooth scanner name retrieved from calling GetBluetoothScannerNamesOnly as the BTScannerName parameter
    /// </summary>
    /// <param name="BTScannerName">Target BT scanner name. Get this value from calling GetBluetoothScannerNamesOnly.</param>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    /// <param name="retBuffer">Scanner returned value.</param>
    /// <param name="retBufferSize">Size of the returned value(out parameter)</param>
    public bool SetupCommandReadWithBTScannerName(string BTScannerName, byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        if (BTScannerName == null)
        {
          // A null name throws here instead of reaching the library.
          throw new Exception("Invalid BTScannerName");
        }
        StringBuilder BTScannerNameBuilder = new StringBuilder(BTScannerName);
        RetVal = ITCScanWrapper.ITCSCAN_SetupCommandReadWithBTScannerName(_comHandle, BTScannerNameBuilder,rgbCommandBuff, CommandSize, retBuffer, ref retBufferSize);
      }
      return RetVal;
     
    }

    /// <summary>
    /// Use a valid port name retrieved from calling GetAllScannerPortName as the PortName parameter
    /// </summary>
    /// <param name="PortName">Port name of target BT scanner. Get this value from calling GetAllScannerPortName.</param>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    /// <returns>True for success, otherwise will failed.</returns>
    public bool SetupCommandSettingsWithPortName(string PortName, byte[] rgbCommandBuff, int CommandSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        StringBuilder PortNameBuilder = new StringBuilder(PortName);
        RetVal = ITCScanWrapper.ITCSCAN_SetupCommandSettingsWithPortName(_comHandle, PortNameBuilder, rgbCommandBuff, CommandSize);
      }

      return RetVal;
    }

    /// <summary>
    // Use a valid bluetooth scanner name retrieved from calling GetBluetoothScannerNamesOnly as the ScannerName parameter
    /// </summary>
    /// <param name="ScannerName">Target BT scanner name. Get this value from calling GetBluetoothScannerNamesOnly.</param>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    public bool SetupCommandSettingsWithBTScannerName(string ScannerName, byte[] rgbCommandBuff, int CommandSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        StringBuilder ScannerNameBuilder = new StringBuilder(ScannerName);
        RetVal = ITCScanWrapper.ITCSCAN_SetupCommandSettingsWithBTScannerName(_comHandle, ScannerNameBuilder, rgbCommandBuff, CommandSize);
      }
      return RetVal;
    }

    /// <summary>
    /// Use a valid port name retrieved from calling GetAllScannerPortName as the PortName parameter
    /// </summary>
    /// <returns>True for success, otherwise will failed.</returns>
    public bool SetupCommandSettingsWithAllBTScanners(byte [] rgbCommandBuff, int CommandSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
          RetVal = ITCScanWrapper.ITCSCAN_SetupCommandSettingsWithAllBTScanner(_comHandle, rgbCommandBuff, CommandSize);
      }
      return RetVal;
    }
    
    /// <summary>
    /// Use a valid port name retrieved from calling GetAllScannerPortName as the PortName parameter
    /// </summary>
    /// <param name="PortName">Port name of target BT scanner. Get this value from calling GetAllScannerPortName.</param>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    /// <param name="retBuffer">Scanner returned value.</param>
    /// <param name="retBufferSize">Size of the returned value(out parameter)</param>
    /// <returns>True for success, otherwise will failed.</returns>
    public bool StatusCommandWithPortName(string PortName, byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        StringBuilder PortNameBuilder = new StringBuilder(PortName);
        RetVal= ITCScanWrapper.ITCSCAN_StatusCommandWithPortName(_comHandle, PortNameBuilder, rgbCommandBuff, CommandSize, retBuffer, ref retBufferSize);
      }
      return RetVal;
    }

    /// <summary>
    // Use a valid bluetooth device name retrieved from calling GetBluetoothScannerNamesOnly as the BTScannerName parameter
    /// </summary>
    /// <param name="BTScannerName">Target BT scanner name. Get this value from calling GetBluetoothScannerNamesOnly.</param>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    /// <param name="retBuffer">Scanner returned value.</param>
    /// <param name="retBufferSize">Size of the returned value(out parameter)</param>
    /// <returns>True for success, otherwise will failed.</returns>
    public bool StatusCommandWithBTScannerName(string BTScannerName, byte[] rgbCommandBuff, int CommandSize, byte[] retBuffer, ref int retBufferSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        if (BTScannerName == null)
        {
          throw new Exception("Invalid BTScannerName");
        }
        StringBuilder BTScannerNameBuilder = new StringBuilder(BTScannerName);
        RetVal = ITCScanWrapper.ITCSCAN_StatusCommandWithBTScannerName(_comHandle, BTScannerNameBuilder, rgbCommandBuff, CommandSize, retBuffer, ref retBufferSize);
      }
      return RetVal;
    }

    /// <summary>
    /// Use a valid port name retrieved from calling GetAllScannerPortName as the PortName parameter
    /// </summary>
    /// <param name="PortName">Port name of target BT scanner. Get this value from calling GetAllScannerPortName.</param>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    /// <returns>True for success, otherwise will failed.</returns>
    public bool ControlCommandSettingsWithPortName(string PortName, byte[] rgbCommandBuff, int CommandSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        StringBuilder PortNameBuilder = new StringBuilder(PortName);
        RetVal = ITCScanWrapper.ITCSCAN_ControlCommandSettingsWithPortName(_comHandle, PortNameBuilder, rgbCommandBuff, CommandSize);
      }
      return RetVal;
    }

    /// <summary>
    // Use a valid bluetooth device name retrieved from calling GetBluetoothScannerNamesOnly as the BTScannerName parameter
    /// </summary>
    /// <param name="BTScannerName">Target BT scanner name. Get this value from calling GetBluetoothScannerNamesOnly.</param>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    /// <returns>True for success, otherwise will failed.</returns>
    public bool ControlCommandSettingsWithBTScannerName(string BTScannerName, byte[] rgbCommandBuff, int CommandSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
        StringBuilder BTScannerNameBuilder = new StringBuilder(BTScannerName);
        RetVal = ITCScanWrapper.ITCSCAN_ControlCommandSettingsWithBTScannerName(_comHandle, BTScannerNameBuilder, rgbCommandBuff, CommandSize);
      }
      return RetVal;
    }

    /// <summary>
    /// Send command to device
    /// </summary>
    /// <param name="rgbCommandBuff">Command to be sent to device.</param>
    /// <param name="CommandSize">Size of the command buffer.</param>
    /// <returns>True for success, otherwise will failed.</returns>
    public bool ControlCommandSettingsWithAllBTScanner(byte[] rgbCommandBuff, int CommandSize)
    {
      bool RetVal = true;
      if((DeviceName!=ALL_SCANNERS)&(DeviceName!=BT_SCANNERS))
      {
        RetVal = false;
        hr.hResult = -30;
      }
      else
      {
          RetVal = ITCScanWrapper.ITCSCAN_ControlCommandSettingsWithAllBTScanner(_comHandle, rgbCommandBuff, CommandSize);
    }
      return RetVal;
    }

    #endregion
  } 
}
