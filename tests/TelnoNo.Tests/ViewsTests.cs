/*
 * Opens a hand-built table design through File > Open and checks how the 2D and 3D views, the View
 * menu and tabs, the materials list, the details grid, the cutting diagram, the zoom controls and
 * the toolbar act on it. withTable writes the table to a new file, answers the open panel through
 * NSPanelAnswers, and closes the window answering No to the save alert, so no test's edits carry
 * into the next. paint renders a view's drawRect into a bitmap so single pixels can be checked.
 * The rules region calls the static projection, grouping, layout, zoom and fit helpers directly
 * with worked numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NextStep;
using TelnoNo.DataModel;
using TelnoNo.DesIntObjModel.ObjectModel;
using Xunit;
using WC = TelnoNo.DataModel.DesignerDocumentWindowController;

namespace TelnoNo.Tests
{
	[Collection("app")]
	public class ViewsTests
	{
		readonly App app;
		public ViewsTests(App app) { this.app = app; }

		/// <summary>A table made by hand: a top, two legs, a lamp (cylinder) and a drawer (group).</summary>
		static DesignerDocumentData table()
		{
			// The table has five top-level objects and seven counting the drawer's two parts. The
			// details test expects these counts.
			DesignerDocumentData d = new DesignerDocumentData();
			d.objects.Add(new Block { name = "Top", z = 30, width = 48, height = 24, depth = 1 });
			d.objects.Add(new Block { name = "Leg", width = 2, height = 2, depth = 30 });
			d.objects.Add(new Block { name = "Leg", x = 46, width = 2, height = 2, depth = 30 });
			d.objects.Add(new Cylinder { name = "Lamp", x = 20, y = 8, z = 31, width = 8, height = 8, depth = 12 });
			Group g = new Group { name = "Drawer" };
			g.contents.Add(new Block { name = "Front", x = 10, z = 24, width = 28, height = 1, depth = 5 });
			g.contents.Add(new Block { name = "Bottom", x = 10, y = 1, z = 24, width = 28, height = 20, depth = 0.5 });
			// The children are linked before fitToContents sizes the group around the front and
			// bottom.
			g.linkChildren();
			g.fitToContents();
			d.objects.Add(g);
			return d;
		}

		/// <summary>Opens the table through File > Open, runs the test on its window, then closes it without saving.</summary>
		void withTable(Action<WC, DesignerBannersController> test)
		{
			// A new GUID in the name gives each run its own file.
			string path = Path.Combine(App.home, "table" + Guid.NewGuid().ToString("N") + ".tno");
			using (FileStream s = File.Create(path))
				table().write(s);
			// The answer is set only around the click and cleared straight away, so later tests
			// see real panels.
			NSPanelAnswers.openPanel = () => new[] { path };
			app.click(app.mainForm.menuItemOpen);
			NSPanelAnswers.openPanel = null;
			WC c = app.ui(() => DesignerBannersController.currentController());
			try
			{
				test(c, ((DesignerApplicationController)NSApplication.NSApp.@delegate()).bannersController);
			}
			finally
			{
				// Answering No to the alert closes the window without saving the test's changes
				// into the file.
				NSPanelAnswers.alert = (m, b) => DialogResult.No;
				app.click(app.mainForm.menuItemCloseDesign);
				NSPanelAnswers.alert = null;
			}
		}


		/// <summary>What a view's drawRect paints, as the control's Paint would have it.</summary>
		Bitmap paint(NSView view)
		{
			return app.ui(() =>
			{
				Bitmap bmp = new Bitmap(view.winControl.ClientSize.Width, view.winControl.ClientSize.Height);
				using (Graphics g = Graphics.FromImage(bmp))
					view.drawRect(g, new Rectangle(Point.Empty, bmp.Size));
				return bmp;
			});
		}

		/// <summary>
		/// Convert.ToString gives an empty string for a null cell, so empty cells compare as "".
		/// </summary>
		static string cell(DataGrid grid, int row, int column) { return Convert.ToString(grid[row, column]); }

		/// <summary>Presses and releases the left mouse button on a control, as a user's click does.</summary>
		static void click(Control c, int x, int y)
		{
			// A down and then an up at the same point make one full left click.
			foreach (string method in new[] { "OnMouseDown", "OnMouseUp" })
				c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		#region through the user interface
		[Fact]
		public void TwoDViewDrawsObjectsAndOriginOnlyWhenShown()
		{
			withTable((c, b) =>
			{
				DesignSettings s = app.ui(() => c.settings());
				app.ui(() => { c.fitDesignInWindow(); s.originX = 30; c.designerDocument().settingsChanged(); });
				// The top covers x 0 to 48 and y 0 to 24, so design point (44, 20) lies on it and
				// must not paint white.
				PointF top = Designer2DView.toPixel(s, app.ui(() => c.viewSize()).Height, 44, 20);
				Assert.NotEqual(Color.White.ToArgb(), paint(c.twoDView_).GetPixel((int)top.X, (int)top.Y).ToArgb());
				Color origin = paint(c.twoDView_).GetPixel(30, 2);
				// A pixel near the top at x 30, where the origin was put, must be clearly red: its
				// red must exceed its green by more than 60.
				Assert.True(origin.R - origin.G > 60, origin.ToString());
				// With the origin and coarse grid both off, the same pixel must paint white.
				app.ui(() => { s.showsOrigin = false; s.showsCoarseGrid = false; c.designerDocument().settingsChanged(); });
				Assert.Equal(Color.White.ToArgb(), paint(c.twoDView_).GetPixel(30, 2).ToArgb());
				app.ui(() => { s.scale = 1; s.originX = s.originY = 40; s.showsFineGrid = s.showsPrintArea = true; c.designerDocument().settingsChanged(); });
				Bitmap margins = paint(c.twoDView_);
				// At scale 1 with the print area shown, a pixel near the lower left edge must be
				// the DimGray of the margin.
				Assert.Equal(Color.DimGray.ToArgb(), margins.GetPixel(4, margins.Height - 49).ToArgb());
			});
		}

		[Fact]
		public void ThreeDStandInDrawsFacesAsTransparentAsSet()
		{
			withTable((c, b) =>
			{
				Bitmap opaque = paint(c.threeDView_);
				// This point sits an eighth of the height above the center. Its colour must change
				// once transparency is raised to 100.
				Point middle = new Point(opaque.Width / 2, opaque.Height / 2 - opaque.Height / 8);
				app.ui(() => { c.settings().transparency = 100; c.designerDocument().settingsChanged(); });
				Assert.NotEqual(opaque.GetPixel(middle.X, middle.Y).ToArgb(), paint(c.threeDView_).GetPixel(middle.X, middle.Y).ToArgb());
			});
		}

		[Fact]
		public void ViewMenuSelectsTabsAndTabClicksReachTheController()
		{
			withTable((c, b) =>
			{
				app.click(app.mainForm.menuItemMaterials);
				Assert.Same(c.materialsTab, app.ui(() => c.tabView_.selectedTabViewItem()));
				app.click(app.mainForm.menuItem2D);
				Assert.Same(c.twoDTab, app.ui(() => c.tabView_.selectedTabViewItem()));
				TextBox count = app.ui(() => (TextBox)c.objectHierarchyController_.countOfAllObjectsTextField.winControl);
				// The count is cleared and the tab is chosen on the TabControl itself, so a
				// refilled count of 7 shows the tab change reached the controller.
				app.ui(() => { count.Text = ""; ((TabControl)c.tabView_.winControl).SelectedTab = c.detailsTab.winTabPage; });
				Assert.Equal("7", app.ui(() => count.Text));
			});
		}

		[Fact]
		public void MaterialsListCountsKindsOfPartsAndQualifiesNames()
		{
			withTable((c, b) =>
			{
				app.click(app.mainForm.menuItemMaterials);
				DataGrid grid = (DataGrid)c.materialsView.winControl;
				// Row 1 groups the two legs: name Leg, count 2, kind B, and their size.
				Assert.Equal(new[] { "Leg", "2", "B", "2\" x 2\" x 30\"" }, app.ui(() => new[] { cell(grid, 1, 0), cell(grid, 1, 1), cell(grid, 1, 2), cell(grid, 1, 3) }));
				// Renaming the grouped row renames both legs in the document and in the hierarchy
				// grid, and one Undo puts both names back.
				app.ui(() => ((DataView)grid.DataSource).Table.Rows[1][0] = "Post");
				Assert.Equal("Top,Post,Post,Lamp,Drawer", app.ui(() => string.Join(",", c.designerDocument().documentData().objects.Select(o => o.name))));
				Assert.Equal("Post", app.ui(() => cell((DataGrid)c.objectHierarchyController_.objectHierarchyView_.winControl, 1, 0)));
				app.click(app.mainForm.menuItemUndo);
				Assert.Equal("Leg", app.ui(() => cell(grid, 1, 0)));
				app.ui(() => { c.materialsController_.fullyQualifyNamesCheckbox.setState(1); c.materialsController_.fullyQualifyNamesCheckbox.sendAction(); });
				// With qualified names on, the drawer's front is listed with its group's name
				// first, and a qualified name can be edited in place.
				Assert.Equal("Drawer.Front", app.ui(() => cell(grid, 3, 0)));
				app.ui(() => ((DataView)grid.DataSource).Table.Rows[3][0] = "Drawer.Face");
				Assert.Equal("Drawer.Face", app.ui(() => cell(grid, 3, 0)));
			});
		}

		[Fact]
		public void DetailsShowHierarchyAndCountsAndSelectRows()
		{
			withTable((c, b) =>
			{
				app.click(app.mainForm.menuItemDetails);
				DesignerHierarchyController h = c.objectHierarchyController_;
				DataGrid grid = (DataGrid)h.objectHierarchyView_.winControl;
				Assert.Equal(new[] { "5", "7" }, app.ui(() => new[] { h.countOfObjectsTextField.stringValue(), h.countOfAllObjectsTextField.stringValue() }));
				// Row 5 is the drawer's front, indented under the drawer, so it is trimmed before
				// comparing.
				Assert.Equal("Front", app.ui(() => cell(grid, 5, 0)).Trim());
				Func<string> selected = () => app.ui(() => c.selection.Count == 1 ? c.selection[0].name : null);
				Func<string> highlighted = () => app.ui(() => string.Join(",", Enumerable.Range(0, 7).Where(grid.IsSelected)));
				// A click on the text box of column 0 selects the first row, Top. A click inside
				// cell (5, 1) selects Front and makes row 5 both highlighted and current.
				app.ui(() => click(((DataGridTextBoxColumn)grid.TableStyles[0].GridColumnStyles[0]).TextBox, 2, 2));
				Assert.Equal(new[] { "Top", "0" }, new[] { selected(), highlighted() });
				app.ui(() => { Rectangle r = grid.GetCellBounds(5, 1); click(grid, r.X + 2, r.Y + 2); });
				Assert.Equal(new[] { "Front", "5", "5" }, new[] { selected(), highlighted(), app.ui(() => grid.CurrentRowIndex.ToString()) });
				app.click(app.mainForm.menuItemSelectAll);
				// After Select All no grid row is left highlighted.
				Assert.Equal("", highlighted());
			});
		}

		[Fact]
		public void CuttingDiagramToggleShowsDiagramAndKerfSliderSetsKerf()
		{
			withTable((c, b) =>
			{
				app.clickToolbar(app.mainForm.showsCuttingDiagramCheckbox);
				// The cutting diagram view and the kerf panel replace the 2D view and the
				// orientation buttons, and turning the mode off swaps them back.
				Assert.True(app.ui(() => c.twoDCuttingDiagramPluginView.winControl.Visible && !c.twoDPluginView.winControl.Visible && app.mainForm.KerfSliderPanel.Visible && !app.mainForm.orientationsView.Visible));
				Assert.Equal("Cutting Diagram Mode On", app.ui(() => app.mainForm.showsCuttingDiagramCheckbox.ToolTipText));
				app.ui(() => { b.sawKerfSlider.setDoubleValue(4500); b.sawKerfSlider.sendAction(); });
				// Kerf slider position 4500 gives a kerf of 1/16 inch, written "1/16"".
				Assert.Equal(1 / 16.0, app.ui(() => c.settings().sawKerf));
				Assert.Equal("1/16\"", app.ui(() => app.mainForm.sawKerfTextField.Text));
				app.clickToolbar(app.mainForm.showsCuttingDiagramCheckbox);
				Assert.False(app.ui(() => c.twoDCuttingDiagramPluginView.winControl.Visible || app.mainForm.KerfSliderPanel.Visible || !app.mainForm.orientationsView.Visible));
			});
		}

		[Fact]
		public void ZoomMenusSlidersAndExactChangeTheScale()
		{
			withTable((c, b) =>
			{
				// Zoom In doubles scale 1 to 2 (200%), and two Zoom Outs halve it to 0.5.
				app.click(app.mainForm.menuItemZoomIn);
				Assert.Equal("200%", app.ui(() => app.mainForm.zoomFormattedLabel.Text));
				app.click(app.mainForm.menuItemZoomOut);
				app.click(app.mainForm.menuItemZoomOut);
				Assert.Equal(0.5, app.ui(() => c.settings().scale));
				app.ui(() => { b.zoomSlider.setDoubleValue(380); b.zoomSlider.sendAction(); });
				// The zoom slider moves 100 per doubling with 300 at scale 1, so 380 gives 2^0.8.
				Assert.Equal(Math.Pow(2, 0.8), app.ui(() => c.settings().scale), 9);
				app.ui(() => { b.scaleExactnessButton.setState(1); b.scaleExactnessButton.sendAction(); });
				// With Exact on, 2^0.8 (about 1.74) goes to the nearest power of two, 2.
				Assert.Equal(2, app.ui(() => c.settings().scale));
				app.ui(() => { c.settings().availableUnits = 1; b.superZoomSlider.setDoubleValue(1); b.superZoomSlider.sendAction(); });
				Assert.Equal("microns", app.ui(() => c.settings().rulerUnits));
				// The super zoom's top end gives 25400, and Exact turns it into 32768, the nearest
				// power of two (2^15).
				Assert.Equal(32768, app.ui(() => c.settings().scale));
				// A step (track click, PageUp, PageDown) goes one unit each way, though Exact keeps the scale off the unit's mark.
				Action<double> step = d => app.ui(() => { b.superZoomSlider.setDoubleValue(b.superZoomSlider.doubleValue() + d); b.superZoomSlider.sendAction(); });
				step(-0.05);
				Assert.Equal("points", app.ui(() => c.settings().rulerUnits));
				step(0.05);
				Assert.Equal("microns", app.ui(() => c.settings().rulerUnits));
			});
		}

		[Fact]
		public void ToolbarFitsCentersDesignAndOrigin()
		{
			withTable((c, b) =>
			{
				app.ui(() => c.window().winForm.Size = new Size(500, 400));
				app.clickToolbar(app.mainForm.fitDesignInWindowButton);
				DesignSettings s = app.ui(() => c.settings());
				Size size = app.ui(() => c.viewSize());
				Assert.Equal(app.ui(() => c.twoDView_.scrollView.winControl.ClientSize), size);
				PointF a = Designer2DView.toPixel(s, size.Height, 0, 0), z = Designer2DView.toPixel(s, size.Height, 48, 24);
				// After fitting, the wider of the two ratios of the top's span to the room inside
				// the margins must be 1, so the design just fills one axis.
				Assert.Equal(1, Math.Max((z.X - a.X) / (size.Width - 2 * WC.FitMargin), (a.Y - z.Y) / (size.Height - 2 * WC.FitMargin)), 3);
				// The top's corners (0, 0) and (48, 24) must be centered on the view.
				Assert.Equal(new[] { size.Width / 2.0, size.Height / 2.0 }, new double[] { (a.X + z.X) / 2, (a.Y + z.Y) / 2 }, new Tolerance());
				app.clickToolbar(app.mainForm.moveOriginToCenterButton);
				Assert.Equal(new[] { size.Width / 2.0, size.Height / 2.0 }, app.ui(() => new[] { c.settings().originX, c.settings().originY }));
				app.clickToolbar(app.mainForm.centerDocumentObjectButton);
				DesignObject top = app.ui(() => c.designerDocument().documentData().objects[0]);
				// Centering the design moves the top to -24, -12, half its width and height, while
				// z stays at 30. Undo puts x back to 0.
				Assert.Equal(new[] { -24.0, -12, 30 }, new[] { top.x, top.y, top.z });
				app.click(app.mainForm.menuItemUndo);
				Assert.Equal(0, app.ui(() => c.designerDocument().documentData().objects[0].x));
			});
		}
		#endregion

		#region rules
		[Theory]
		[InlineData("Top", 1, 2, 4, 5, 0, 0, 1)]
		[InlineData("Bottom", -5, 2, 4, 5, 0, 0, -1)]
		[InlineData("Front", 1, 3, 4, 6, 0, -1, 0)]
		[InlineData("Back", -5, 3, 4, 6, 0, 1, 0)]
		[InlineData("Right", 2, 3, 5, 6, 1, 0, 0)]
		[InlineData("Left", -7, 3, 5, 6, -1, 0, 0)]
		public void ProjectionPerOrientationIsRightHandedSeenFromOutside(string orientation, double u, double v, double w, double h, double nx, double ny, double nz)
		{
			// The block spans x 1 to 5, y 2 to 6 and z 3 to 9. Top keeps u = x and v = y, while
			// Bottom gives u = -(1+4) = -5.
			RectangleD r = Designer2DView.project(new Block { x = 1, y = 2, z = 3, width = 4, height = 5, depth = 6 }, orientation);
			Assert.Equal(new[] { u, v, w, h }, new[] { r.x, r.y, r.width, r.height });
			double[] a, b;
			Designer2DView.axes(orientation, out a, out b);
			// The cross product of the two screen axes must point out of the face being viewed,
			// for example (0, 0, 1) for Top.
			Assert.Equal(new[] { nx, ny, nz }, new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] });
		}

		[Fact]
		public void MaterialsGroupByNameKindAndSizeAndQualifiedNamesSplitGroups()
		{
			Group g1 = new Group { name = "A" }, g2 = new Group { name = "B" };
			g1.contents.Add(new Block { name = "Side", width = 2 });
			g2.contents.Add(new Block { name = "Side", width = 2 });
			g1.linkChildren(); g2.linkChildren();
			List<DesignObject> all = new List<DesignObject> { g1, g1.contents[0], g2, g2.contents[0],
				new Block { name = "Side", width = 3 }, new Cylinder { name = "Side", width = 2 } };
			// Unqualified, the two width-2 blocks in groups A and B merge into one row of two,
			// while the other size and the cylinder get rows of their own. The groups themselves
			// form no row.
			List<DesignerBOMController.Row> rows = DesignerBOMController.rows(all, false);
			Assert.Equal(new[] { "Side 2 Block", "Side 1 Block", "Side 1 Cylinder" }, rows.ConvertAll(r => r.name + " " + r.count + " " + r.kind).ToArray());
			// Qualified names keep the grouped sides apart as A.Side and B.Side.
			Assert.Equal(new[] { "A.Side", "B.Side", "Side", "Side" }, DesignerBOMController.rows(all, true).ConvertAll(r => r.name).ToArray());
		}

		[Fact]
		public void CuttingLayoutPutsKerfBetweenPartsAndRows()
		{
			DesignObject a = new Block { width = 10, height = 5, depth = 1 }, b = new Block { width = 1, height = 5, depth = 10 }, c = new Block { width = 90, height = 4, depth = 1 };
			// The parts are given as c, a, b but placed as a, b, c. b goes at 10.25, which is a's
			// 10 plus the 0.25 kerf, and c starts a new row at 5.25, which is a's 5 plus the kerf.
			List<DesignerCuttingDiagramController.Piece> p = new DesignerCuttingDiagramController().layout(new[] { c, a, b }, 0.25);
			Assert.Equal(new object[] { a, 0.0, 0.0, b, 10.25, 0.0, c, 0.0, 5.25 },
				new object[] { p[0].part, p[0].x, p[0].y, p[1].part, p[1].x, p[1].y, p[2].part, p[2].x, p[2].y });
			Assert.Equal(new[] { 90.0, 4, 1 }, new[] { p[2].length, p[2].width, p[2].thickness });
		}

		[Fact]
		public void ZoomStepsSlidersAndExactScales()
		{
			// Scale 1 maps to 300, and each doubling adds 100. So 1/64 (2^-6) would be 300-600 =
			// -300 and is held at 0, and 512 (2^9) would be 1200 and is held at 1000.
			Assert.Equal(new[] { 300.0, 400, 0, 1000 }, Array.ConvertAll(new[] { 1, 2, 1 / 64.0, 512 }, DesignerBannersController.zoomSliderValue));
			Assert.Equal(4, DesignerBannersController.scaleForZoomSlider(500), 9);
			// With Exact, 0.3 goes to 0.25 and 1.4 goes to 1. Out-of-range values are held at the
			// maximum or minimum scale.
			Assert.Equal(new[] { 0.25, 1, WC.MaximumScale, WC.MinimumScale }, new[] { WC.limitScale(0.3, true), WC.limitScale(1.4, true), WC.limitScale(1e9, false), WC.limitScale(0, true) });
			Assert.Equal(1 / 63360.0, DesignerBannersController.scaleForSuperZoom(0), 12);
			Assert.Equal(1, DesignerBannersController.scaleForSuperZoom(0.5), 9);
			Assert.Equal(25400, DesignerBannersController.scaleForSuperZoom(1), 6);
			DesignSettings s = new DesignSettings { scale = 1, originX = 100, originY = 50 };
			// The view center (200, 150) stays in place while the scale goes from 1 to 2: origin x
			// becomes 200 - 2 × (200 - 100) = 0 and origin y becomes 150 - 2 × (150 - 50) = -50.
			WC.setScale(s, new Size(400, 300), 2);
			Assert.Equal(new[] { 2, 0, -50.0 }, new[] { s.scale, s.originX, s.originY });
		}

		[Fact]
		public void FitAndCenterArithmetic()
		{
			DesignSettings s = new DesignSettings();
			// A design 400/72 wide fits the 400 pixels inside the margins at scale 1.
			WC.fit(s, new Size(400 + 2 * WC.FitMargin, 300 + 2 * WC.FitMargin), new RectangleD(10, 20, 400 / 72.0, 100 / 72.0));
			Assert.Equal(new[] { 1, -700, -1320.0 }, new[] { s.scale, s.originX, s.originY }, new Tolerance());
			s.scaleExact = true;
			// An Exact fit of 2 by 2 into 300 by 300 must come out at scale 1.
			WC.fit(s, new Size(300, 300), new RectangleD(0, 0, 2, 2));
			Assert.Equal(1, s.scale);
			double[] d = WC.centeringOffset(new DesignObject[] { new Block { x = 2, y = 2, z = 2, width = 4, height = 4, depth = 6 } }, "Front");
			// The block's center is (4, 4, 5). A Front view leaves y alone, so the offset is (-4,
			// 0, -5).
			Assert.Equal(new[] { -4.0, 0, -5 }, d);
		}

		/// <summary>
		/// Values match within 0.001. Every hash is 0, so only Equals decides whether two values
		/// match.
		/// </summary>
		class Tolerance : IEqualityComparer<double>
		{
			public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-3; }
			public int GetHashCode(double a) { return 0; }
		}
		#endregion
	}
}
