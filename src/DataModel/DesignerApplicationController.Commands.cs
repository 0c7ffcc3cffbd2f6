using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NextStep;
using TelnoNo.UI;

namespace TelnoNo.DataModel
{
	public partial class DesignerApplicationController
	{
		NSWindowController _preferencesController;
		readonly Dictionary<string, Form> _helpWindows = new Dictionary<string, Form>();

		#region preferences and templates
		/// <summary>Preferences, Registration, Templates: the Preferences form, on the tab whose Tag is the item's title.</summary>
		public void preferencesTabMenuItemAction(object sender)
		{
			if (_preferencesController == null)
				_preferencesController = new NSWindowController();
			PreferencesForm form = (PreferencesForm)_preferencesController.window().winForm;
			string title = ((NSMenuItem)sender).title();
			// The form's handles go when it closes; a tab selected without them would leave the
			// page shown last on top of the chosen one, so the tab control gets its handle first.
			IntPtr tabs = form.tabPreferences.Handle;
			foreach (TabPage page in form.tabPreferences.TabPages)
				if (title.Equals(page.Tag))
					form.tabPreferences.SelectedTab = page;
			form.DisplayModal();
		}

		/// <summary>Save as Template: writes the current design into the templates folder under its name.</summary>
		public void saveAsStationeryAction(object sender)
		{
			DesignerDocument doc = DesignerBannersController.currentController().designerDocument();
			doc.write(Path.Combine(supportFolder("Templates"), doc.displayName() + ".tno"), DesignFileType);
		}
		#endregion

		#region help
		public void showHelp(object sender)
		{
			showHelpFile("TelnoNo Help");
		}

		public void showHelpForSpecialKeysAction(object sender)
		{
			showHelpFile("Cursors and Modifier Keys");
		}

		/// <summary>Shows the help file Help/<paramref name="title"/>.txt that ships beside the program, in a window of its own brought to the front.</summary>
		void showHelpFile(string title)
		{
			Form window;
			if (!_helpWindows.TryGetValue(title, out window) || window.IsDisposed)
			{
				window = new Form { Text = title, ClientSize = new Size(640, 480), StartPosition = FormStartPosition.CenterScreen };
				TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
				string file = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help"), title + ".txt");
				text.Text = File.ReadAllText(file).Replace("\r\n", "\n").Replace("\n", "\r\n");
				window.Controls.Add(text);
				window.Shown += delegate { text.Select(0, 0); };
				_helpWindows[title] = window;
			}
			window.Show();
			window.Activate();
		}
		#endregion
	}
}
