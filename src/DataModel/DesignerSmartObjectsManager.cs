using System;
using System.Collections.Generic;
using System.IO;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The library of saved objects (the Library tab): each entry is a design file holding one
	/// object, in the library folder.
	/// </summary>
	public class DesignerSmartObjectsManager : NSObject
	{
		public NSTableView libraryView;
		public NSButton refreshButton;
		List<string> entries = new List<string>();

		/// <summary>The folder of the library's entries.</summary>
		public static string libraryFolder()
		{
			return DesignerApplicationController.supportFolder("Library");
		}

		/// <summary>Writes each selected object of the window into the library, named after it, and lists the library again.</summary>
		public void saveInLibrary(DesignerDocumentWindowController c)
		{
			if (c == null)
				return;
			foreach (DesignObject o in c.selection)
			{
				DesignerDocumentData entry = new DesignerDocumentData();
				entry.objects.Add(o.copy());
				entry.settings = c.settings();
				string name = o.name.Length > 0 ? o.name : o.kind;
				foreach (char bad in Path.GetInvalidFileNameChars())
					name = name.Replace(bad, '_');
				using (FileStream file = File.Create(Path.Combine(libraryFolder(), name + ".tno")))
					entry.write(file);
			}
			refresh();
		}

		/// <summary>Reads the library folder again and shows its entries.</summary>
		public void refresh()
		{
			entries = new List<string>(Directory.GetFiles(libraryFolder(), "*.tno")).ConvertAll(Path.GetFileNameWithoutExtension);
			entries.Sort(StringComparer.CurrentCultureIgnoreCase);
			if (libraryView != null)
				libraryView.reloadData();
		}

		public void refreshButtonAction(object sender)
		{
			refresh();
		}

		#region data source
		public int numberOfRowsInTableView(NSTableView tableView)
		{
			return entries.Count;
		}

		public object tableView_objectValueForTableColumn_row(NSTableView tableView, NSTableColumn column, int row)
		{
			return entries[row];
		}
		#endregion
	}
}
