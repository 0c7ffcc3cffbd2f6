/*
 * Checks the main form's commands against the one main window that the shared App fixture keeps
 * running on its own UI thread. Where the form offers no public way in, it reaches private menu
 * fields, protected methods and Mono's configuration internals by reflection. Commands that open a
 * modal window run through whileShown, whose helper thread finds that window by title and answers
 * it while the command is still blocked in the window's message loop. The first region goes
 * through menus, dialogs and shortcut keys as a user would; the second calls the
 * exception-reporting and base-64 helpers directly.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NextStep;
using TelnoNo.DataModel;
using TelnoNo.DesIntObjModel.ObjectModel;
using TelnoNo.UI;
using Xunit;

namespace TelnoNo.Tests
{
	/// <summary>
	/// Belonging to the app collection gives every test the same App instance and keeps this class
	/// from running in parallel with the other classes that share it. That matters because they all
	/// drive one main window and set the static NSPanelAnswers hooks.
	/// </summary>
	[Collection("app")]
	public class CommandsTests : IDisposable
	{
		readonly App app;
		readonly MainForm f;
		/// <summary>
		/// xUnit builds a new instance for each test; the form can be read at once because the
		/// fixture's constructor returns only after the main window has been shown.
		/// </summary>
		public CommandsTests(App app) { this.app = app; f = app.mainForm; }

		public void Dispose()
		{
			// xUnit calls this after every test, passed or failed, so an assertion that stops a
			// test halfway leaves no open design window or stale panel answer behind, with any
			// save question answered No.
			app.closeDesignWindows();
		}

		/// <summary>
		/// Runs <paramref name="open"/>, which shows a window titled <paramref name="title"/> (often modal), and does
		/// <paramref name="answer"/> to that window on the UI thread once it shows; false if it never showed.
		/// </summary>
		bool whileShown(string title, Action open, Action<Form> answer, int seconds = 15)
		{
			// Set once, by whichever posted lookup first finds the window; both the helper's loop
			// and the final result read it.
			ManualResetEvent answered = new ManualResetEvent(false);
			Thread helper = new Thread(delegate ()
			{
				// Polls every 100 ms, at most seconds × 10 times (150 polls, about 15 s, by
				// default); WaitOne(100) doubles as the sleep and ends the loop early once
				// answered. When the command never shows the window, the helper runs its full time
				// before Join returns.
				for (int i = 0; i < seconds * 10 && !answered.WaitOne(100); i++)
					f.BeginInvoke((MethodInvoker)delegate
					{
						// The lookup is posted with BeginInvoke so it runs on the UI thread, which
						// keeps dispatching posted calls inside a modal dialog's message loop
						// while open() is blocked. The last visible match in Application.OpenForms
						// other than the main form is taken.
						Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(w => w != f && w.Visible && w.Text == title);
						// Several lookups can be queued before the first one answers; checking the
						// event again here keeps a window from being answered twice.
						if (shown != null && !answered.WaitOne(0))
						{
							// Set before answer runs, so a lookup dispatched while answer is still
							// closing the window treats it as done.
							answered.Set();
							answer(shown);
						}
					});
			});
			// The helper starts before open() because open() may not return until the window it
			// shows has been answered and closed.
			helper.Start();
			open();
			helper.Join();
			// True only when a matching window was found and answered before the helper gave up.
			return answered.WaitOne(0);
		}

		/// <summary>A menu item of the main form that the form keeps private.</summary>
		MenuItem menu(string name)
		{
			// A misspelled name makes GetField return null, so this line then throws a
			// NullReferenceException rather than returning null.
			return (MenuItem)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
		}

		static void press(Form dialog, string button)
		{
			// Only the dialog's direct children are searched; First throws when no button carries
			// exactly that text.
			dialog.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == button).PerformClick();
		}

		static string textOf(Form window)
		{
			// Joins the Text of the window's direct child controls, one per line; text of controls
			// nested in panels or tab pages is left out.
			return string.Join("\n", window.Controls.Cast<Control>().Select(c => c.Text));
		}

		DesignerDocument newDesign()
		{
			app.click(f.menuItemNew);
			DesignerDocument doc = app.ui(() => DesignerBannersController.currentController().designerDocument());
			// The shelf goes in through doc.change on the UI thread; later assertions find it by
			// the name shelf in the saved template and in the monitor listing.
			app.ui(() => doc.change(() => doc.documentData().objects.Add(new Block { name = "shelf", width = 30, height = 0.75, depth = 10 })));
			return doc;
		}

		#region through the user interface
		/// <summary>
		/// Each tuple pairs a menu item with the one tab page whose name should be the only visible
		/// page of the Preferences window that item opens.
		/// </summary>
		[Fact]
		public void PreferencesRegistrationAndTemplatesOpenTheirTabs()
		{
			foreach (var item in new[] { Tuple.Create(f.menuItemPreferences, "tabForPreferences"), Tuple.Create(menu("menuItemRegistration"), "tabForLicense"), Tuple.Create(f.menuItemTemplates, "tabForStationery") })
			{
				string selected = null;
				Assert.True(whileShown("Preferences", () => app.click(item.Item1), w =>
				{
					// Names of all visible tab pages are joined, so the Equal below fails both
					// when the wrong page is visible and when more than one is.
					selected = string.Join(" ", ((PreferencesForm)w).tabPreferences.TabPages.Cast<TabPage>().Where(p => p.Visible).Select(p => p.Name));
					// Closing the window lets the modal command return, so the next iteration's
					// click opens a fresh Preferences window.
					w.Close();
				}));
				Assert.Equal(item.Item2, selected);
			}
		}

		[Fact]
		public void SaveAsTemplateWritesTheDesignIntoTheTemplatesFolder()
		{
			DesignerDocument doc = newDesign();
			string name = app.ui(() => doc.displayName());
			// The template is expected under the Templates support folder, named after the
			// document's display name with the .tno extension.
			string file = Path.Combine(DesignerApplicationController.supportFolder("Templates"), name + ".tno");
			app.click(f.menuItemSaveAsTemplate);
			using (FileStream stream = File.OpenRead(file))
				Assert.Equal("shelf", DesignerDocumentData.read(stream).objects.Single().name);
			// Saving as a template leaves the document itself without a file name.
			Assert.Null(app.ui(() => doc.fileName()));
			File.Delete(file);
			// A directory with the template's exact path now stands in the way, so the second Save
			// as Template has to fail and report it through an alert.
			Directory.CreateDirectory(file);
			string message = null;
			NSPanelAnswers.alert = (m, b) => { message = m; return DialogResult.OK; };
			app.click(f.menuItemSaveAsTemplate);
			// The blocking directory is removed before the assertion, so a failing check does not
			// leave it behind.
			Directory.Delete(file);
			Assert.StartsWith("The document \"" + name + "\" could not be saved", message);
		}

		[Fact]
		public void PrintWritesThePagesOnThePaperChosenInPageSetup()
		{
			DesignerDocument doc = newDesign();
			// Page Setup is answered first; the Print dialog that follows must use the landscape
			// paper chosen there.
			Assert.True(whileShown("Page Setup", () => app.click(f.menuItemPageSetup), w =>
			{
				w.Controls.OfType<RadioButton>().First(r => r.Text == "Landscape").Checked = true;
				press(w, "OK");
			}));
			string folder = Path.Combine(App.home, "prints");
			// With the PrintFolder setting present, pages are expected as image files in this
			// folder under the test home.
			withSetting("PrintFolder", folder, () => Assert.True(whileShown("Print", () => app.click(f.menuItemPrint), w => press(w, "Print"))));
			string[] pages = Directory.GetFiles(folder);
			Assert.NotEmpty(pages);
			Assert.All(pages, page =>
			{
				Assert.StartsWith(app.ui(() => doc.displayName()) + " ", Path.GetFileName(page));
				using (Image image = Image.FromFile(page))
					Assert.Equal(new Size(1100, 850), image.Size);
			});
		}

		[Fact]
		public void HelpItemsShowTheShippedHelpAndAboutShowsTheVersion()
		{
			// Each tuple is a help menu item, the title of the window it opens and a phrase that
			// must appear in that window's text.
			foreach (var item in new[] { Tuple.Create(f.menuItemTelnoNoHelp, "TelnoNo Help", "Save as Template"), Tuple.Create(f.menuItemCursorsAndModifierKey, "Cursors and Modifier Keys", "Ctrl+P") })
			{
				string text = null;
				Assert.True(whileShown(item.Item2, () => app.click(item.Item1), w => { text = textOf(w); w.Close(); }));
				Assert.Contains(item.Item3, text);
			}
			string about = null;
			// About is clicked with PerformClick on the UI thread instead of app.click; its window
			// is left with OK, and its text must name the assembly version.
			Assert.True(whileShown("About TelnoNo", () => app.ui(() => f.menuItemAboutTelnoNo.PerformClick()), w => { about = textOf(w); press(w, "OK"); }));
			Assert.Contains("Version " + typeof(MainForm).Assembly.GetName().Version, about);
			// Ctrl+N must still reach the main form's menu after the dialog closes; shortcut gives
			// false when no control of the main form holds the focus.
			Assert.True(app.shortcut(Keys.Control | Keys.N), "the keyboard stayed with the closed dialog");
			// Design windows from earlier tests were closed by Dispose and this test opens none
			// itself, so exactly one child means Ctrl+N ran New once.
			Assert.Single(app.ui(() => f.MdiChildren));
		}

		[Fact]
		public void SpecialCharactersStartsTheCharacterMapOnce()
		{
			// The started Process is read from the form's private _charMapProcess field.
			FieldInfo field = typeof(MainForm).GetField("_charMapProcess", BindingFlags.NonPublic | BindingFlags.Instance);
			string folder = Environment.CurrentDirectory;
			// The command runs with the current directory set to the test assembly's folder; the
			// finally block restores the old one even when an assertion fails.
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			try
			{
				app.ui(() => f.menuItemSpecialCharacters.PerformClick());
				Process charmap = (Process)field.GetValue(f);
				// Half a second gives a process that fails at startup time to exit before
				// HasExited is checked.
				Thread.Sleep(500);
				Assert.False(charmap.HasExited);
				// A second click only raises its window (user32's SetWindowPos; Mono gives no window handle, so nothing moves).
				app.ui(() => f.menuItemSpecialCharacters.PerformClick());
				// The field still holds the same Process, so the second click started nothing new.
				Assert.Same(charmap, field.GetValue(f));
				// Killing and waiting keeps the character map from outliving the test.
				charmap.Kill();
				charmap.WaitForExit();
			}
			finally { Environment.CurrentDirectory = folder; }
		}

		[Fact]
		public void WindowMenuMinimizesZoomsCascadesAndBringsAllToFront()
		{
			// OnPopup is protected, so it is invoked by reflection to update the Window menu's
			// items as opening that menu would.
			MethodInfo popup = typeof(MenuItem).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance);
			Func<bool> cascadeOffered = () => app.ui(() => { popup.Invoke(f.menuItemWindowMenu, new object[] { EventArgs.Empty }); return menu("menuItemCascade").Enabled; });
			app.click(f.menuItemNew);
			// With one design window Cascade is disabled; after a second New it is enabled.
			Assert.False(cascadeOffered());
			app.click(f.menuItemNew);
			Assert.True(cascadeOffered());
			app.ui(() => menu("menuItemCascade").PerformClick());
			Form[] windows = app.ui(() => f.MdiChildren);
			// Cascading must leave the two windows at different places.
			Assert.NotEqual(app.ui(() => windows[0].Location), app.ui(() => windows[1].Location));
			Form current = app.ui(() => f.ActiveMdiChild);
			// Zoom toggles the active window: the first click maximizes it, the second gives back
			// the normal state.
			app.click(f.menuItemZoom);
			Assert.Equal(FormWindowState.Maximized, app.ui(() => current.WindowState));
			app.click(f.menuItemZoom);
			Assert.Equal(FormWindowState.Normal, app.ui(() => current.WindowState));
			app.click(f.menuItemMinimize);
			Assert.Equal(FormWindowState.Minimized, app.ui(() => current.WindowState));
			app.click(f.menuItemBringAllToFront);
			// After it was minimized, Bring All to Front must keep that same window as the active
			// child.
			Assert.Same(current, app.ui(() => f.ActiveMdiChild));
		}

		[Fact]
		public void CtrlJListsTheDesignInTheMonitorOnlyWithEnableMonitor()
		{
			newDesign();
			// The Ctrl+J key-up is raised directly on the main form through its protected OnKeyUp;
			// monitor returns the open window of type test, or null.
			MethodInfo keyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
			Func<Form> monitor = () => app.ui(() =>
			{
				keyUp.Invoke(f, new object[] { new KeyEventArgs(Keys.Control | Keys.J) });
				return Application.OpenForms.OfType<test>().FirstOrDefault();
			});
			// Without the EnableMonitor setting the key opens nothing.
			Assert.Null(monitor());
			// The setting's value is empty, so its mere presence is what enables the monitor.
			withSetting("EnableMonitor", "", () =>
			{
				Form shown = monitor();
				Assert.NotNull(shown);
				ListBox list = app.ui(() => shown.Controls.OfType<ListBox>().Single());
				// The monitor's list box must hold a line for the shelf block that newDesign
				// added.
				Assert.Contains(app.ui(() => list.Items.Cast<string>().ToArray()), line => line.Contains("Block \"shelf\""));
				app.ui(() => shown.Close());
			});
		}

		/// <summary>Runs the test with an app setting added.</summary>
		static void withSetting(string key, string value, Action test)
		{
			// Mono builds the app settings afresh from its cached configuration at each read: the setting goes there.
			object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			KeyValueConfigurationCollection settings = ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings;
			settings.Add(key, value);
			// The key is removed in finally, so a failing test does not leave the setting on for
			// later tests.
			try { test(); }
			finally { settings.Remove(key); }
		}

		[Fact]
		public void AnUnhandledExceptionShowsTheErrorDialog()
		{
			string text = null;
			// Throwing through thrown gives the exception a stack trace, as a real unhandled
			// exception would have.
			Exception ex = thrown(() => new InvalidOperationException("the saw jammed"));
			// The handler is called directly on the UI thread with the main form as sender, and
			// the dialog it shows is left with Continue.
			Assert.True(whileShown("TelnoNo Error", () => app.ui(() => MainForm.Application_ThreadException(f, new ThreadExceptionEventArgs(ex))),
				w => { text = textOf(w); press(w, "Continue"); }));
			// The dialog shows the description with each newline as CR LF, so the expected text is
			// converted before the search.
			Assert.Contains(ExtraMethods.GetErrorDescription(ex).Trim().Replace("\n", "\r\n"), text);
			// Continue leaves the main window open.
			Assert.True(app.ui(() => f.Visible));
		}

		[Fact]
		public void NoLicenseNotificationShowsTheNotice()
		{
			string text = null;
			// Posting the no-licence notification through the default notification center must
			// bring up a window titled TelnoNo whose text mentions the missing licence.
			Assert.True(whileShown("TelnoNo", () => app.ui(() => NSNotificationCenter.defaultCenter().postNotificationName(Constants_NS.CustomNSWindowCloseNoLicenseNotification, null)),
				w => { text = textOf(w); press(w, "OK"); }));
			Assert.Contains("No licence", text);
		}
		#endregion

		#region rules
		static Exception thrown(Func<Exception> make)
		{
			// The exception is really thrown and caught, so its stack trace holds this method's
			// frame, which the error-description test counts.
			try { throw make(); }
			catch (Exception e) { return e; }
		}

		[Fact]
		public void ErrorDescriptionGivesEveryExceptionOfTheChainInTurn()
		{
			Exception inner = thrown(() => new ArgumentException("bad length"));
			Exception outer = thrown(() => new InvalidOperationException("could not resize", inner));
			string text = ExtraMethods.GetErrorDescription(outer);
			int first = text.IndexOf("System.InvalidOperationException: could not resize");
			int second = text.IndexOf("System.ArgumentException: bad length");
			// The outer exception must be described first and the inner one after it; the full
			// text is the failure message.
			Assert.True(first >= 0 && second > first, text);
			// Both exceptions went through thrown, so one line per exception of the chain names
			// it: exactly two.
			Assert.Equal(2, text.Split('\n').Count(line => line.Contains(nameof(thrown))));
			// A null exception still gives some text, not an empty string.
			Assert.False(string.IsNullOrEmpty(ExtraMethods.GetErrorDescription(null)));
		}

		[Theory]
		[InlineData(1, true)]
		[InlineData(-1, false)]
		public void IgnoreSpecialExceptionAnywhereInTheChainIsOnlyLogged(int depth, bool ignored)
		{
			// Depth 1 wraps an IgnoreSpecialException once in an InvalidOperationException; depth
			// -1 skips the loop and leaves a plain ArgumentException, which must show the dialog.
			Exception ex = depth < 0 ? new ArgumentException("plain") : (Exception)new IgnoreSpecialException();
			for (int i = 0; i < depth; i++)
				ex = new InvalidOperationException("wrapper " + i, ex);
			StringWriter log = new StringWriter();
			TextWriter console = Console.Out;
			// Console output is captured to see whether the exception was only logged, and
			// restored in finally.
			Console.SetOut(log);
			bool shown;
			// When no dialog is expected whileShown polls for its whole time, so the wait is cut
			// to 2 seconds.
			try { shown = whileShown("TelnoNo Error", () => app.ui(() => MainForm.ShowExceptionDialog(ex)), w => press(w, "Continue"), ignored ? 2 : 15); }
			finally { Console.SetOut(console); }
			Assert.Equal(!ignored, shown);
			// An ignored exception must be written to the console; a shown one must not be.
			Assert.Equal(ignored, log.ToString().Contains(ExtraMethods.GetErrorDescription(ex).Trim()));
		}

		[Theory]
		[InlineData(0)]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		public void Base64EncodingRoundTripsEveryLength(int length)
		{
			// Lengths 0 to 3 cover every remainder modulo 3, so encodings with no padding, with
			// two '=' (length 1) and with one (length 2) are all checked; the bytes run 255, 218,
			// 181.
			byte[] data = Enumerable.Range(0, length).Select(i => (byte)(255 - 37 * i)).ToArray();
			string text = MainForm.EncodeToString(data);
			Assert.Equal(Convert.ToBase64String(data), text);
			Assert.Equal(data, MainForm.DecodeFromString(text));
			// A CR LF inserted mid-string must be skipped when decoding; for length 0 the text
			// becomes just CR LF and must decode to no bytes.
			Assert.Equal(data, MainForm.DecodeFromString(text.Insert(text.Length / 2, "\r\n")));
		}
		#endregion
	}
}
