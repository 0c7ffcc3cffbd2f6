/*
 * Checks creating, saving, opening, reverting and closing design documents through the main
 * window's menus and toolbar, on the App fixture's shared UI thread. Save panels, open panels and
 * alerts are answered in advance through the static NSPanelAnswers delegates, and temp places
 * files under the fixture's temporary home. newDesign opens a window holding a shelf block and a
 * leg cylinder, and current returns the controller of NSApplication's current window, so most
 * tests act on the design just opened. Dispose closes every design window without saving after
 * each test.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NextStep;
using TelnoNo.DataModel;
using TelnoNo.DesIntObjModel.ObjectModel;
using TelnoNo.UI;
using Xunit;

namespace TelnoNo.Tests
{
	/// <summary>
	/// Shares the one App fixture and does not run in parallel with the other classes of the app
	/// collection.
	/// </summary>
	[Collection("app")]
	public class DocumentsTests : IDisposable
	{
		readonly App app;
		readonly MainForm f;
		public DocumentsTests(App app) { this.app = app; f = app.mainForm; }

		public void Dispose()
		{
			app.closeDesignWindows();
		}

		DesignerDocumentWindowController current()
		{
			// The cast assumes the current window belongs to a design; any other controller makes
			// it throw InvalidCastException.
			return app.ui(() => (DesignerDocumentWindowController)NSApplication.NSApp.currentWindow.windowController());
		}

		DesignerDocument newDesign()
		{
			app.click(f.menuItemNew);
			// The window New just opened is expected to be the current one.
			DesignerDocument doc = current().designerDocument();
			app.ui(() => doc.change(() =>
			{
				doc.documentData().objects.Add(new Block { name = "shelf", width = 30, height = 0.75, depth = 10 });
				// The leg is a Cylinder with depth 30, so the save-and-open test can check that
				// the subclass and its values come back.
				doc.documentData().objects.Add(new Cylinder { name = "leg", x = 2, width = 1.5, height = 1.5, depth = 30 });
			}));
			return doc;
		}

		/// <summary>
		/// Every path lies inside App.home, the temporary home created for this test run.
		/// </summary>
		static string temp(string name) { return Path.Combine(App.home, name); }

		/// <summary>The active window's caption as the screen shows it (a PNG in base 64).</summary>
		string caption()
		{
			// A PNG of the active child's caption strip, base-64 encoded so that two captures
			// compare as strings.
			return app.ui(() =>
			{
				Form w = f.ActiveMdiChild;
				// Location is relative to the parent's client area, so it goes through the
				// parent's PointToScreen; the client origin on screen marks where the caption
				// strip ends.
				Point top = w.Parent.PointToScreen(w.Location), client = w.PointToScreen(Point.Empty);
				// The bitmap height is the distance from the window's top edge to its client area;
				// a top at screen y 100 and a client at 130 give a 30-pixel strip.
				using (Bitmap b = new Bitmap(w.Width, client.Y - top.Y))
				using (Graphics g = Graphics.FromImage(b))
				using (MemoryStream s = new MemoryStream())
				{
					// Copies the pixels actually on screen, so the capture shows the caption as
					// drawn.
					g.CopyFromScreen(top, Point.Empty, b.Size);
					b.Save(s, ImageFormat.Png);
					return Convert.ToBase64String(s.ToArray());
				}
			});
		}

		[Fact]
		public void NewOpensAnUntitledWindowWithItsTabs()
		{
			app.click(f.menuItemNew);
			app.clickToolbar(f.btnNew);
			// New from the menu and from the toolbar each add a window.
			Form[] windows = app.ui(() => f.MdiChildren);
			Assert.Equal(2, windows.Length);
			Assert.All(windows, w => Assert.IsType<DocumentUI>(w));
			string[] titles = app.ui(() => windows.Select(w => w.Text).ToArray());
			// The second title must number one past the first, e.g. Untitled 3 then Untitled 4,
			// whatever counter earlier tests left behind.
			int first = int.Parse(titles[0].Substring("Untitled ".Length));
			Assert.Equal("Untitled " + (first + 1), titles[1]);
			NSTabView tabs = current().tabView_;
			// The new window's tab view must offer exactly these four tabs in this order.
			Assert.Equal(new[] { "2D", "3D", "Details", "Materials" }, app.ui(() => tabs.tabViewItems().Cast<NSTabViewItem>().Select(i => i.label()).ToArray()));
			// Enabled is read after validation, which a user opening the menus would trigger.
			app.validateMenus();
			Assert.True(app.ui(() => f.menuItemSave.Enabled && f.btnSave.Enabled && f.menuItemCloseDesign.Enabled));
		}

		[Fact]
		public void SaveThenOpenGivesBackTheDesignAndHeadsTheRecentList()
		{
			DesignerDocument doc = newDesign();
			string file = temp("table.tno");
			// The save panel hook returns this path whatever name is suggested.
			NSPanelAnswers.savePanel = suggested => file;
			// The untitled caption is captured before saving so the caption after the save can be
			// compared with it.
			string untitled = caption();
			app.clickToolbar(f.btnSave);
			// The window's title becomes the file name without its extension.
			Assert.Equal("table", app.ui(() => f.ActiveMdiChild.Text));
			Assert.NotEqual(untitled, caption());
			// Saving clears the edited mark.
			Assert.False(app.ui(() => doc.isDocumentEdited()));
			app.click(f.menuItemCloseDesign);
			// Closing the design's only window leaves no child windows.
			Assert.Empty(app.ui(() => f.MdiChildren));

			NSPanelAnswers.openPanel = () => new[] { file };
			app.clickToolbar(f.btnOpen);
			DesignerDocumentData opened = current().designerDocument().documentData();
			// Objects come back in saved order, the second still a Cylinder with its depth of 30.
			Assert.Equal(new[] { "shelf", "leg" }, opened.objects.Select(o => o.name));
			Assert.IsType<Cylinder>(opened.objects[1]);
			Assert.Equal(30, opened.objects[1].depth);
			// The opened file, as a full path, heads both the recent-documents list and the Open
			// Recent menu.
			Assert.Equal(Path.GetFullPath(file), DesignerApplicationController.recentDocuments()[0]);
			Assert.Equal(Path.GetFullPath(file), app.ui(() => f.menuItemOpenRecent.MenuItems[0].Text));
		}

		[Fact]
		public void OpenRecentAndDropOpenTheFile()
		{
			DesignerDocumentData data = new DesignerDocumentData();
			data.objects.Add(new Block { name = "dropped" });
			string file = temp("dropped.tno");
			// The design file is written straight through DesignerDocumentData.write, with no
			// window involved.
			using (FileStream s = File.Create(file)) data.write(s);
			// The path is handed to the application delegate through ProcessWindowsEvent with the
			// _window_openDocument: selector, the route this test uses for a dropped file.
			app.ui(() => NSApplication.NSApp.ProcessWindowsEvent(NSApplication.NSApp.@delegate(), new SEL("_window_openDocument:"), new object[] { file }));
			Assert.Equal("dropped", current().designerDocument().documentData().objects[0].name);
			app.click(f.menuItemCloseDesign);
			// After closing, the first Open Recent item is this file, since opening it put it at
			// the head of the list.
			app.ui(() => f.menuItemOpenRecent.MenuItems[0].PerformClick());
			Assert.Equal("dropped", app.ui(() => f.ActiveMdiChild.Text));
		}

		[Fact]
		public void AFileThatIsNotADesignGivesAMessage()
		{
			string file = temp("notes.tno");
			// Plain text under a .tno name must be refused, not opened.
			File.WriteAllText(file, "shopping list");
			string message = null;
			NSPanelAnswers.alert = (m, b) => { message = m; return DialogResult.OK; };
			NSPanelAnswers.openPanel = () => new[] { file };
			app.click(f.menuItemOpen);
			// The alert's message must name the file, and no design window may be left open.
			Assert.Contains("notes.tno", message);
			Assert.Empty(app.ui(() => f.MdiChildren));
		}

		[Fact]
		public void SaveACopyAsLeavesTheDocumentsFile()
		{
			DesignerDocument doc = newDesign();
			// Save As gives the document its own file, own.tno.
			NSPanelAnswers.savePanel = suggested => temp("own.tno");
			app.click(f.menuItemSaveAs);
			// Removing the first object edits the document and leaves one object.
			app.ui(() => doc.change(() => doc.documentData().objects.RemoveAt(0)));
			NSPanelAnswers.savePanel = suggested => temp("copy.tno");
			app.click(f.menuItemSaveACopyAs);
			// Save a Copy As wrote copy.tno with the one remaining object but kept own.tno as the
			// document's file and left it marked edited.
			Assert.Equal(Path.GetFullPath(temp("own.tno")), doc.fileName());
			Assert.True(app.ui(() => doc.isDocumentEdited()));
			using (FileStream s = File.OpenRead(temp("copy.tno")))
				Assert.Single(DesignerDocumentData.read(s).objects);
		}

		[Fact]
		public void SaveAllSavesEveryEditedDesign()
		{
			DesignerDocument[] docs = { newDesign(), newDesign() };
			int n = 0;
			// Each call of the panel hook takes the next number, so the two untitled designs go to
			// all0.tno and all1.tno; all1 existing shows the panel was asked for both.
			NSPanelAnswers.savePanel = suggested => temp("all" + n++ + ".tno");
			app.click(f.menuItemSaveAll);
			Assert.All(docs, d => Assert.False(app.ui(() => d.isDocumentEdited())));
			Assert.True(File.Exists(temp("all1.tno")));
		}

		[Fact]
		public void RevertToSavedDropsUnsavedChanges()
		{
			DesignerDocument doc = newDesign();
			NSPanelAnswers.savePanel = suggested => temp("revert.tno");
			app.click(f.menuItemSave);
			app.validateMenus();
			// Right after saving there is nothing to revert to, so the item is disabled.
			Assert.False(app.ui(() => f.menuItemRevertToSaved.Enabled));
			app.ui(() => doc.change(() => doc.documentData().objects.Clear()));
			app.ui(() => f.GoFastRdBtn.PerformClick());
			// With every object cleared and the radio button clicked, the title must end in " *".
			Assert.Equal("revert *", app.ui(() => f.ActiveMdiChild.Text));
			app.validateMenus();
			Assert.True(app.ui(() => f.menuItemRevertToSaved.Enabled));
			// The alert asking before the revert is answered OK.
			NSPanelAnswers.alert = (m, b) => DialogResult.OK;
			app.click(f.menuItemRevertToSaved);
			// The two objects saved earlier come back, the edited mark goes and the radio button
			// is unchecked again.
			Assert.Equal(2, current().designerDocument().documentData().objects.Count);
			Assert.False(app.ui(() => doc.isDocumentEdited() || f.GoFastRdBtn.Checked));
		}

		[Fact]
		public void CloseDesignAsksToSaveAnEditedDesign()
		{
			newDesign();
			app.click(f.menuItemOpenACopy);
			// Open a Copy adds a second window, so two are open.
			Assert.Equal(2, app.ui(() => f.MdiChildren.Length));
			NSPanelAnswers.alert = (m, b) => DialogResult.Cancel;
			app.click(f.menuItemCloseDesign);
			// Answering Cancel to the save question makes Close Design close neither window.
			Assert.Equal(2, app.ui(() => f.MdiChildren.Length));
			app.click(f.menuItemCloseWindow);
			// Close Window still closes one of the two while Cancel is the answer.
			Assert.Equal(1, app.ui(() => f.MdiChildren.Length));
			NSPanelAnswers.alert = (m, b) => DialogResult.No;
			app.click(f.menuItemCloseWindow);
			// Answering No to the save question closes the last window without saving.
			Assert.Empty(app.ui(() => f.MdiChildren));
			// Ctrl+N must still reach the main form's menu once the last design window is gone.
			Assert.True(app.shortcut(Keys.Control | Keys.N), "the keyboard stayed with the closed window");
		}

		[Fact]
		public void CloneTheDesignViewShowsTheSameDesign()
		{
			DesignerDocument doc = newDesign();
			app.click(f.menuItemCloneTheDesignView);
			// The clone adds a second window controller to the same document, and both windows
			// must show the same title.
			var controllers = app.ui(() => doc.windowControllers().Cast<DesignerDocumentWindowController>().ToArray());
			Assert.Equal(2, controllers.Length);
			Assert.Same(controllers[0].designerDocument(), controllers[1].designerDocument());
			Assert.Equal(app.ui(() => controllers[0].getWindow().winForm.Text), app.ui(() => controllers[1].getWindow().winForm.Text));
		}

		[Fact]
		public void SecondLaunchMessageOpensThePathOnTheClipboard()
		{
			DesignerDocumentData data = new DesignerDocumentData();
			data.objects.Add(new Block { name = "handed" });
			string file = temp("handed.tno");
			using (FileStream s = File.Create(file)) data.write(s);
			// The path is put on the clipboard and the form's protected WndProc is called directly
			// with a message carrying this number and these parameters; the form must then open
			// the design at that path.
			app.ui(() =>
			{
				Clipboard.SetDataObject(file, true);
				Message m = Message.Create(f.Handle, 99999, (IntPtr)123, (IntPtr)123);
				typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { m });
			});
			Assert.Equal("handed", current().designerDocument().documentData().objects[0].name);
		}

		[Fact]
		public void RecentListKeepsEachFileOnceNewestFirst()
		{
			var controller = (DesignerApplicationController)NSDocumentController.sharedDocumentController();
			// Files a, b and a again are noted as recent in turn; none of them is created on disk
			// here.
			foreach (string name in new[] { "a", "b", "a" })
			{
				var doc = new DesignerDocument();
				doc.setFileName(temp(name + ".tno"));
				app.ui(() => controller.noteNewRecentDocument(doc));
			}
			var recent = DesignerApplicationController.recentDocuments();
			// Noting a again moves it to the front, b follows, and a appears only once.
			Assert.Equal(Path.GetFullPath(temp("a.tno")), recent[0]);
			Assert.Equal(Path.GetFullPath(temp("b.tno")), recent[1]);
			Assert.Equal(recent.Count, recent.Distinct().Count());
		}
	}
}
