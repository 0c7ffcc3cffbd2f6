/*
 * Checks editing a design, from selection, clipboard and undo to groups, repeaters and the
 * inspector tabs, first through the main window's menus and controls as a user would, then as
 * rules on Repeater, groups, unit parsing and the rotation angle. Each test opens a fresh design
 * with open, which sets c and records the document so Dispose can close it. The helpers top,
 * names, selected and xml then read that window's document and selection on the UI thread. xml
 * turns the serialized document into base 64, so snapshots taken before and after an edit compare
 * as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NextStep;
using TelnoNo.DataModel;
using TelnoNo.DesIntObjModel.ObjectModel;
using TelnoNo.UI;
using Xunit;

namespace TelnoNo.Tests
{
	[Collection("app")]
	public class EditingTests : IDisposable
	{
		readonly App app;
		readonly MainForm f;
		/// <summary>
		/// Documents opened by the current test; Dispose closes each of them.
		/// </summary>
		readonly List<DesignerDocument> opened = new List<DesignerDocument>();
		/// <summary>
		/// Controller of the design opened last; after a second open the helpers read the new
		/// window.
		/// </summary>
		DesignerDocumentWindowController c;

		public EditingTests(App app) { this.app = app; f = app.mainForm; }

		public void Dispose()
		{
			foreach (DesignerDocument d in opened)
				app.ui(() => d.close());
		}

		/// <summary>A new design window holding blocks A (2 wide) and B and cylinder C, with the named ones selected.</summary>
		DesignerDocumentWindowController open(params string[] selected)
		{
			app.click(f.menuItemNew);
			// The new window is taken as the current controller right after New.
			c = app.ui(() => DesignerBannersController.currentController());
			opened.Add(c.designerDocument());
			app.ui(() =>
			{
				List<DesignObject> objects = c.designerDocument().documentData().objects;
				// A spans x 0 to 2, B starts at x 3 and cylinder C spans x 6 to 8 with depth 2;
				// later checks, such as a group width of 8, rest on these places.
				objects.Add(new Block { name = "A", width = 2 });
				objects.Add(new Block { name = "B", x = 3 });
				objects.Add(new Cylinder { name = "C", x = 6, width = 2, depth = 2 });
				// FindAll keeps document order, so open("C", "A") selects A, then C.
				c.setSelection(objects.FindAll(o => selected.Contains(o.name)));
			});
			return c;
		}

		/// <summary>
		/// A copy taken on the UI thread, so later edits do not change the list a test holds.
		/// </summary>
		List<DesignObject> top() { return app.ui(() => new List<DesignObject>(c.designerDocument().documentData().objects)); }
		string names() { return string.Join(",", top().Select(o => o.name)); }
		string selected() { return app.ui(() => string.Join(",", c.selection.Select(o => o.name))); }
		/// <summary>
		/// Menus are validated first, as opening them would, so Enabled reflects the current
		/// document.
		/// </summary>
		bool enabled(MenuItem item) { app.validateMenus(); return app.ui(() => item.Enabled); }
		void pick(TabPage tab) { app.ui(() => f.inspectorTabView.SelectedTab = tab); }
		string xml()
		{
			// The document's serialized bytes in base 64, for comparing whole states.
			return app.ui(() => { var m = new MemoryStream(); c.designerDocument().documentData().write(m); return Convert.ToBase64String(m.ToArray()); });
		}

		/// <summary>Types into a text box and presses Enter, as a user does.</summary>
		void type(TextBox box, string text)
		{
			app.ui(() =>
			{
				// The main form is activated before focusing the box; the assert names the box
				// when Focus returns false.
				f.Activate();
				Assert.True(box.Focus(), box.Name + " takes no focus");
				box.Text = text;
				// Enter is raised through the protected OnKeyDown after the text is set, as typing
				// and then pressing Enter would deliver it.
				typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
			});
		}

		/// <summary>Types into a cell of the dimensions table as a user does (row X..Depth, the Value column).</summary>
		void typeDimension(int row, string text)
		{
			// Writes column 2 of the table behind the grid's DataView; rows 0 to 5 are X, Y, Z,
			// Width, Height and Depth, so row 3 sets the width.
			app.ui(() => ((DataView)f.dimensionsViewObject.DataSource).Table.Rows[row][2] = text);
		}

		#region through the user interface
		[Fact]
		public void SelectAllAndDeselectAll()
		{
			open();
			// With nothing selected Deselect All is disabled.
			Assert.False(enabled(f.menuItemDeselectAll));
			app.click(f.menuItemSelectAll);
			Assert.Equal("A,B,C", selected());
			Assert.Equal("Multiple Selection", app.ui(() => f.objectTypeLabel.Text));
			// Copy is read without validating the menus, because keyboard shortcuts act on Enabled
			// as it stands.
			Assert.True(app.ui(() => f.menuItemCopy.Enabled), "shortcut keys need the items enabled before the menu opens");
			app.click(f.menuItemDeselectAll);
			Assert.Equal("", selected());
			Assert.Equal("No Selection", app.ui(() => f.objectTypeLabel.Text));
			Assert.False(app.ui(() => f.menuItemCopy.Enabled));
		}

		[Fact]
		public void CutCopyPasteDuplicateClear()
		{
			open("A");
			app.click(f.menuItemCopy);
			Assert.True(enabled(f.menuItemPaste));
			app.click(f.menuItemPaste);
			Assert.Equal("A,B,C,A", names());
			// The pasted copy of A lands at the end, moved from A's x of 0 to 0.25; Duplicate adds
			// another 0.25, reaching 0.5.
			Assert.Equal(0.25, top()[3].x);
			app.click(f.menuItemDuplicate);
			Assert.Equal(0.5, top()[4].x);
			app.click(f.menuItemCut);
			// Cut takes the fifth object away, back to four, and puts the name A on the clipboard
			// as text.
			Assert.Equal("A,B,C,A", names());
			Assert.Equal("A", app.ui(() => Clipboard.GetText()));
			app.ui(() => c.setSelection(new[] { top()[1] }));
			app.click(f.menuItemClear);
			// With B selected, Clear leaves A, C and the pasted A, and nothing stays selected to
			// clear.
			Assert.Equal("A,C,A", names());
			Assert.False(enabled(f.menuItemClear));
			// One byte in the objects clipboard format is no readable set of objects, so Paste
			// must stay disabled.
			app.ui(() => Clipboard.SetData(DesignerDocumentWindowController.ObjectsClipboardFormat, new byte[] { 1 }));
			Assert.False(enabled(f.menuItemPaste), "Paste enabled for objects it cannot read");
		}

		[Fact]
		public void UndoAndRedoAreEnabledOnlyWithSomethingToTakeBack()
		{
			open("B");
			// Undo is disabled on a fresh design; after Clear deletes B, one Undo brings it back
			// and disables Undo again, and Redo deletes B once more.
			Assert.False(enabled(f.menuItemUndo));
			app.click(f.menuItemClear);
			Assert.True(enabled(f.menuItemUndo));
			app.click(f.menuItemUndo);
			Assert.Equal("A,B,C", names());
			Assert.False(enabled(f.menuItemUndo));
			app.click(f.menuItemRedo);
			Assert.Equal("A,C", names());
			Assert.False(enabled(f.menuItemRedo));
		}

		[Fact]
		public void GroupFromMenuUngroupFromLayoutTab()
		{
			open("A", "C");
			app.click(f.menuItemGroup);
			// The group takes A's place at the front, holding A and C in that order.
			Assert.Equal("Group 1,B", names());
			Assert.Equal("A,C", string.Join(",", ((Group)top()[0]).contents.Select(o => o.name)));
			app.click(f.menuItemLayout);
			app.ui(() => f.ungroupCheckbox.PerformClick());
			// Ungrouping from the Layout tab puts A and C back at the front, still selected; the
			// group checkbox then regroups them as Group 1.
			Assert.Equal("A,C,B", names());
			Assert.Equal("A,C", selected());
			app.ui(() => f.groupCheckbox.PerformClick());
			Assert.Equal("Group 1,B", names());
		}

		[Fact]
		public void RepeaterFromMenuAndRepeatTabWithItsCount()
		{
			open("A");
			// Create Row replaces A with a Row repeater of five copies.
			app.click(f.menuItemCreateRow);
			Repeater r = (Repeater)top()[0];
			Assert.Equal("Row", r.repeatKind);
			Assert.Equal(5, r.contents.Count);
			app.click(f.menuItemRepeat);
			app.ui(() => f.restoreOriginalButton.PerformClick());
			// Restore Original gives back the block.
			Assert.IsType<Block>(top()[0]);
			app.ui(() => f.countStepper.Value = 3);
			// Setting the stepper to 3 shows 3 in the text field and 30000 on the slider.
			Assert.Equal(new object[] { "3", 30000 }, app.ui(() => new object[] { f.countTextField.Text, f.countSlider.Value }));
			app.ui(() => f.createTilesButton.PerformClick());
			r = (Repeater)top()[0];
			Assert.Equal("Tiles", r.repeatKind);
			// A Tiles repeater of count 3 holds 9 copies, 3 by 3.
			Assert.Equal(9, r.contents.Count);
			app.click(f.menuItemRestoreOrigianalFromRepeater);
			// Restoring from the menu puts A back, selected.
			Assert.Equal("A", selected());
		}

		[Fact]
		public void InspectorMenuItemsSelectTheirTabs()
		{
			// Each inspector menu item must select its paired tab page in the inspector tab view.
			var pairs = new[] { Tuple.Create(f.menuItemInspector, f.tabForObjects), Tuple.Create(f.menuItemAttribute, f.tabForAttribute),
				Tuple.Create(f.menuItemLibrary, f.tabForLibrary), Tuple.Create(f.menuItemLayout, f.tabForLayout),
				Tuple.Create(f.menuItemRepeat, f.tabForRepeat), Tuple.Create(f.menuItemColors, f.tabForColors) };
			foreach (var p in pairs)
			{
				app.click(p.Item1);
				Assert.Same(p.Item2, app.ui(() => f.inspectorTabView.SelectedTab));
			}
		}

		[Fact]
		public void ObjectInspectorShowsRenamesAndResizes()
		{
			open("A");
			app.click(f.menuItemInspector);
			// The type label and name field show the selected block, and the dimension rows are
			// listed in this order.
			Assert.Equal(new[] { "Block", "A" }, app.ui(() => new[] { f.objectTypeLabel.Text, f.nameTextField.Text }));
			Assert.Equal("X,Y,Z,Width,Height,Depth", app.ui(() => string.Join(",", ((DataView)f.dimensionsViewObject.DataSource).Table.Rows.Cast<DataRow>().Select(r => r[0]))));
			type(f.nameTextField, "Shelf");
			Assert.Equal("Shelf", top()[0].name);
			// Width is row 3; 3 1/2 is read as 3.5 and shown back with an inch mark.
			typeDimension(3, "3 1/2");
			Assert.Equal(3.5, top()[0].width);
			Assert.Equal("3 1/2\"", app.ui(() => ((DataView)f.dimensionsViewObject.DataSource).Table.Rows[3][2]));
		}

		[Fact]
		public void SaveInLibraryListsTheObjectAndRefreshRereadsTheFolder()
		{
			open("C");
			// Save in Library writes C to C.tno in the Library support folder and lists it.
			app.click(f.menuItemSaveInLibriry);
			string folder = DesignerApplicationController.supportFolder("Library");
			Assert.Equal("C", app.ui(() => DesignerDocumentData.read(File.OpenRead(Path.Combine(folder, "C.tno"))).objects[0].name));
			Func<string[]> listed = () => app.ui(() => ((DataView)f.treeViewLibrary.DataSource).Table.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
			Assert.Contains("C", listed());
			// A file copied into the folder from outside appears only after Refresh on the Library
			// tab.
			File.Copy(Path.Combine(folder, "C.tno"), Path.Combine(folder, "Leg.tno"), true);
			app.click(f.menuItemLibrary);
			app.ui(() => f.refreshButton.PerformClick());
			Assert.Contains("Leg", listed());
		}

		[Fact]
		public void RotateTabKeepsAngleRiseAndRunInStep()
		{
			pick(f.tabForRotate);
			// Run 1 and rise 1 give 45°, shown as 45 and as slider value 45000, the angle times
			// 1000.
			type(f.runTextFieldX, "1");
			type(f.riseTextFieldX, "1");
			Assert.Equal(new object[] { "45", 45000 }, app.ui(() => new object[] { f.angleTextFieldX.Text, f.angleSliderX.Value }));
			// The Y slider is set to -30000 and its action sent, so the angle becomes -30 and the
			// rise tan(-30°) ≈ -0.577 at run 1.
			app.ui(() => { f.angleSliderY.Value = -30000; f.bottom3DAngleController.angleSlider.sendAction(); });
			Assert.Equal(new[] { "-30", "-0.577", "1" }, app.ui(() => new[] { f.angleTextFieldY.Text, f.riseTextFieldY.Text, f.runTextFieldY.Text }));
		}
		#endregion

		#region rules
		/// <summary>
		/// Original at x 1, y 2, 2 wide, 1 high, 3 deep, count 3. Row steps x by the width: 1, 3, 5
		/// at y 2, bounds 6 × 1. Column steps y by the height: 2, 3, 4, bounds 2 × 3. Stairs steps
		/// both, bounds 6 × 3. Tiles makes a 3 × 3 grid row by row, bounds 6 × 3.
		/// </summary>
		[Theory]
		[InlineData("Row", new[] { 1.0, 2, 3, 2, 5, 2 }, 6, 1)]
		[InlineData("Column", new[] { 1.0, 2, 1, 3, 1, 4 }, 2, 3)]
		[InlineData("Stairs", new[] { 1.0, 2, 3, 3, 5, 4 }, 6, 3)]
		[InlineData("Tiles", new[] { 1.0, 2, 3, 2, 5, 2, 1, 3, 3, 3, 5, 3, 1, 4, 3, 4, 5, 4 }, 6, 3)]
		public void RepeaterLaysOutCopiesAndRestoresTheOriginal(string kind, double[] xy, double width, double height)
		{
			Block original = new Block { name = "Step", x = 1, y = 2, width = 2, height = 1, depth = 3 };
			Repeater r = new Repeater { repeatKind = kind, count = 3 };
			r.layout(original);
			Assert.Equal(xy, r.contents.SelectMany(o => new[] { o.x, o.y }));
			// Each copy's parent is the repeater.
			Assert.All(r.contents, o => Assert.Same(r, o.parent));
			// The repeater sits at the original's x and y with its depth, sized to the laid-out
			// copies.
			Assert.Equal(new[] { 1, 2, width, height, 3 }, new[] { r.x, r.y, r.width, r.height, r.depth });
			DesignObject back = r.original();
			// original() gives back the name, place and width, with no parent.
			Assert.Equal(new object[] { "Step", 1.0, 2.0, 2.0, null }, new object[] { back.name, back.x, back.y, back.width, back.parent });
		}

		[Fact]
		public void GroupsNestAndUngroupOneLevel()
		{
			open("A", "B");
			app.click(f.menuItemGroup);
			// Selecting everything, Group 1 and C, makes the second group hold the first.
			app.ui(() => c.setSelection(top()));
			app.click(f.menuItemGroup);
			Assert.Equal("Group 2", names());
			Group outer = (Group)top()[0], inner = (Group)outer.contents[0];
			// Qualified names join the path from the top group down with dots.
			Assert.Equal("Group 2.Group 1.A", inner.contents[0].qualifiedName());
			// The outer group starts at A's x of 0 and spans to C's right edge at 8.
			Assert.Equal(new[] { 0, 8.0 }, new[] { outer.x, outer.width });
			// Ungroup removes only the outer level: Group 1 returns to the top with no parent and
			// still holds A and B.
			app.click(f.menuItemUngroup);
			Assert.Equal("Group 1,C", names());
			Assert.Null(top()[0].parent);
			Assert.Equal("A,B", string.Join(",", ((Group)top()[0]).contents.Select(o => o.name)));
		}

		[Theory]
		[InlineData("Clear")]
		[InlineData("Paste")]
		[InlineData("Duplicate")]
		[InlineData("Cut")]
		[InlineData("Group")]
		[InlineData("Repeater")]
		[InlineData("Restore")]
		[InlineData("Rename")]
		[InlineData("Dimension")]
		public void UndoTakesBackEachKindOfChangeAndRedoRepeatsIt(string kind)
		{
			open("A", "B");
			// Paste needs a Copy first, and Restore needs a repeater, made here by grouping A and
			// B and then creating a column of the group.
			if (kind == "Restore" || kind == "Paste")
			{
				app.click(kind == "Paste" ? f.menuItemCopy : f.menuItemGroup);
				app.click(kind == "Paste" ? f.menuItemPaste : f.menuItemCreateColumn);
			}
			// These kinds act on a single object, the third top-level one: C.
			if (kind == "Repeater" || kind == "Rename" || kind == "Dimension")
				app.ui(() => c.setSelection(new[] { top()[2] }));
			string before = xml();
			switch (kind)
			{
				case "Clear": app.click(f.menuItemClear); break;
				case "Paste": app.click(f.menuItemPaste); break;
				case "Duplicate": app.click(f.menuItemDuplicate); break;
				case "Cut": app.click(f.menuItemCut); break;
				case "Group": app.click(f.menuItemGroup); break;
				case "Repeater": app.click(f.menuItemCreateStairs); break;
				case "Restore": app.click(f.menuItemRestoreOrigianalFromRepeater); break;
				case "Rename": type(f.nameTextField, "Leg"); break;
				case "Dimension": typeDimension(0, "12"); break;
			}
			string after = xml();
			// Each change must alter the serialized document; Undo must restore the earlier bytes
			// exactly and Redo reproduce the changed ones.
			Assert.NotEqual(before, after);
			app.click(f.menuItemUndo);
			Assert.Equal(before, xml());
			app.click(f.menuItemRedo);
			Assert.Equal(after, xml());
		}

		[Fact]
		public void ClipboardCarriesNestedObjectsToAnotherWindow()
		{
			open("A", "C");
			app.click(f.menuItemGroup);
			app.click(f.menuItemCopy);
			// Copying a group also puts its name on the clipboard as text.
			Assert.Equal("Group 1", app.ui(() => Clipboard.GetText()));
			// A second design is opened; c and the helpers now read it.
			open();
			app.click(f.menuItemPaste);
			Group g = (Group)top()[3];
			Assert.Equal("Group 1", selected());
			// Pasted into the new window as its fourth object, the group keeps its contents and
			// their types, and everything is moved by 0.25, C from x 6 to 6.25.
			Assert.Equal(new object[] { 0.25, 0.25, "A", "C", 6.25, typeof(Cylinder) },
				new object[] { g.x, g.y, g.contents[0].name, g.contents[1].name, g.contents[1].x, g.contents[1].GetType() });
			Assert.All(g.contents, o => Assert.Same(g, o.parent));
		}

		/// <summary>
		/// Rows 0 to 5 are X, Y, Z, Width, Height, Depth of cylinder C (x 6, width and depth 2). In
		/// inches, 1' 6" reads as 18 and 2 cm as 2/2.54 ≈ 0.787; in millimeters 25.4 is stored as 1
		/// inch. abc for X, -2 for the width and 7 for the depth are refused, leaving 6, 2 and 2.
		/// </summary>
		[Theory]
		[InlineData("inches", 3, "4.5", 4.5)]
		[InlineData("inches", 3, "1' 6\"", 18)]
		[InlineData("inches", 4, "2 cm", 2 / 2.54)]
		[InlineData("millimeters", 1, "25.4", 1)]
		[InlineData("inches", 0, "abc", 6)]
		[InlineData("inches", 3, "-2", 2)]
		[InlineData("inches", 5, "7", 2)]
		public void DimensionsAreReadInTheCurrentUnitsAndBadValuesRefused(string units, int row, string typed, double expected)
		{
			open("C");
			// rulerUnits of the window's settings decides how a typed value without units is read.
			app.ui(() => c.settings().rulerUnits = units);
			string before = xml();
			typeDimension(row, typed);
			DesignObject o = top()[2];
			// Compared to nine decimal places, since the centimetre conversion is not exact in
			// binary.
			Assert.Equal(expected, new[] { o.x, o.y, o.z, o.width, o.height, o.depth }[row], 9);
			if (typed == "abc" || typed == "-2" || row == 5)
				Assert.Equal(before, xml());
			// The cylinder's width and depth must stay equal whatever was typed.
			Assert.Equal(o.width, o.depth);
		}

		/// <summary>
		/// Starting from rise 0 and run 1 (angle 0): rise 1 gives 45°, run 2 keeps 0°, and angle 30
		/// gives a rise of tan 30° ≈ 0.577 at run 1. Angle 60 and rise -2 (about -63.4°) leave the
		/// fields at 0, 0 and 1.
		/// </summary>
		[Theory]
		[InlineData("rise", "1", "45", "1", "1")]
		[InlineData("run", "2", "0", "0", "2")]
		[InlineData("angle", "30", "30", "0.577", "1")]
		[InlineData("angle", "60", "0", "0", "1")]
		[InlineData("rise", "-2", "0", "0", "1")]
		public void AngleIsTheArctangentOfRiseOverRunWithinTheSlider(string field, string typed, string angle, string rise, string run)
		{
			pick(f.tabForRotate);
			app.ui(() => f.top3DAngleController.setRiseAndRun(0, 1));
			type(field == "rise" ? f.riseTextFieldX : field == "run" ? f.runTextFieldX : f.angleTextFieldX, typed);
			Assert.Equal(new[] { angle, rise, run }, app.ui(() => new[] { f.angleTextFieldX.Text, f.riseTextFieldX.Text, f.runTextFieldX.Text }));
			// The slider holds the angle times 1000, e.g. 45000 for 45.
			Assert.Equal(double.Parse(angle) * 1000, app.ui(() => f.angleSliderX.Value), 0);
		}
		#endregion
	}
}
