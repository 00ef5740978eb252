using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Intermec.DeviceManagement.SmartSystem
{
    /// <summary>
    /// Provides interface for methods to retrieve and modify information store in the ITCSS
    /// </summary>
    public class ITCSSApi : IDisposable
    {
        //
        //  Function to retrieve information from the SmartSystem
        //

        /// <summary>
        /// This is a function to retrieve target device information.  
        /// </summary>
        /// <param name="pszGetData">IN specifies the string containing the XML data that will be sent to the device to retrieve the target values.  
        /// Valid IP Addresses are specified as the targets in the getData to retrieve the information. In the returned data * the data return is
        /// in the same name/value pair as the posted request.  For Get request to be successful the user must have Administrative or User access.  
        /// User is a subset of Administrative access.  
        /// 
        /// For example, to retrieve a list of user counters defined in the device, the string in the "GetData" should be as follows:
        /// <getdata>
        ///   <target addr=”255.255.255.255”>
        ///      <get>
        ///         <wmi class=”Win32_UserCounter” key=”Name”>
        ///               <item name=”Name” />
        ///         </wmi>
        ///      </get>
        ///   </target>
        /// </getdata>
        ///  /// </param>
        /// <param name="pszReturnedData">OUT A pointer to a buffer to receive the returned data</param>
        /// <param name="pReturnedDataSize">INOUT On entry, the variable pointed to must specify the size of the pszReturnedData buffer, in bytes. 
        /// </param>
        /// <param name="iTimeOut">IN Timeout value that caller is willing to wait for the response.  ** To send messages to other target 
        /// devices within the specified network, you must specify the broadcast address as appropriate for the subnet mask of your network. 
        /// For example, specify 255.255.255.255 to send an IP message to all targets in an IP V4 subnet. </param>
        /// <returns></returns>
        [DllImport("ITCSSApi.DLL", CharSet = CharSet.Unicode)]
        private static extern uint ITCSSGetW(string pszGetData, StringBuilder pszReturnedData, ref int iDataSize, int iTimeout);

        //
        //  Function to set target values in the SmartSystem devices
        //

        /// <summary>
        /// This is a function to set target values in the SmartSystem devices
        /// </summary>
        /// <param name="pszGetData">IN A pointer to a string buffer that contains the XML data to be sent to the SmartSystem devices. 
        /// Valid IP Addresses are specified as the targets in setData to retrieve the information. In the returned data * the data return is 
        /// in the same name/value pair as the posted request.
        /// 
        /// All data passed to this function must be valid XML strings. For set request to be successful the user must have Administrative access.
        /// 
        /// For example, to change the number of scans that a User counter “TEST” counts until it is cleared, the Set string should be:
        /// <setdata>
        ///   <target addr=”255.255.255.255”>
        ///      <set>
        ///         <wmi class=”Win32_UserCounter” key=”Name”>
        ///            <item name=”Name” value=”TEST” />
        ///            <item name=”Number” value=”15” />
        ///         </wmi>
        ///      </set>
        ///   </target>
        /// </setdata>
        /// </param>
        /// <param name="pszReturnedData">OUT A pointer to a buffer to receive the returned data.The data returned is the same name/value 
        /// pairs as the posted request and The value attribute contain current value on the device.
        /// 
        /// For example, the return data for the previous example should be as follows:
        /// <setdata>
        ///   <target addr=”192.168.1.1”>
        ///      <set>
        ///         <wmi class=”Win32_UserCounter” key=”Name”>
        ///            <item name=”Name” value=”TEST” />
        ///            <item name=”Number” value=”15” />
        ///         </wmi>
        ///      </set>
        ///   </target>
        /// </setdata>
        /// </param>
        /// <param name="pReturnedDataSize">INOUT On entry, the variable pointed to must specify the size of the pszReturnedData buffer, in bytes.
        /// On exit, this variable points to the size of the buffer that is really needed.</param>
        /// <param name="iTimeOut">IN Timeout value that caller is willing to wait for the response.  ** To send messages to other target 
        /// devices within the specified network, you must specify the broadcast address as appropriate for the subnet mask of your network. 
        /// For example, specify 255.255.255.255 to send an IP message to all targets in an IP V4 subnet.</param>
        /// <returns>"0" when the function succeeds; Otherwise returns non-zero error code.</returns>
        [DllImport("ITCSSApi.DLL", CharSet = CharSet.Unicode)]
        private static extern uint ITCSSSetW(string pszGetData, StringBuilder pszReturnedData, ref int iDataSize, int iTimeout);

        /// <summary>
        /// This is a function for configuring SmartSystem devices with a desired configuration.
        /// </summary>
        /// <param name="pInCfgFileName">IN The name of input configuration file. 
        /// 
        /// The configuration file should be a well formed XML file containing the configuration that can be applied to the target machine. 
        /// Target machine IP addresses are given in the config.xml file. Configuration file cannot apply same configuration file to two 
        /// different targets. 255.255.255.255 IP address can be used as broad cast address. 
        /// 
        /// The following is a typical configuration file content. In the example, Both device 255.255.255.255 and 192.168.1.1 will be 
        /// configured with corresponding settings that are grouped together based on the IP address.
        /// 
        /// <?xml version="1.0" encoding="utf-8"?>
        ///   <group>
        ///     <target addr ="255.255.255.255">
        ///       <set>
        ///         <wmi class="Win32_UserCounter" key="Name">
        ///           <item name="Name" value="TEST" />
        ///           <item name="Number" value="15" />
        ///         </wmi>
        ///       </set>
        ///     </target>
        ///     <target addr ="192.168.42.1">
        ///       <set>
        ///         <wmi class="Win32_UserCounter" key="Name">
        ///           <item name="Name" value="TEST" />
        ///           <item name="Number" value="15" />
        ///         </wmi>
        ///       </set>
        ///     </target>
        ///   </group>
        /// 
        /// When applying changes to the target machine, this function will construct a set request based on targets defined in the configuration 
        /// files. The return from the set request is compared against the definition in query/template and if the values are different 
        /// (or the value is not returned from the query/template) then device will be marked for reboot. 
        /// </param>
        /// <param name="pOutCfgFileName">IN The Name of the output file.
        /// 
        /// The output file will contain a record of applying configuration. The returned value from the target device is written to this 
        /// file along with the name/value pair (the name refer to physical device setting name and value refer to current value on the device). 
        /// If the target device returned an error while attempting to set the configuration the XML will contain the original configuration 
        /// request XML along with the error code. Below is an example of successful and failure of application of settings.
        /// 
        /// Success: 
        /// <configfile>
        /// <setdata>
        ///   <target addr=”255.255.255.255”>
        ///      <set>
        ///         <wmi class=”Win32_UserCounter” key=”Name”>
        ///            <item name=”Name” value=”TEST” />
        ///            <item name=”Number” value=”15” />
        ///         </wmi>
        ///      </set>
        ///   </target>
        /// </setdata>
        /// </configfile>
        /// 
        /// Failure:
        /// <configfile>
        ///   <target addr="192.168.1.1" value="0x0C007002" >
        ///      <set>
        ///         <wmi class="Win32_UserCounter" key="Name">
        ///            <item name="Name" value="TEST2" />
        ///            <item name="Number" value="15" />
        ///         </wmi>
        ///      </set>
        ///   </target>
        /// </configfile>
        /// </param>
        /// <param name="pszReturnedData"></param>
        /// <param name="pReturnedDataSize"></param>
        /// <param name="iTimeOut">IN Timeout value that caller is willing to wait for the response.</param>
        /// <returns></returns>
        [DllImport("ITCSSApi.DLL", CharSet = CharSet.Unicode)]
        private static extern uint ITCSSConfigFromFileW(string pInCfgFileName, string pOutCfgFileName, StringBuilder pszReturnedData, ref int iDataSize, int iTimeout);

        [DllImport("ITCSSApi.DLL", CharSet = CharSet.Unicode)]
        private static extern void Uninit();

        /// <summary>
        /// No native setup is done here. The native library is loaded on the first call through one
        /// of the imported functions.
        /// </summary>
        public ITCSSApi()
        {
        }

        /// <summary>
        /// The finalizer only runs when Dispose was not called, because Dispose suppresses
        /// finalization.
        /// </summary>
        ~ITCSSApi()
        {
            // If we are here it means Dispose() has not been called. This does not
            // necessarily mean that there was none, since it could have been called from
            // user code. There is no other way of doing this other than declaring a
            // bool in every object that can use this class.
            if (!CalledDispose)
            {
                // Dispose(false) leaves the global Uninit alone, so a dropped instance does not end
                // the native session of the instances still in use.
                Dispose(false);
            }
        }

        /// <summary>
        /// Set only by Dispose(). It also keeps the finalizer from calling Dispose a second time.
        /// </summary>
        private bool CalledDispose;

        /// <summary>
        /// This is a direct pass-through. pReturnedDataSize must hold the size of pszReturnedData
        /// on entry, and the StringBuilder must have at least that capacity. For example, new
        /// StringBuilder(4096) goes with a size of 4096. The native side may write the required
        /// size back on return.
        /// </summary>
        public uint Get(string pszGetData, StringBuilder pszReturnedData, ref int pReturnedDataSize, int iTimeOut)
        {
            // A nonzero result is one of the ITCSSErrors codes, or another native error such as
            // the 0x0C007002 shown in the output file example.
            return ITCSSGetW(pszGetData, pszReturnedData, ref pReturnedDataSize, iTimeOut);
        }

        /// <summary>
        /// Same buffer contract as Get. The reply echoes the request's name/value pairs with each
        /// value set to what is now on the device.
        /// </summary>
        public uint Set(string pszSetData, StringBuilder pszReturnedData, ref int pReturnedDataSize, int iTimeOut)
        {
            return ITCSSSetW(pszSetData, pszReturnedData, ref pReturnedDataSize, iTimeOut);
        }

        /// <summary>
        /// The pszReturnedData and pReturnedDataSize arguments are not passed to the native call
        /// and are left unchanged. The result is written to pOutCfgFileName instead.
        /// </summary>
        public uint ConfigFromFile(string pInCfgFileName, string pOutCfgFileName, StringBuilder pszReturnedData, ref int pReturnedDataSize, int iTimeOut)
        {
            // The native function still needs a writable buffer and a matching size, so a private
            // 1024-character buffer is supplied. Its contents are thrown away.
            StringBuilder DummyData = new StringBuilder(1024);

            // This must equal the capacity of DummyData above. If the capacity is changed, change
            // this value with it.
            int dummySize = 1024;

            return ITCSSConfigFromFileW(pInCfgFileName, pOutCfgFileName, DummyData, ref dummySize, iTimeOut);
        }

        /// <summary>
        /// Asks this device through Get for the Number of the user counter named pName, with the
        /// user counter query shown above, and returns Get's code. pValue is set only when the
        /// reply holds a Number.
        /// </summary>
        public uint QueryUserCounter(string pName, ref uint pValue)
        {
            uint uiResult = 0;
            string getData = "<getdata><target addr=\"127.0.0.1\"><get><wmi class=\"Win32_UserCounter\" key=\"Name\">" +
                "<item name=\"Name\" value=\"" + System.Security.SecurityElement.Escape(pName) + "\" /><item name=\"Number\" />" +
                "</wmi></get></target></getdata>";
            StringBuilder returnedData = new StringBuilder(4096);
            int returnedDataSize = 4096;

            uiResult = Get(getData, returnedData, ref returnedDataSize, 5000);
            if (uiResult == ITCSSErrors.E_SS_SUCCESS)
            {
                System.Xml.XmlDocument reply = new System.Xml.XmlDocument();
                reply.LoadXml(returnedData.ToString());
                System.Xml.XmlNode number = reply.SelectSingleNode("//item[@name='Number']/@value");
                uint value;
                if (number != null && uint.TryParse(number.Value, out value))
                {
                    pValue = value;
                }
            }
            return uiResult;
        }

        /// <summary>
        /// Uninit is global to the native library and is not tied to this instance, so disposing
        /// one ITCSSApi object affects every other instance in the process.
        /// </summary>
        public void Dispose()
        {
            CalledDispose = true;

            Dispose(true);
            // Stops the finalizer from running again after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Derived classes that override this should call the base method so that Uninit still
        /// runs.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Uninit is called only when disposing is true, which only the public Dispose passes;
                // the finalizer passes false.
                Uninit();
            }
        }
    }
}
