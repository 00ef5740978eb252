/*
 * Device represents one scanner reached through a shared handle. It keeps the handle pair, the
 * port ID and the descriptive strings given to its constructor. Its property accessors forward to
 * ITCScanWrapper, and every native call is preceded by ITCSCAN_SetActionOnNextDevice with this
 * device's handle, always in that order. When BarcodeReader.NETFF_DESIGNTIME is set, no native
 * call is made.
 */
namespace Intermec.DataCollection
{
  //***************************************************************************
  #region  Device

  public class Device
  {
    /// <summary>
    /// Passed as the first argument to every wrapper call, alongside _DeviceHandle.
    /// </summary>
    private int _MyComHandle;
    private int _DeviceHandle;
    private int _iPortID;
    private string _FriendlyName;
    private string _DeviceType;
    private string _PortName;
    /// <summary>
    /// Set true by the constructor; being internal, other code in the assembly can change what
    /// Online reports.
    /// </summary>
    internal bool _Online;
    /// <summary>
    /// Records the last value given to TriggerScanner, which has no getter.
    /// </summary>
    internal bool _Trigger;
    internal bool _ContinuesScan;

    //--------------------------------------------------------------------------
    public Device
    (
      int MyComHandle, 
      int DHandle,
      int PortID,
      string fname,
      string devtype,
      string Portname
    )
    {
      _MyComHandle = MyComHandle;
      _iPortID = PortID;
      _DeviceHandle = DHandle;
      _FriendlyName = fname;
      _DeviceType = devtype;
      _PortName = Portname;
      _Online = true;
      _ContinuesScan = false;
    }
    //--------------------------------------------------------------------------
    public bool ScannerEnable
    {
      get
      {
        // Stays 0 at design time, so the getter then returns false without touching the scanner.
        int value = 0;
        if (!BarcodeReader.NETFF_DESIGNTIME)
        {
          hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_MyComHandle, _DeviceHandle);
          hr.hResult = ITCScanWrapper.ITCSCAN_GetScannerEnable(_MyComHandle, ref value);
        }
        // Any nonzero value counts as enabled: 1 or 2 gives true, only 0 gives false.
        if (value != 0)
          return true;
        return false;
      }
      set
      {
        int enable;
        // Converts the bool to the 1 or 0 integer that ITCSCAN_SetScannerEnable takes.
        if (value == true)
          enable = 1;
        else
          enable = 0;

        if (!BarcodeReader.NETFF_DESIGNTIME)
        {
          hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_MyComHandle, _DeviceHandle);
          hr.hResult = ITCScanWrapper.ITCSCAN_SetScannerEnable(_MyComHandle, enable);
        }
      }
    }
    //--------------------------------------------------------------------------
    public bool TriggerScanner
    {
      set
      {
        if (!BarcodeReader.NETFF_DESIGNTIME)
        {
          hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_MyComHandle, _DeviceHandle);
          hr.hResult = ITCScanWrapper.ITCSCAN_SetTriggerScanner(_MyComHandle, value);
        }
        // Stored even at design time, so _Trigger follows the requested state whether or not the
        // native call ran.
        _Trigger = value;
      }
    }
    //--------------------------------------------------------------------------
    public bool ReadLED
    {
      // Write-only: the value goes to the scanner and is not kept here.
      set
      {
        if (!BarcodeReader.NETFF_DESIGNTIME)
        {
          hr.hResult = ITCScanWrapper.ITCSCAN_SetActionOnNextDevice(_MyComHandle, _DeviceHandle);
          hr.hResult = ITCScanWrapper.ITCSCAN_SetReadLED(_MyComHandle, value);
        }
      }
    }
    //--------------------------------------------------------------------------
    public bool Online
    {
      get { return _Online; }
    }
    //--------------------------------------------------------------------------
    public int PortID
    {
      get { return _iPortID; }
    }
    //--------------------------------------------------------------------------
    public int DeviceHandle
    {
      get { return _DeviceHandle; }
    }
    //--------------------------------------------------------------------------
    public string DeviceType
    {
      get { return _DeviceType; }
    }
    //--------------------------------------------------------------------------
    public string FriendlyName
    {
      get { return _FriendlyName; }
    }
    //--------------------------------------------------------------------------
    public string PortName
    {
      get { return _PortName; }
    }

  }

  #endregion
}
