using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace Intermec.Windows.Forms{
	internal class PBFileNameEditor : FileNameEditor
	{
		public PBFileNameEditor()
		{
		}

		// This method allows you to configure the FileName dialog box
		// before it is launched.
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			// FilterIndex is 1-based, so 1 selects the BMP filter first.
			openFileDialog.Filter = "BMP files (*.bmp)|*.bmp|JPG files (*.jpg)|*.jpg";
			openFileDialog.FilterIndex = 1;
			// RestoreDirectory returns the process's current directory to where it was after the
			// dialog closes.
			openFileDialog.RestoreDirectory = true;
		}
	}
}
