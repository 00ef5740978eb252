/*
 * Declares a picture button control for the .NET Compact Framework on Pocket PC, and an exception
 * type that carries an error code. The button exposes set-only appearance properties and overrides
 * the Control hooks for focus, text, size, enabled state, painting, mouse input and disposal.
 * Category and Description attributes tell a forms designer how to group and describe each
 * property in its property grid.
 */
namespace Intermec.Windows.Forms
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

	[Microsoft.CompactFramework.Design.ToolboxBitmapAttribute("PictureButton")]
	public class PictureButton : System.Windows.Forms.Control
	{
    /// <summary>
    /// Location of text
    /// </summary>
    [
    Category("Appearance"),
    Description("The location of the text within the control's boundaries.")
    ]
    public PictureButtonTextLocationType TextLocation
    {
      set
      {
      }
    }

    /// <summary>
    /// Border type
    /// </summary>
    [
    Category("Appearance"),
    Description("The border type to draw around the control.")
    ]
    public PictureButtonBorderType Border
    {
      set
      {
      }
    }

    /// <summary>
    /// An override may replace a single accessor, so reading BackColor still uses the getter
    /// inherited from Control.
    /// </summary>
    public override Color BackColor
    {
      set
      {
      }
    }

    /// <summary>
    /// As with BackColor, only the set accessor is replaced and reads go through Control's getter.
    /// </summary>
    public override Color ForeColor
    {
      set
      {
      }
    }

    /// <summary>
    /// Background color when disabled.
    /// </summary>
    [
    Category("Appearance"),
		Description("The background color when the control is disabled.")
    ]
    public Color DisabledBackColor
    {
      set
      {
      }
    }

    /// <summary>
    /// Color of disabled text.
    /// </summary>
    [
    Category("Appearance"),
		Description("The foreground color when the control is disabled.")
    ]
    public Color DisabledForeColor
    {
      set
      {
      }
    }

     /// <summary>
     /// The Editor attribute names a UITypeEditor by assembly-qualified name, which the designer
     /// loads to edit this property; DefaultValue("") makes an empty string count as unchanged.
     /// </summary>
     [
     Category("Appearance"),
     Editor("Intermec.Windows.Forms.PBFileNameEditor, Intermec.Windows.Forms.PBFileNameEditor.FF, Version=1.1.0.0, Culture=neutral, PublicKeyToken=acd169b56b6148ba", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"),
     Description("The image file to display (BMP|JPG)."),
     DefaultValue("")
     ]
     public string ImageFile
     {
       set
       {
      }
     }

    #region -- Overrides --

    protected override void OnClick(EventArgs e)
    {
    }

    protected override void OnGotFocus(EventArgs e)
    {
    }

    protected override void OnLostFocus(EventArgs e)
    {
    }

    protected override void OnTextChanged(EventArgs e)
    {
    }

    protected override void OnResize(EventArgs e)
    {
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
    }

    protected override void OnPaint(PaintEventArgs e)
    {
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
    }

    #endregion
  }

  /// <summary>
  /// The basic exception object.
  /// </summary>
  public class PictureButtonException : Exception
  {
    /// <summary>
    /// There is no get accessor, so a code can be assigned to this exception but not read back
    /// through this type.
    /// </summary>
    public int ErrorCode
    {
      set
      {
      }
    }
  }
}
