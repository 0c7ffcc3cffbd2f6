using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TelnoNo.UI
{
	/// <summary>About TelnoNo: the program's name and version.</summary>
	public class AboutDialog : Form
	{
		public AboutDialog()
		{
			Text = "About TelnoNo";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(300, 130);
			Label name = new Label();
			name.Text = "TelnoNo\nVersion " + Assembly.GetExecutingAssembly().GetName().Version;
			name.Font = new Font(Font.FontFamily, 12);
			name.TextAlign = ContentAlignment.MiddleCenter;
			name.SetBounds(10, 10, 280, 70);
			Button ok = new Button();
			ok.Text = "OK";
			// Clicking OK closes the modal dialog, and AcceptButton also maps Enter to it.
			ok.DialogResult = DialogResult.OK;
			// Centred: (300 - 75) / 2 = 112.5, rounded down.
			ok.SetBounds(112, 90, 75, 25);
			Controls.Add(name);
			Controls.Add(ok);
			AcceptButton = ok;
		}
	}
}
