/*
 * Builds a fixed-size about box entirely in its constructor. The application icon sits at the top,
 * a column of Note labels follows at hand-set vertical offsets, and an OKButton is docked along
 * the bottom. The build date is not stored in the code: it is read from the last write time of the
 * running assembly file, so it changes whenever that file is rewritten.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace ModelSolver
{
	public class AboutDialogBox : Form
	{
		public AboutDialogBox()
		{
			Text = "About " + AppMain.AppName;
			StartPosition = FormStartPosition.CenterParent;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new Size(300, 420);
			MaximizeBox = false;
			MinimizeBox = false;
			// With ControlBox off the title bar shows no close button, so the OK button added at
			// the end, which sets DialogResult.OK, is the visible way to close the box.
			ControlBox = false;
			ShowInTaskbar   = false;

			Icon AppIcon = ResourceManager.GetAppIcon();
			PictureBox picture1 = new PictureBox();
			picture1.Parent = this;
			// PictureBox.Image takes an Image rather than an Icon, hence ToBitmap; AutoSize then
			// sizes the box to the bitmap.
			picture1.Image  = AppIcon.ToBitmap();
			picture1.SizeMode = PictureBoxSizeMode.AutoSize;
			picture1.Location = new Point(50, 10); // left, top

			// Every note sits at x=50, with y rising by 15 within a group and by 25 between
			// groups. Inserting a line means shifting every later y by hand, and the last note at
			// 355 must stay above the 40-pixel bottom panel (420 - 40 = 380).
			new Note(this, 50,  50, "Model Solver");
			new Note(this, 50,  70, "Version : 1.0.16");
			string FilePath = Assembly.GetExecutingAssembly().Location;                     // create a fileinfo item for the assembly
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(FilePath);                 // get the time info for the file
			System.DateTime fileTime    = fileInfo.LastWriteTime;

			// Month and Day are joined without padding, so the fifth of March shows as "-3-5", not
			// "-03-05".
			new Note(this, 50,  85, "Build : " + fileTime.Year + "-" + fileTime.Month + "-" + fileTime.Day);
			new Note(this, 50, 110, "Example Research Institute");
			new Note(this, 50, 125, "Example Health Institute");
			new Note(this, 50, 140, "Sampletown 00000");

			new Note(this, 50, 165, "Dr. Alex Sample");
			new Note(this, 50, 180, "Department of Physiology and Biophysics");
			new Note(this, 50, 195, "support@vendor.example");

			new Note(this, 50, 220, "Dr. Jordan Sample");
			new Note(this, 50, 235, "Department of Physiology and Biophysics");
			new Note(this, 50, 250, "jsample@university.example");

			new Note(this, 50, 275, "Dr. Casey Sample");
			new Note(this, 50, 290, "Department of Emergency Medicine");
			new Note(this, 50, 305, "csample@university.example");

			new Note(this, 50, 330, "www.project.example");
			new Note(this, 50, 355, "Supported by NSF EPSCoR, NIH and NASA.");

			new OKButton(this);
		}
	}
}
