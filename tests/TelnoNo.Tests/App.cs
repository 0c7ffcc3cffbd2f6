using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NextStep;
using TelnoNo.UI;
using Xunit;

namespace TelnoNo.Tests
{
	/// <summary>
	/// Runs the program's main form once for all tests, as Main does (Application.Run on an STA
	/// thread), with the user's folders in a fresh temporary home; ui() runs code on its thread.
	/// </summary>
	public class App : IDisposable
	{
		public static readonly string home = Path.Combine(Path.GetTempPath(), "telnono-tests-" + Guid.NewGuid().ToString("N"));
		public MainForm mainForm;
		readonly ManualResetEvent started = new ManualResetEvent(false);

		public App()
		{
			Directory.CreateDirectory(home);
			Environment.SetEnvironmentVariable("HOME", home);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, ".config"));
			Thread thread = new Thread(delegate ()
			{
				mainForm = new MainForm();
				mainForm.Shown += delegate { started.Set(); };
				Application.Run(mainForm);
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			Assert.True(started.WaitOne(180000), "the main window did not open");
		}

		/// <summary>Runs the action on the program's UI thread and lets pending events through.</summary>
		public void ui(Action action)
		{
			mainForm.Invoke((MethodInvoker)delegate
			{
				action();
				Application.DoEvents();
			});
		}

		public T ui<T>(Func<T> function)
		{
			T result = default(T);
			ui(delegate { result = function(); });
			return result;
		}

		/// <summary>Clicks a main-menu item as a user does: its menu opens (validation), then the click.</summary>
		public void click(MenuItem item)
		{
			ui(delegate
			{
				NSMenuItem nsItem = NSApplication.NSApp.mainMenu().itemForMenuItem(item);
				nsItem.TriggerClickEvent(EventArgs.Empty);
			});
		}

		/// <summary>Closes every design window without saving and forgets the answers a test gave to panels and alerts.</summary>
		public void closeDesignWindows()
		{
			NSPanelAnswers.alert = (m, b) => DialogResult.No;
			ui(() => { foreach (Form child in mainForm.MdiChildren) child.Close(); });
			NSPanelAnswers.alert = null;
			NSPanelAnswers.savePanel = null;
			NSPanelAnswers.openPanel = null;
		}

		/// <summary>Clicks a toolbar button as a user does (a toggle button changes state first).</summary>
		public void clickToolbar(ToolBarButton b)
		{
			ui(delegate
			{
				if (b.Style == ToolBarButtonStyle.ToggleButton)
					b.Pushed = !b.Pushed;
				typeof(ToolBar).GetMethod("OnButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(b.Parent, new object[] { new ToolBarButtonClickEventArgs(b) });
			});
		}

		/// <summary>
		/// Presses a shortcut as Mono delivers it: to the control holding the keyboard focus, whose
		/// ProcessCmdKey hands it up to the main form's menu; false when no control of the main form
		/// holds the focus or nothing took the key.
		/// </summary>
		public bool shortcut(Keys keys)
		{
			Func<Control, Control> focused = null;
			focused = c => c.Focused ? c : c.Controls.Cast<Control>().Select(focused).FirstOrDefault(k => k != null);
			return ui(() =>
			{
				Control c = focused(mainForm);
				return c != null && (bool)typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new Message(), keys });
			});
		}

		/// <summary>Opens the menus so that every item is validated, as a user opening them would.</summary>
		public void validateMenus()
		{
			ui(delegate { NSApplication.NSApp.mainMenu().validate(); });
		}

		public void Dispose()
		{
		}
	}

	[CollectionDefinition("app")]
	public class AppCollection : ICollectionFixture<App> { }
}
