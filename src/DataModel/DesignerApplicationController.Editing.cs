using System.Collections.Generic;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	public partial class DesignerApplicationController
	{
		#region group and ungroup
		/// <summary>Makes the selected top-level objects of the current window a group named "Group N", and selects it.</summary>
		public void groupObjectsAction(object sender)
		{
			DesignerDocumentWindowController c = DesignerBannersController.currentController();
			if (c == null)
				return;
			List<DesignObject> top = c.designerDocument().documentData().objects;
			List<DesignObject> members = top.FindAll(c.selection.Contains);
			if (members.Count == 0)
				return;
			Group group = new Group { name = unusedName(c.designerDocument().documentData(), "Group") };
			c.designerDocument().change(() =>
			{
				top.Insert(top.IndexOf(members[0]), group);
				foreach (DesignObject o in members)
				{
					top.Remove(o);
					o.parent = group;
					group.contents.Add(o);
				}
				group.fitToContents();
			});
			c.setSelection(new DesignObject[] { group });
		}

		/// <summary>Puts the contents of each selected group in its place, and selects them.</summary>
		public void ungroupObjectsAction(object sender)
		{
			DesignerDocumentWindowController c = DesignerBannersController.currentController();
			if (c == null)
				return;
			List<DesignObject> groups = c.selection.FindAll(o => o.GetType() == typeof(Group)), freed = new List<DesignObject>();
			if (groups.Count == 0)
				return;
			c.designerDocument().change(() =>
			{
				foreach (Group g in groups)
				{
					IList<DesignObject> list = c.containerOf(g);
					int i = list.IndexOf(g);
					list.RemoveAt(i);
					foreach (DesignObject o in g.contents)
					{
						o.parent = g.parent;
						list.Insert(i++, o);
						freed.Add(o);
					}
				}
			});
			c.setSelection(freed);
		}

		/// <summary>The stem followed by the first number that no object of the design is named with.</summary>
		static string unusedName(DesignerDocumentData data, string stem)
		{
			List<DesignObject> all = data.allObjects();
			for (int n = 1; ; n++)
				if (!all.Exists(o => o.name == stem + " " + n))
					return stem + " " + n;
		}
		#endregion

		#region repeaters
		/// <summary>Create Row, Create Column, Create Stairs, Create Tiles: the title's last word is the kind.</summary>
		public void repeaterCreateMenuAction(object sender)
		{
			string title = ((NSMenuItem)sender).title();
			inspectorController.repeatController_.createRepeater(title.Substring(title.LastIndexOf(' ') + 1));
		}

		public void repeaterRestoreMenuAction(object sender)
		{
			inspectorController.repeatController_.restoreOriginal();
		}
		#endregion

		#region inspector and library
		public void openObjectInspector(object sender)
		{
			inspectorController.selectTab("Object");
		}

		public void openAttributeInspector(object sender)
		{
			inspectorController.selectTab("Attribute");
		}

		/// <summary>Library, Layout, Repeat, Colors: the tab whose Tag is the item's title.</summary>
		public void inspectorTabMenuItemAction(object sender)
		{
			inspectorController.selectTab(((NSMenuItem)sender).title());
		}

		public void saveInSmartObjectsLibraryAction(object sender)
		{
			inspectorController.smartObjectsManager_.saveInLibrary(DesignerBannersController.currentController());
		}
		#endregion
	}
}
