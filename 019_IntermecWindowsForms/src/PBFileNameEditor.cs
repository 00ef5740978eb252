using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Intermec.Windows.Forms
{
	/// <summary>
	/// File name editor that lets the designer pick a BMP or JPG image.
	/// </summary>
	internal class PBFileNameEditor : FileNameEditor
	{
		/// <summary>
		/// Called when [initialize dialog].
		/// </summary>
		/// <param name="openFileDialog"></param>
		protected override void InitializeDialog(OpenFileDialog openFileDialog)
		{
			// Only BMP and JPG are offered, matching the ImageFile description.
			openFileDialog.Filter = "BMP files (*.bmp)|*.bmp|JPG files (*.jpg)|*.jpg";
			openFileDialog.FilterIndex = 1;	
			// RestoreDirectory puts back the working directory after the dialog, so browsing does
			// not change the host's current folder.
			openFileDialog.RestoreDirectory = true;
		}
	}
}
