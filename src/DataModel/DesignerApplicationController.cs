using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NextStep;
using TelnoNo.UI;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The application's delegate and document controller: it finishes launching, makes design
	/// documents, keeps the recent list and answers the menu commands aimed at it.
	/// </summary>
	public partial class DesignerApplicationController : NSDocumentController
	{
		public const string DesignFileType = "TelnoNo design";
		const int MaximumRecentDocuments = 10;

		MainForm _mainForm;
		public MenuItem recentMenuItem;
		public DesignerInspectorController inspectorController;
		public DesignerBannersController bannersController;

		public DesignerApplicationController(MainForm mainForm)
		{
			_mainForm = mainForm;
		}

		/// <summary>The folder of TelnoNo's own files (recent list, library, templates), made on demand.</summary>
		public static string supportFolder(string name)
		{
			string folder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TelnoNo"), name);
			Directory.CreateDirectory(folder);
			return folder;
		}

		/// <summary>
		/// Loads the main window's nib with the inspector controller and the settings form's with
		/// the banners controller.
		/// </summary>
		public void applicationDidFinishLaunching(NSNotification notification)
		{
			inspectorController = new DesignerInspectorController();
			_mainForm.inspectorController = inspectorController;
			inspectorController.window();
			bannersController = new DesignerBannersController();
			bannersController.window();
		}

		#region documents
		public override NSDocument makeUntitledDocumentOfType(string type)
		{
			return new DesignerDocument();
		}

		public override string fileFilter()
		{
			return "TelnoNo designs (*.tno)|*.tno|All files (*.*)|*.*";
		}

		public void newDocumentAction(object sender)
		{
			openUntitledDocumentOfType(DesignFileType, true);
		}

		/// <summary>Closes every window of the current design; an edited design asks to be saved first.</summary>
		public void closeDesignMenuAction(object sender)
		{
			NSDocument doc = DesignerBannersController.currentController().document();
			if (doc.canClose())
				doc.close();
		}

		/// <summary>Closes the current design window; the last window of an edited design asks to save first.</summary>
		public void closeWindowMenuAction(object sender)
		{
			NSApplication.NSApp.currentWindow.performClose(sender);
		}

		/// <summary>Opens a file dropped on the main window.</summary>
		public void _window_openDocument(object path)
		{
			openDocumentWithContentsOfFile((string)path, true);
		}
		#endregion

		#region recent list
		static string recentListFile()
		{
			return Path.Combine(supportFolder(""), "recent.txt");
		}

		/// <summary>The recent design files, newest first.</summary>
		public static List<string> recentDocuments()
		{
			string file = recentListFile();
			return File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
		}

		/// <summary>Puts the document's file at the head of the recent list and refreshes Open Recent.</summary>
		public override void noteNewRecentDocument(NSDocument doc)
		{
			if (doc.fileName() == null)
				return;
			string path = Path.GetFullPath(doc.fileName());
			List<string> recent = recentDocuments();
			recent.RemoveAll(p => string.Equals(p, path, StringComparison.Ordinal));
			recent.Insert(0, path);
			if (recent.Count > MaximumRecentDocuments)
				recent.RemoveRange(MaximumRecentDocuments, recent.Count - MaximumRecentDocuments);
			File.WriteAllLines(recentListFile(), recent.ToArray());
			_windows_Load_Recent();
		}

		/// <summary>Fills Open Recent with the recent list; choosing an entry opens that file.</summary>
		public void _windows_Load_Recent()
		{
			if (recentMenuItem == null)
				return;
			recentMenuItem.MenuItems.Clear();
			foreach (string path in recentDocuments())
			{
				recentMenuItem.MenuItems.Add(new MenuItem(path, delegate { openDocumentWithContentsOfFile(path, true); }));
			}
			recentMenuItem.Enabled = recentMenuItem.MenuItems.Count > 0;
		}
		#endregion

		/// <summary>
		/// The commands aimed at the application controller that act on a design window are
		/// enabled only while one is open.
		/// </summary>
		public bool validateMenuItem(NSMenuItem item)
		{
			showSettingState(item);
			switch (item.action().name)
			{
				case "newDocumentAction:":
				case "openDocument:":
				case "saveAllDocuments:":
				case "preferencesTabMenuItemAction:":
				case "showHelp:":
				case "showHelpForSpecialKeysAction:":
				case "openObjectInspector:":
				case "openAttributeInspector:":
				case "inspectorTabMenuItemAction:":
					return true;
				default:
					return DesignerBannersController.currentController() != null;
			}
		}
	}
}
