using System;

namespace Intermec.DataCollection
{
    public delegate void BarcodeReadEventHandler(Object sender, BarcodeReadEventArgs e);
    public delegate void BarcodeReadErrorEventHandler(Object sender, BarcodeReadErrorEventArgs e);
    public delegate void NoBarcodeReadEventHandler(Object sender, NoBarcodeReadEventArgs e);
    public delegate void ScannerNotifyEventHandler(Object sender, ScannerNotifyEventArgs e);
    public delegate void BarcodeReadCancelEventHandler(Object sender, BarcodeReadCancelEventArgs e);
    
    #region CScanner
    /// <summary>
    /// All properties are write-only with empty setters, and the event accessors keep no handlers,
    /// so subscribing never leads to a BarcodeRead, BarcodeReadError, NoBarcodeRead,
    /// BarcodeReadCanceled or ScannerNotify callback.
    /// </summary>
    [Microsoft.CompactFramework.Design.ToolboxBitmapAttribute("BarcodeReader")]
    [System.ComponentModel.Description("Class provided to support explicitly receiving scanned data, and confiugring the scanners")]
    public class BarcodeReader : System.ComponentModel.Component
    {
        #region BarcodeReader Properties
        /// <summary>
        /// This property sets the name of the device to which the scanner is connected.
        /// </summary>
        public string DeviceName { set { } }

        /// <summary>
        /// This property sets the action to be performed on next connected device.
        /// </summary>
        public int SetActionOnNextDevice { set { } }

        /// <summary>
        /// Property Description
        /// Sets the filter grid
        /// </summary>
        [System.ComponentModel.Category("Behavior"),
         System.ComponentModel.Description("Sets (and gets) the grid filter.")]
        public string FilterGrid { set { } }

        /// <summary>
        /// Property Description
        /// Starts the scanner scanning
        /// </summary> 
        [System.ComponentModel.Category("Behavior"),
         System.ComponentModel.Description("Starts the scanner scanning.")]
        public bool ScannerOn { set { } }

        /// <summary>
        /// Property Description
        /// Turnes Data LED on or off.
        /// </summary>
        [System.ComponentModel.Category("Behavior"),
         System.ComponentModel.Description("Turnes Data LED on or off")]
        public bool DataLED { set { } }

        /// <summary>
        /// Property Description
        /// Turnes Read LED on or off.
        /// </summary>
        [System.ComponentModel.Category("Behavior"),
         System.ComponentModel.Description("Turnes Read LED on or off")]
        public bool ReadLED { set { } }

        /// <summary>
        /// Property Description
        /// Enables or disables the scanner
        /// The scanner should be Enabled before initiating a read event
        /// </summary> 
        [System.ComponentModel.Category("Behavior"),
         System.ComponentModel.Description("Enables or disables the scanner")]
        public bool ScannerEnable { set { } }

        /// <summary>
        /// This property allows the baecode reader to send NoBarcodeRead event, to the subscribed client, when read timeout occoured.
        /// </summary>
        public bool EnableNoBarcodeReadEvent { set { } }

        /// <summary>
        /// This property allows the client to mask the indevidual symbiologies
        /// </summary>
        public int SymbologyMask { set { } }

        /// <summary>
        /// This property enables the continues scan mode
        /// </summary>
        public bool ContinuesScan { set { } }
        #endregion

        #region Events
        /// <summary>
        /// Event allows the client application to subscibe to the BarcodeRead event, and handle object creation
        /// </summary>
        public event BarcodeReadEventHandler BarcodeRead { add { } remove { } }

        /// <summary>
        /// Event allows the client application to subscibe to the BarcodeReadError event, and receive the scanned data
        /// </summary>
        public event BarcodeReadErrorEventHandler BarcodeReadError { add { } remove { } }

        /// <summary>
        /// Event allows the client application to subscibe to the NoBarcodeRead event
        /// </summary>
        public event NoBarcodeReadEventHandler NoBarcodeRead { add { } remove { } }

        /// <summary>
        /// Event allows the client application to subscibe to the BarcodeReadCancel event
        /// </summary>
        public event BarcodeReadCancelEventHandler BarcodeReadCanceled { add { } remove { } }

        /// <summary>
        /// Event allows the client application to subscibe to the ScannerNotify event, and handle device added and removed events.
        /// </summary>
        public event ScannerNotifyEventHandler ScannerNotify { add { } remove { } }


        #endregion

        #region Methods
        // The following two implementations of Dispose are required
        // to meet the component and control specifications.
        /// <summary>
        /// Releases the resources used by this instance.
        /// </summary>
        public new void Dispose() { }

        /// <summary>
        /// Releases the resources used by this instance.
        /// </summary>
        /// <param name="disposing">Equal to True if the caller explicitly called Dispose,
        /// or False if called by a destructor.</param>
        protected override void Dispose(bool disposing) { }

        /// <summary>
        /// This function starts the scanning operation for a specified amount of
        /// milliseconds at a time. The scan will timeout if it cannot obtain a barcode.
        /// </summary>
        public void Read() { }

        /// <summary>
        /// This function starts the scanning operation for a specified amount of
        /// milliseconds at a time. The scan will timeout if it cannot obtain a barcode.
        /// </summary>
        public void Read(int maxTimeout) { }

        /// <summary>
        /// Performs a decode attempt cencelation processing
        /// </summary>
        public void CancelRead(bool force) { }
        /// <summary>
        /// Sets the attribute value
        /// </summary>
        /// <param name="attribNum"> : The attribute number to set</param>
        /// <param name="attribValue"> : The attribute value to set as byte</param>
        public void SetAttribute(byte attribNum, byte attribValue) { }
        /// <summary>
        /// This function starts the scanning operation for a specified amount of
        /// milliseconds at a time. The function returns immidiatly and the decoded data
        /// is passed to the application via the "BarcodeRead" event.
        /// </summary>
        public void ThreadedRead(bool ReadMode) { }
        #endregion
    }
   
    #endregion
}
