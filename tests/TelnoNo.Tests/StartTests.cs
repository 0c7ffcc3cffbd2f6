/*
 * Checks the program's state right after start and its log switch. The first test resets the
 * shared app to no design windows and checks the menu titles, inspector tabs and which commands
 * are enabled. The second copies the build into its own folder with a config file that turns on
 * LogToFileSwitch, starts it under mono as a separate process, and waits for the log file to
 * appear.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelnoNo.Tests
{
	[Collection("app")]
	public class StartTests
	{
		readonly App app;
		public StartTests(App app) { this.app = app; }

		[Fact]
		public void StartShowsMainWindowWithMenusValidated()
		{
			// Other tests in the collection may leave windows open, so they are closed first to
			// match a fresh start.
			app.closeDesignWindows();
			app.validateMenus();
			var f = app.mainForm;
			Assert.Equal(new[] { "File", "Edit", "View", "Object", "Settings", "Window", "Help" },
				app.ui(() => { var t = new string[f.mainMenu.MenuItems.Count]; for (int i = 0; i < t.Length; i++) t[i] = f.mainMenu.MenuItems[i].Text; return t; }));
			Assert.Equal(8, app.ui(() => f.inspectorTabView.TabCount));
			Assert.Equal(0, app.ui(() => f.MdiChildren.Length));
			foreach (MenuItem item in new[] { f.menuItemNew, f.menuItemOpen, f.menuItemPreferences, f.menuItemExit })
				Assert.True(app.ui(() => item.Enabled), item.Text);
			foreach (MenuItem item in new[] { f.menuItemSave, f.menuItemSaveAs, f.menuItemPrint, f.menuItemCloseDesign, f.menuItemRevertToSaved })
				Assert.False(app.ui(() => item.Enabled), item.Text);
			Assert.False(app.ui(() => f.btnSave.Enabled || f.btnPrint.Enabled));
			Assert.True(app.ui(() => f.panelViewsAndScalePallete.Visible));
		}

		[Fact]
		public void LogToFileSwitchSendsConsoleOutputToTheLogFile()
		{
			string dir = Path.Combine(App.home, "logrun");
			Directory.CreateDirectory(dir);
			// Every file in the test output folder is copied, so the program and its libraries run
			// next to the new config file.
			foreach (string file in Directory.GetFiles(System.AppDomain.CurrentDomain.BaseDirectory))
				File.Copy(file, Path.Combine(dir, Path.GetFileName(file)), true);
			File.WriteAllText(Path.Combine(dir, "TelnoNo.exe.config"), "<configuration><system.diagnostics><switches>" +
				"<add name=\"LogToFileSwitch\" value=\"1\" /></switches></system.diagnostics>" +
				"<appSettings><add key=\"LogFileName\" value=\"run.log\" /></appSettings></configuration>");
			var start = new ProcessStartInfo("mono", "TelnoNo.exe") { WorkingDirectory = dir, UseShellExecute = false };
			using (Process p = Process.Start(start))
			{
				string log = Path.Combine(dir, "run.log");
				// Polls up to 100 times at 100 ms, about ten seconds in all.
				for (int i = 0; i < 100 && !File.Exists(log); i++)
					Thread.Sleep(100);
				// The program must still be running when the log appears, since it is ended by
				// Kill rather than by exiting on its own.
				Assert.False(p.HasExited);
				p.Kill();
				Assert.True(File.Exists(log));
			}
		}
	}
}
