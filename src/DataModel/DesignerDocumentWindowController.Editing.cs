using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>The editing commands a design window answers: select, clipboard, duplicate and delete.</summary>
	public partial class DesignerDocumentWindowController
	{
		/// <summary>The clipboard format of copied objects: the XML of a design file holding them.</summary>
		public const string ObjectsClipboardFormat = "TelnoNo.Objects";
		/// <summary>How far pasted and duplicated objects lie from the copied ones, in inches along x and y.</summary>
		public const double PasteOffset = 0.25;

		#region objects in their places
		DesignerDocumentData data() { return designerDocument().documentData(); }

		/// <summary>The list that holds the object: the design's top level or its group's contents.</summary>
		public IList<DesignObject> containerOf(DesignObject o)
		{
			return o.parent == null ? data().objects : ((Group)o.parent).contents;
		}

		/// <summary>Puts an object in the place of another and fits the groups holding it again.</summary>
		public void replace(DesignObject old, DesignObject replacement)
		{
			IList<DesignObject> list = containerOf(old);
			list[list.IndexOf(old)] = replacement;
			replacement.parent = old.parent;
			refitGroupsHolding(replacement);
		}

		/// <summary>Fits every group holding the object to its contents again.</summary>
		public static void refitGroupsHolding(DesignObject o)
		{
			for (DesignObject p = o.parent; p != null; p = p.parent)
				((Group)p).fitToContents();
		}

		/// <summary>Adds copies of the objects at the top of the design, a little offset, and selects them.</summary>
		void addCopies(List<DesignObject> objects)
		{
			List<DesignObject> copies = objects.ConvertAll(o => o.copy());
			designerDocument().change(() =>
			{
				foreach (DesignObject o in copies)
				{
					o.moveBy(PasteOffset, PasteOffset, 0);
					data().objects.Add(o);
				}
			});
			setSelection(copies);
		}
		#endregion

		#region selection
		public void selectAll(object sender)
		{
			setSelection(data().objects);
		}

		public void deselectAll(object sender)
		{
			setSelection(new DesignObject[0]);
		}
		#endregion

		#region clipboard
		/// <summary>Puts the selected objects on the clipboard: as objects for Paste, and their names as text.</summary>
		public void copy(object sender)
		{
			DesignerDocumentData clip = new DesignerDocumentData();
			clip.objects = selection.ConvertAll(o => o.copy());
			MemoryStream xml = new MemoryStream();
			clip.write(xml);
			DataObject board = new DataObject();
			board.SetData(ObjectsClipboardFormat, Encoding.UTF8.GetString(xml.ToArray()).TrimStart('\uFEFF'));
			board.SetData(DataFormats.UnicodeText, string.Join(Environment.NewLine, selection.ConvertAll(o => o.name).ToArray()));
			Clipboard.SetDataObject(board, true);
			NSApplication.NSApp.mainMenu().validate();
		}

		/// <summary>Adds copies of the objects on the clipboard, a little offset, and selects them.</summary>
		public void paste(object sender)
		{
			string xml = Clipboard.GetData(ObjectsClipboardFormat) as string;
			if (xml != null)
				addCopies(DesignerDocumentData.read(new MemoryStream(Encoding.UTF8.GetBytes(xml))).objects);
		}

		public void cut(object sender)
		{
			copy(sender);
			delete(sender);
		}

		/// <summary>Copy and Paste at once, leaving the clipboard alone.</summary>
		public void duplicate(object sender)
		{
			addCopies(selection);
		}

		/// <summary>Removes the selected objects from the design.</summary>
		public void delete(object sender)
		{
			List<DesignObject> doomed = new List<DesignObject>(selection);
			designerDocument().change(() =>
			{
				foreach (DesignObject o in doomed)
				{
					containerOf(o).Remove(o);
					refitGroupsHolding(o);
				}
			});
			setSelection(new DesignObject[0]);
		}
		#endregion

		/// <summary>The editing commands are enabled only when they can act: objects to select, a selection, objects on the clipboard as Paste reads them.</summary>
		public bool validateMenuItem(NSMenuItem item)
		{
			switch (item.action().name)
			{
				case "selectAll:":
					return data().objects.Count > 0;
				case "paste:":
					return Clipboard.GetData(ObjectsClipboardFormat) is string;
				case "deselectAll:":
				case "cut:":
				case "copy:":
				case "duplicate:":
				case "delete:":
					return selection.Count > 0;
				default:
					return true;
			}
		}
	}
}
