using System.Drawing;
using System.Windows.Forms;

namespace TelnoNo.UI
{
	/// <summary>
	/// The error dialog: the description of an unhandled exception, OK to quit TelnoNo and
	/// Continue to go on.
	/// </summary>
	public class ErrorInfo : Form
	{
		TextBox description = new TextBox();

		public ErrorInfo()
		{
			Text = "TelnoNo Error";
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(520, 300);
			description.Multiline = true;
			description.ReadOnly = true;
			description.ScrollBars = ScrollBars.Both;
			description.SetBounds(10, 10, 500, 245);
			description.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(354, 265, 75, 25);
			Button goOn = new Button();
			goOn.Text = "Continue";
			goOn.DialogResult = DialogResult.Cancel;
			goOn.SetBounds(435, 265, 75, 25);
			ok.Anchor = goOn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Controls.Add(description);
			Controls.Add(ok);
			Controls.Add(goOn);
			AcceptButton = ok;
			CancelButton = goOn;
			Shown += delegate { description.Select(0, 0); };
		}

		/// <summary>Shows the description of the error.</summary>
		public void FillErrorInfo(string text)
		{
			description.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
		}
	}
}
