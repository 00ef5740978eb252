using System;

namespace Intermec.Windows.Forms
{
    /// <summary>
    /// The border type of the InkCapture control.
    /// </summary>
    public enum BorderType
    {
    }

    /// <summary>
    /// The rotation of rendered, saved and loaded bitmaps.
    /// </summary>
    public enum BmpRotationType
    {
    }

    /// <summary>
    /// The shading type of saved and loaded images.
    /// </summary>
    public enum BmpColorType
    {
    }

    /// <summary>
    /// The arguments of the InkCaptureInitEvent event.
    /// </summary>
    public class InkCaptureInitEventArgs : EventArgs
    {
    }
}
