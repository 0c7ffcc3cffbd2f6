using System.Drawing;
using System.Windows.Forms;

namespace TelnoNo.UI
{
	/// <summary>The notice shown when a window closes because there is no licence.</summary>
	public class NoLicenseDialog : Form
	{
		public NoLicenseDialog()
		{
			Text = "TelnoNo";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(320, 110);
			Label message = new Label();
			message.Text = "No licence was found for TelnoNo.\nThe window has been closed.";
			message.TextAlign = ContentAlignment.MiddleCenter;
			message.SetBounds(10, 10, 300, 55);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(122, 72, 75, 25);
			Controls.Add(message);
			Controls.Add(ok);
			AcceptButton = ok;
		}
	}
}
