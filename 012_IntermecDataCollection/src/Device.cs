/*
 * Device pairs write-only scanner flags whose setters keep nothing with read-only status getters
 * that return fixed defaults.
 */
namespace Intermec.DataCollection
{
    public class Device
        {
            public bool ScannerEnable { set { } }
            public bool ContinuesScan { set { } }
            public bool TriggerScanner { set { } }
            public bool ReadLED { set { } }
            /// <summary>
            /// Every getter ignores earlier assignments: false, zero or string.Empty.
            /// </summary>
            public bool Online { get { return false; } }
            public int PortID { get { return 0; } }
            public int DeviceHandle { get { return 0; } }
            public string DeviceType { get { return string.Empty; } }
            public string FriendlyName { get { return string.Empty; } }
            public string PortName { get { return string.Empty; } }
        }
}
