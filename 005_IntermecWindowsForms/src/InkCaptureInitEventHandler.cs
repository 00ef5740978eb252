namespace Intermec.Windows.Forms
{
    /// <summary>
    /// The Intermec.Windows.Forms.InkCaptureInitEventHandler delegate represents a method to be called when the 
    /// Intermec.Windows.Forms.InkCaptureInitEvent event is raised.
    /// </summary>
    /// <param name="sender">The event sender.</param>
    /// <param name="inkCaptureInitEventArgs">The Intermec.Windows.Forms.InkCaptureInitEventArgs with additional arguments for the event.</param>
    public delegate void InkCaptureInitEventHandler(object sender, InkCaptureInitEventArgs inkCaptureInitEventArgs);
}
