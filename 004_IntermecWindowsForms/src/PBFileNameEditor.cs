/*
 * Property-grid file-name editor whose open-file dialog lists only BMP and JPG images.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Intermec.Windows.Forms
{
    public class PBFileNameEditor : FileNameEditor
    {
        public PBFileNameEditor()
        {
        }

        protected override void InitializeDialog(OpenFileDialog openFileDialog)
        {
            openFileDialog.Filter = "BMP files (*.bmp)|*.bmp|JPG files (*.jpg)|*.jpg";
            // FilterIndex counts from 1, so the BMP pattern is preselected.
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
        }
    }
}
