using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.CompactFramework.Design;
namespace Intermec.Windows.Forms
{
    /// <summary>
    /// The Intermec.Windows.Forms.InkCapture control provides the ability to capture ink and
    /// work with ink images. The InkCapture control also provides mechanisms to add lines and text.
    /// </summary>
    [Microsoft.CompactFramework.Design.ToolboxBitmap("InkCapture")]
    [DesktopCompatible(true)]
    public class InkCapture : Control
    {
        /// <summary>
        /// Initializes a new instance of the Intermec.Windows.Forms.InkCapture class.
        /// </summary>
        public InkCapture()
        {
        }

        [Description("Occurs when the control is first initialized.")]
        [Category("Behavior")]
        public event InkCaptureInitEventHandler InkCaptureInitEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Gets or sets the font used when text is drawn.
        /// </summary>
        [Description("The font used when text is drawn.")]
        [Category("Appearance")]
        public override Font Font
        {
            // Only the setter is overridden here, so reading Font still goes through the getter
            // inherited from Control.
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets the background color.
        /// </summary>
        [Description("The background color.")]
        [Category("Appearance")]
        public override Color BackColor
        {
            // Only the setter is overridden here, so reading BackColor still goes through the
            // getter inherited from Control.
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets the color of ink that is drawn on the control.
        /// </summary>
        [Description("The color of the ink used for drawing and for text.")]
        [Category("Appearance")]
        public Color PenColor
        {
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets the width of the ink, in pixels, when drawing.
        /// </summary>
        [Description("The width of the ink, in pixels, when drawing.")]
        [Category("Appearance")]
        [DefaultValue(3)]
        public int PenWidth
        {
            set
            {
            }
        }

        /// <summary>
        /// Gets or sets the border type to draw around the control.
        /// </summary>
        [Category("Appearance")]
        [Description("The border type to draw around the control.")]
        public BorderType Border
        {
            set
            {
            }
        }
        protected override void Dispose(bool disposing)
        {
        }
        /// <summary>
        /// Adds a line to the InkCapture.
        /// </summary>
        /// <param name="x1">The x location of the start of the line.</param>
        /// <param name="y1">The y location of the start of the line.</param>
        /// <param name="x2">The x location of the end of the line.</param>
        /// <param name="y2">The y location of the end of the line.</param>
        public void AddLine(int x1, int y1, int x2, int y2)
        {
        }
        /// <summary>
        /// Adds text to the InkCapture.
        /// </summary>
        /// <param name="text">The string of text to add.</param>
        /// <param name="x">The x location of the text.</param>
        /// <param name="y">The y location of the text.</param>
        /// <param name="bmpRotationType">The BmpRotationType. This specifies the rotation of the console when bitmaps are rendered.</param>
        public void AddText(string text, int x, int y, BmpRotationType bmpRotationType)
        {
        }
        /// <summary>
        /// Saves the current ink to a bitmap.
        /// </summary>
        /// <param name="filename">The name of the file.</param>
        /// <param name="bmpColorType">The BmpColorType. This specifies the shading type of the saved image.</param>
        /// <param name="bmpRotationType">The BmpRotationType. This specifies the rotation of the saved image.</param>
        /// <param name="saveInkVisibleContents">Specify true to save the visiable portion of the ink, otherwise false.</param>
        public void SaveImage(string filename, BmpColorType bmpColorType, BmpRotationType bmpRotationType, bool saveInkVisibleContents)
        {
        }

        /// <summary>
        /// Converts a bitmap to ink.
        /// </summary>
        /// <param name="filename">The name of the file.</param>
        /// <param name="bmpColorType">The BmpColorType. This specifies the shading type of the loaded image.</param>
        /// <param name="bmpRotationType">The BmpRotationType. This specifies the rotation of the loaded image.</param>
        /// <param name="loadInkMultipleTimes">Specify true to display the ink multiple times, otherwise false.</param>
        public void LoadImage(string filename, BmpColorType bmpColorType, BmpRotationType bmpRotationType, bool loadInkMultipleTimes)
        {
        }

        /// <summary>
        /// Clears the picture field, controlled by the InkCapture control, it has added to. The actual ink drawn using the stylus
        /// on the control is untouched.
        /// </summary>
        public void ClearImage()
        {
        }
        protected override void OnResize(EventArgs e)
        {
        }
        protected override void OnTextChanged(EventArgs e)
        {
        }
        protected override void OnPaint(PaintEventArgs e)
        {
        }
    }
}
