/*
 * Renders PictureButton to bitmaps and checks single pixels for its image, caption placement,
 * borders, and pressed and disabled colors, then checks the file editor used for ImageFile. Button
 * makes every control 90×60 with a white back and a blue fore color, so the expected colors are
 * known. Draw paints through DrawToBitmap without showing a form, and Mouse feeds raw window
 * messages straight to WndProc. Same compares by ARGB, because Color equality also compares names,
 * so Color.Red would not equal a pixel read with GetPixel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Intermec.Windows.Forms;
using Xunit;

public class PictureButtonTests
{
    static PictureButton Button(PictureButtonBorderType border)
    {
        return new PictureButton { Width = 90, Height = 60, Border = border, BackColor = Color.White, ForeColor = Color.Blue };
    }

    static Bitmap Draw(Control control)
    {
        Bitmap bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
        return bitmap;
    }

    /// <summary>Sends a mouse message through the control's own message handling.</summary>
    static void Mouse(Control control, int message, int buttons)
    {
        // (10 << 16) | 10 = 655370 puts x = 10 in the low 16 bits and y = 10 in the high 16 bits;
        // reading control.Handle creates the window if it does not exist yet.
        Message m = Message.Create(control.Handle, message, (IntPtr)buttons, (IntPtr)((10 << 16) | 10));
        object[] args = { m };
        // WndProc is protected, so it is reached by reflection; Invoke on a virtual method runs
        // the most derived override.
        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
    }

    static bool Same(Color a, Color b)
    {
        return a.ToArgb() == b.ToArgb();
    }

    [Fact]
    public void ImageFileIsShownFromBesideTheAssembly()
    {
        // Both test images are written into the folder of PictureButton's assembly, so ImageFile
        // is given bare names below.
        string folder = Path.GetDirectoryName(typeof(PictureButton).Assembly.Location);
        using (Bitmap red = new Bitmap(20, 20))
        using (Graphics g = Graphics.FromImage(red))
        {
            g.Clear(Color.Red);
            red.Save(Path.Combine(folder, "red.bmp"), ImageFormat.Bmp);
            g.Clear(Color.Lime);
            // The same 20×20 bitmap is cleared to lime and saved a second time, this time as JPEG.
            red.Save(Path.Combine(folder, "green.jpg"), ImageFormat.Jpeg);
        }
        using (PictureButton button = Button(PictureButtonBorderType.NOBORDER))
        {
            button.ImageFile = "red.bmp";
            Assert.True(Same(Color.Red, Draw(button).GetPixel(45, 30)));
            // The 20×20 image is expected to cover the centre (45,30) but not (5,5), which keeps
            // the white BackColor.
            Assert.True(Same(Color.White, Draw(button).GetPixel(5, 5)));

            button.ImageFile = "green.jpg";
            Color center = Draw(button).GetPixel(45, 30);
            // JPEG is lossy, so green is checked by ranges rather than by an exact color.
            Assert.True(center.G > 200 && center.R < 60 && center.B < 60);

            PictureButtonException e = Assert.Throws<PictureButtonException>(() => button.ImageFile = "missing.bmp");
            Assert.IsType<FileNotFoundException>(e.InnerException);
        }
    }

    [Theory]
    [InlineData(PictureButtonTextLocationType.UpperLeft, 0, 0)]
    [InlineData(PictureButtonTextLocationType.UpperCenter, 1, 0)]
    [InlineData(PictureButtonTextLocationType.UpperRight, 2, 0)]
    [InlineData(PictureButtonTextLocationType.Left, 0, 1)]
    [InlineData(PictureButtonTextLocationType.Center, 1, 1)]
    [InlineData(PictureButtonTextLocationType.Right, 2, 1)]
    [InlineData(PictureButtonTextLocationType.LowerLeft, 0, 2)]
    [InlineData(PictureButtonTextLocationType.LowerCenter, 1, 2)]
    [InlineData(PictureButtonTextLocationType.LowerRight, 2, 2)]
    public void CaptionIsDrawnAtItsLocation(PictureButtonTextLocationType location, int column, int row)
    {
        using (PictureButton button = Button(PictureButtonBorderType.NOBORDER))
        {
            button.Text = "ii";
            button.TextLocation = location;
            Bitmap drawn = Draw(button);

            // The middle of the caption's pixels falls in the expected third of the button.
            int left = int.MaxValue, right = -1, top = int.MaxValue, bottom = -1;
            for (int x = 0; x < drawn.Width; x++)
            {
                for (int y = 0; y < drawn.Height; y++)
                {
                    Color c = drawn.GetPixel(x, y);
                    // Blends of blue over white keep R equal to G and B at 255, so antialiased
                    // edges pass while any third color fails.
                    Assert.True(c.B == 255 && c.R == c.G, "only ForeColor on BackColor is drawn");
                    // R below 128 marks pixels that are at least half blue, and these count as
                    // caption.
                    if (c.R < 128)
                    {
                        left = Math.Min(left, x); right = Math.Max(right, x);
                        top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    }
                }
            }
            // The midpoint times 3, divided by the size, picks the third, floored by integer
            // division: a midpoint x of 45 gives 45 * 3 / 90 = 1, the centre column.
            Assert.Equal(column, (left + right) / 2 * 3 / drawn.Width);
            Assert.Equal(row, (top + bottom) / 2 * 3 / drawn.Height);
        }
    }

    [Fact]
    public void BordersAreDrawnAsTheCodeDrawsThem()
    {
        Bitmap classic = Draw(Button(PictureButtonBorderType.CLASSICBORDER));
        // CLASSICBORDER is black in columns 0 and 1 on the left; on the right and bottom edges the
        // inner line is dark gray and the outer line white.
        Assert.True(Same(Color.Black, classic.GetPixel(0, 30)) && Same(Color.Black, classic.GetPixel(1, 30)));
        Assert.True(Same(Color.DarkGray, classic.GetPixel(88, 30)) && Same(Color.White, classic.GetPixel(89, 30)));
        Assert.True(Same(Color.DarkGray, classic.GetPixel(45, 58)) && Same(Color.White, classic.GetPixel(45, 59)));

        // FLATBORDER has a black outer line on the left, right and bottom, dark gray one pixel in
        // on the left and right, and BackColor from x = 2.
        Bitmap flat = Draw(Button(PictureButtonBorderType.FLATBORDER));
        foreach (Point p in new[] { new Point(0, 30), new Point(89, 30), new Point(45, 59) })
        {
            Assert.True(Same(Color.Black, flat.GetPixel(p.X, p.Y)));
        }
        Assert.True(Same(Color.DarkGray, flat.GetPixel(1, 30)) && Same(Color.DarkGray, flat.GetPixel(88, 30)));
        Assert.True(Same(Color.White, flat.GetPixel(2, 30)));

        Bitmap none = Draw(Button(PictureButtonBorderType.NOBORDER));
        Assert.True(Same(Color.White, none.GetPixel(0, 0)) && Same(Color.White, none.GetPixel(89, 59)));

        Bitmap standard = Draw(Button(PictureButtonBorderType.DEFAULTBORDER));
        for (int x = 0; x < 90; x++)
        {
            // Both colors come from GetPixel, so plain equality works here; Same is needed only
            // when comparing against named colors.
            Assert.Equal(classic.GetPixel(x, 59), standard.GetPixel(x, 59));
            Assert.Equal(classic.GetPixel(x, 0), standard.GetPixel(x, 0));
        }
    }

    [Fact]
    public void LeftPressDrawsPressedAndClicksOnlyWhenEnabled()
    {
        using (PictureButton button = Button(PictureButtonBorderType.NOBORDER))
        {
            int clicks = 0;
            button.Click += (s, e) => clicks++;

            // The first message pair raises no Click and leaves the centre white.
            Mouse(button, 0x0204, 2);
            Mouse(button, 0x0205, 0);
            Assert.Equal(0, clicks);
            Assert.True(Same(Color.White, Draw(button).GetPixel(45, 30)));

            // After the second pair's first message the centre draws in ForeColor; after its
            // second message one Click is raised and the centre is white again.
            Mouse(button, 0x0201, 1);
            Assert.True(Same(Color.Blue, Draw(button).GetPixel(45, 30)));
            Mouse(button, 0x0202, 0);
            Assert.Equal(1, clicks);
            Assert.True(Same(Color.White, Draw(button).GetPixel(45, 30)));

            button.DisabledBackColor = Color.Yellow;
            button.DisabledForeColor = Color.Red;
            button.Text = "WW";
            // DisabledBackColor and DisabledForeColor take effect once Enabled is false; the scan
            // of the top-left 40×20 area needs only one red caption pixel.
            button.Enabled = false;
            Bitmap disabled = Draw(button);
            Assert.True(Same(Color.Yellow, disabled.GetPixel(88, 58)));
            bool red = false;
            for (int x = 0; x < 40; x++)
            {
                for (int y = 0; y < 20; y++)
                {
                    red |= Same(Color.Red, disabled.GetPixel(x, y));
                }
            }
            Assert.True(red);
        }
    }

    static OpenFileDialog Initialized(object editor)
    {
        OpenFileDialog dialog = new OpenFileDialog();
        // InitializeDialog is protected, so it is called by reflection on a fresh dialog that is
        // never shown.
        editor.GetType().GetMethod("InitializeDialog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { dialog });
        return dialog;
    }

    [Fact]
    public void FileNameEditorsOfferBmpAndJpg()
    {
        string filter = "BMP files (*.bmp)|*.bmp|JPG files (*.jpg)|*.jpg";
        OpenFileDialog designer = Initialized(new PBFileNameEditor());
        Assert.Equal(filter, designer.Filter);
        // FilterIndex is 1-based, so 1 selects the BMP entry.
        Assert.Equal(1, designer.FilterIndex);
        Assert.True(designer.RestoreDirectory);

        object editor = TypeDescriptor.GetProperties(typeof(PictureButton))["ImageFile"].GetEditor(typeof(UITypeEditor));
        Assert.Equal("PBFileNameEditor", editor.GetType().Name);
        // The editor found through the ImageFile property must be PBFileNameEditor from
        // PictureButton's own assembly, not merely some class with that name.
        Assert.Equal(typeof(PictureButton).Assembly, editor.GetType().Assembly);
        Assert.Equal(filter, Initialized(editor).Filter);
    }
}
