using System;
using System.Drawing;
using System.Windows.Forms;
using Intermec.Windows.Forms;

// A form with a PictureButton that shows button.bmp (looked up beside the control's assembly)
// under a caption, with a classic border. Each click prints a line.
class Program
{
    [STAThread]
    static void Main()
    {
        Form form = new Form { Text = "PictureButton", ClientSize = new Size(200, 140) };
        PictureButton button = new PictureButton
        {
            Location = new Point(40, 30),
            Size = new Size(120, 80),
            ImageFile = "button.bmp",
            Text = "Press me",
            TextLocation = PictureButtonTextLocationType.LowerCenter,
            Border = PictureButtonBorderType.CLASSICBORDER,
            BackColor = Color.LightYellow,
            ForeColor = Color.DarkBlue
        };
        button.Click += (sender, e) => Console.WriteLine("PictureButton clicked");
        form.Controls.Add(button);
        Application.Run(form);
    }
}
