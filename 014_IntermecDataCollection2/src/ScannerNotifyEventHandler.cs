using System;
using Intermec.DataCollection;

namespace Intermec.DataCollection2
{
    #region Event Scanner Notify
    /// <summary> 
    /// Delegate ScannerNotifyEventHandler specifies the report handler used in the reader.ScannerNotify event.
    /// </summary>
    public delegate void ScannerNotifyEventHandler( object sender, ScannerNotifyEventArgs snotify );
    #endregion
}
