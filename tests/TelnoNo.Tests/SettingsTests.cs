/*
 * Drives the Settings form, the View menu and the palette controls of the shared running app, and
 * checks that each change reaches the current design window's DesignSettings and shows again in
 * the other controls. Input is simulated by calling the controls' protected On... methods through
 * reflection, and each step runs through app.ui. Most tests use withDesign to open a fresh design
 * window with the Settings form before the steps and to close both afterwards. The theories at the
 * end call DesignerUnits.format and parse directly on settings built in memory.
 */
using System;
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
	/// xUnit runs the tests of one collection one at a time and gives them the same App fixture, so
	/// these tests share one main form and one Settings form.
	/// </summary>
	[Collection("app")]
	public class SettingsTests
	{
		readonly App app;
		public SettingsTests(App app) { this.app = app; }

		MainForm f { get { return app.mainForm; } }
		SettingsForm settingsForm { get { return app.mainForm._settingsForm; } }
		DesignerBannersController banners { get { return settingsForm._bannerController; } }
		/// <summary>
		/// This is looked up again on every read, so after another window becomes current it
		/// returns that window's settings.
		/// </summary>
		DesignSettings current { get { return DesignerBannersController.currentController().settings(); } }

		/// <summary>Raises a control's protected On... method, as a user's mouse or keyboard would.</summary>
		static void raise(Control c, string method, EventArgs e)
		{
			// The overload is chosen by the runtime type of the event arguments, so a KeyEventArgs
			// picks OnKeyDown(KeyEventArgs) and a MouseEventArgs picks the mouse overload.
			c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
		}

		static void press(Control c) { raise(c, "OnClick", EventArgs.Empty); }

		/// <summary>
		/// Value is set first because handlers read the new position from it. Setting Value alone
		/// does not raise Scroll, so OnScroll is called by hand.
		/// </summary>
		static void scroll(TrackBar t, int position) { t.Value = position; raise(t, "OnScroll", EventArgs.Empty); }

		/// <summary>Types text in a field (on its tab) and presses Enter.</summary>
		static void type(TextBox box, string text)
		{
			// Walks up the parent chain and selects every enclosing tab page, so a field on a
			// hidden tab becomes visible and able to take focus.
			for (Control c = box; c != null; c = c.Parent)
				if (c is TabPage)
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			box.FindForm().Activate();
			box.Focus();
			// Focus only succeeds for a visible control on an active form. The assertion stops a
			// test from typing into a field that never received focus.
			Assert.True(box.Focused);
			box.Text = text;
			// Text is only judged after Enter, so tests see what the form accepts or puts back
			// once the value is committed.
			raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		}

		/// <summary>Opens a new design window with the Settings form shown, runs the test, then closes both.</summary>
		void withDesign(Action<DesignerDocumentWindowController> test)
		{
			app.click(f.menuItemNew);
			// app.click on New makes the new window current, so currentController returns the
			// window this test created.
			DesignerDocumentWindowController c = app.ui(() => DesignerBannersController.currentController());
			try
			{
				app.ui(() => f.mnuItmSettings.PerformClick());
				app.ui(() => test(c));
			}
			finally
			{
				// The Settings form is hidden, not closed, so the same instance serves the next
				// test. The design window is closed even when an assertion fails.
				app.ui(() => { settingsForm.Hide(); c.window().close(); });
			}
		}

		[Fact]
		public void SettingsMenuShowsThePalettesClosingHidesThemAndCtrlTOpensTest()
		{
			// The second pass shows that closing only hides the form: the menu must show it again,
			// and it must not be disposed.
			for (int i = 0; i < 2; i++)
			{
				app.ui(() => f.mnuItmSettings.PerformClick());
				Assert.True(app.ui(() => settingsForm.Visible && banners.unitsPalette.winControl.Visible));
				app.ui(() => settingsForm.Close());
				Assert.True(app.ui(() => !settingsForm.Visible && !settingsForm.IsDisposed));
			}
			app.ui(() => f.mnuItmSettings.PerformClick());
			app.ui(() => raise(settingsForm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.T)));
			// Ctrl+T on the Settings form is expected to open a form of type test, and Ctrl+N to
			// add exactly one MDI child.
			Form monitor = app.ui(() => Application.OpenForms.OfType<test>().FirstOrDefault());
			Assert.NotNull(monitor);
			app.ui(() => raise(settingsForm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.N)));
			Form[] windows = app.ui(() => f.MdiChildren);
			Assert.Single(windows);
			app.ui(() => { monitor.Close(); settingsForm.Hide(); windows[0].Close(); });
		}

		[Fact]
		public void SettingsTextFieldsKeepTheirEditingKeys()
		{
			withDesign(c =>
			{
				// An object in the design gives Ctrl+A something to select. An empty selection and
				// an unhandled key then show that the keystroke stayed with the text field.
				c.designerDocument().documentData().objects.Add(new Block { name = "Top" });
				settingsForm.ActiveControl = settingsForm.calculatorMeasurementUnitsTextField;
				KeyEventArgs e = new KeyEventArgs(Keys.Control | Keys.A);
				raise(settingsForm, "OnKeyDown", e);
				Assert.False(e.Handled);
				Assert.Empty(c.selection);
			});
		}

		[Fact]
		public void ViewMenuAndPaletteTogglesKeepTheSameState()
		{
			withDesign(c =>
			{
				// Each tuple holds a View menu item, its palette checkbox and the setting both
				// should show. The loop flips the setting through the menu and flips it back
				// through the checkbox.
				var pairs = new[] {
					Tuple.Create(f.menuItemCoarseGrid, f.showsCoarseGridCheckbox, (Func<DesignSettings, bool>)(s => s.showsCoarseGrid)),
					Tuple.Create(f.menuItemPrecisionGrid, f.showsFineGridCheckbox, (Func<DesignSettings, bool>)(s => s.showsFineGrid)),
					Tuple.Create(f.menuItemOriginCrosshairs, f.showsOriginCheckbox, (Func<DesignSettings, bool>)(s => s.showsOrigin)),
					Tuple.Create(f.menuItemDimensions, f.showsAllDimensionsCheckbox, (Func<DesignSettings, bool>)(s => s.showsAllDimensions)),
					Tuple.Create(f.menuItemNames, f.showsNamesCheckbox, (Func<DesignSettings, bool>)(s => s.showsNames)) };
				foreach (var p in pairs)
				{
					bool before = p.Item3(current);
					NSApplication.NSApp.mainMenu().itemForMenuItem(p.Item1).TriggerClickEvent(EventArgs.Empty);
					Assert.Equal(!before, p.Item3(current));
					Assert.Equal(!before, p.Item2.Checked);
					press(p.Item2);
					// Menu checkmarks only follow the settings after validate, so it runs before
					// Item1.Checked is read.
					NSApplication.NSApp.mainMenu().validate();
					Assert.Equal(before, p.Item3(current));
					Assert.Equal(before, p.Item1.Checked);
				}
				press(f.showsHiddenCheckbox);
				press(f.showsPrintAreaCheckbox);
				Assert.True(current.showsHidden && current.showsPrintArea);
				// Hidden objects and the print area have no menu item in the list, so they are
				// only toggled from the palette. Any toggle marks the document as edited.
				Assert.True(c.designerDocument().isDocumentEdited());
			});
		}

		[Fact]
		public void OrientationFollowsTheViewMenuAndTheOrientationButtons()
		{
			withDesign(c =>
			{
				Assert.True(f.orientationsView.Visible);
				NSApplication.NSApp.mainMenu().itemForMenuItem(f.menuItemFront).TriggerClickEvent(EventArgs.Empty);
				Assert.Equal("Front", current.orientation);
				f.btnLeft.PerformClick();
				Assert.Equal("Left", current.orientation);
				// As with the grid items, the Left and Front checkmarks are only refreshed by
				// validate.
				NSApplication.NSApp.mainMenu().validate();
				Assert.True(f.menuItemLeft.Checked);
				Assert.False(f.menuItemFront.Checked);
			});
		}

		[Fact]
		public void UnitsControlsChangeHowLengthsAreShown()
		{
			withDesign(c =>
			{
				press(settingsForm.MetricUnitsChkBx);
				Assert.Equal(new[] { "Microns", "Millimeters", "Centimeters", "Meters", "Kilometers" }, settingsForm.rulerMeasurementUnitsCmbBx.Items.Cast<string>());
				Assert.False(settingsForm.AmericanUnitsChkBx.Checked);
				// 1 inch is 2.54 cm and is shown with three decimals. Picking index 1
				// (Millimeters) turns the same inch into 25.400mm.
				Assert.Equal("2.540cm", DesignerUnits.format(1, current));
				settingsForm.rulerMeasurementUnitsCmbBx.SelectedIndex = 1;
				Assert.Equal("25.400mm", DesignerUnits.format(1, current));
				// While the units are linked, the calculator combo follows the ruler combo.
				Assert.Equal("Millimeters", settingsForm.calculatorMeasurementCmbBx.Text);
				scroll(settingsForm.superZoomSlider, 400);
				Assert.Equal("feet", current.rulerUnits);
				// A track click or PageUp/PageDown steps by 50, half-way to the next mark: each way from feet, then back from yards.
				scroll(f._settingsForm.superZoomSlider, 350);
				Assert.Equal("yards", current.rulerUnits);
				scroll(f._settingsForm.superZoomSlider, 350);
				Assert.Equal("feet", current.rulerUnits);
				Assert.True(settingsForm.AmericanUnitsChkBx.Checked);
				Assert.Equal("Feet", settingsForm.rulerMeasurementUnitsCmbBx.Text);
				// 18 inches is 1.5 feet and is written as a fraction. With larger units shown,
				// 18.25 splits into 1 foot and 6 1/4 inches.
				Assert.Equal("1 1/2'", DesignerUnits.format(18, current));
				press(settingsForm.showsLargerUnitsCheckbox);
				Assert.Equal("1' 6 1/4\"", DesignerUnits.format(18.25, current));
				// After the stepper press the digits read 2. Without decimals, 18.3 still rounds
				// to the same 6 1/4" as 18.25.
				raise(settingsForm.decimalDigitsStepper, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 18, 0));
				Assert.Equal("2", settingsForm.decimalDigitsTextField.Text);
				Assert.Equal("1' 6 1/4\"", DesignerUnits.format(18.3, current));
				// "11" is refused and the field goes back to "2". "1" is accepted and reaches the
				// stepper's value.
				type(settingsForm.decimalDigitsTextField, "11");
				Assert.Equal("2", settingsForm.decimalDigitsTextField.Text);
				type(settingsForm.decimalDigitsTextField, "1");
				Assert.Equal(1.0, banners.decimalDigitsStepper._currentStepperValue);
				press(settingsForm.usesDecimalsCheckbox);
				// With decimals on and one digit, 18.3 inches is written as 1' 6.3".
				Assert.Equal("1' 6.3\"", DesignerUnits.format(18.3, current));
				// Unlinking enables the calculator combo. Index 3 is miles, and typing 48 sets the
				// print scale while the ruler units stay feet.
				press(settingsForm.linkedUnitsButton);
				Assert.True(settingsForm.calculatorMeasurementCmbBx.Enabled);
				settingsForm.calculatorMeasurementCmbBx.SelectedIndex = 3;
				type(settingsForm.calculatorMeasurementUnitsTextField, "48");
				Assert.Equal(Tuple.Create("miles", 48.0, "feet"), Tuple.Create(current.calculatorUnits, current.printScale, current.rulerUnits));
				// With units locked, a length typed in cm still parses, but the ruler units stay
				// feet. The theory at the end covers the unlocked case.
				press(settingsForm.lockUnitsCheckbox);
				double inches;
				Assert.True(DesignerUnits.parse("2 cm", current, out inches));
				Assert.Equal("feet", current.rulerUnits);
			});
		}

		[Fact]
		public void GridSlidersAndFieldsKeepInStepWithinTheirLimits()
		{
			withDesign(c =>
			{
				scroll(settingsForm.unitsPerCoarseGridLineSlider, 25);
				// The slider counts tenths: position 25 gives 2.5, and 12 gives position 120.
				Assert.Equal(2.5, current.unitsPerCoarseGridLine);
				Assert.Equal("2.5", settingsForm.unitsPerCoarseGridLineTextField.Text);
				type(settingsForm.unitsPerCoarseGridLineTextField, "12");
				Assert.Equal(Tuple.Create(12.0, 120), Tuple.Create(current.unitsPerCoarseGridLine, settingsForm.unitsPerCoarseGridLineSlider.Value));
				// One value below the range, one above it and one that is not a number are all
				// refused, and the field shows the last good value, "12.0".
				foreach (string refused in new[] { "0.4", "25.1", "x" })
				{
					type(settingsForm.unitsPerCoarseGridLineTextField, refused);
					Assert.Equal("12.0", settingsForm.unitsPerCoarseGridLineTextField.Text);
				}
				scroll(settingsForm.fineGridLinesPerUnitSlider, 16);
				Assert.Equal(Tuple.Create(16, "16"), Tuple.Create(current.fineGridLinesPerUnit, settingsForm.fineGridLinesPerUnitTextField.Text));
				type(settingsForm.fineGridLinesPerUnitTextField, "32");
				// 32 is accepted, then 33 and 0 are refused, so the slider and the field stay at
				// 32.
				type(settingsForm.fineGridLinesPerUnitTextField, "33");
				type(settingsForm.fineGridLinesPerUnitTextField, "0");
				Assert.Equal(Tuple.Create(32, 32, "32"), Tuple.Create(current.fineGridLinesPerUnit, settingsForm.fineGridLinesPerUnitSlider.Value, settingsForm.fineGridLinesPerUnitTextField.Text));
			});
		}

		[Fact]
		public void ThreeDSettingsAndSnapsAreSavedWithTheDesign()
		{
			// The file sits under App.home and is written by the design window's own document
			// before that window is closed.
			string file = Path.Combine(App.home, "settings.tno");
			withDesign(c =>
			{
				// Slider position 250 becomes transparency 25.0 and position 1000 becomes fisheye
				// 100.0, both tenths.
				scroll(f.transparencySlider, 250);
				scroll(f.fisheyeSlider, 1000);
				f.GoFastRdBtn.PerformClick();
				press(f.snapsToGridCheckbox);
				press(f.snapsToObjectsCheckbox);
				c.designerDocument().writeToFile(file, DesignerApplicationController.DesignFileType);
			});
			DesignerDocumentWindowController opened = null;
			try
			{
				// Reopening the file makes a new window current, whose settings and palette state
				// must match what was saved.
				app.ui(() => ((DesignerApplicationController)NSDocumentController.sharedDocumentController()).openDocumentWithContentsOfFile(file, true));
				opened = app.ui(() => DesignerBannersController.currentController());
				DesignSettings s = opened.settings();
				Assert.Equal(Tuple.Create(25.0, 100.0, true, true, true), Tuple.Create(s.transparency, s.fisheye, s.goFast, s.snapsToGrid, s.snapsToObjects));
				Assert.True(app.ui(() => f.GoFastRdBtn.Checked && f.snapsToObjectsCheckbox.Checked && f.transparencySlider.Value == 250));
			}
			finally
			{
				// opened stays null if the open step fails, and then there is no window to close.
				if (opened != null)
					app.ui(() => opened.window().close());
			}
		}

		[Fact]
		public void PalettesShowTheSettingsOfTheWindowThatBecomesCurrent()
		{
			withDesign(first =>
			{
				press(f.showsFineGridCheckbox);
				scroll(settingsForm.fineGridLinesPerUnitSlider, 3);
				press(settingsForm.OtherUnitsChkBx);
				// A second window gets default settings, so the palettes must drop the first
				// window's fine grid, three lines per unit and Picas.
				NSApplication.NSApp.sendAction("newDocumentAction:", null, null);
				DesignerDocumentWindowController second = DesignerBannersController.currentController();
				Assert.NotSame(first, second);
				Assert.False(f.showsFineGridCheckbox.Checked);
				Assert.Equal(new DesignSettings().fineGridLinesPerUnit, settingsForm.fineGridLinesPerUnitSlider.Value);
				Assert.Equal("Inches", settingsForm.rulerMeasurementUnitsCmbBx.Text);
				// A click on the first window's caption, as Mono hands it on (WM_NCLBUTTONDOWN, HTCAPTION).
				Form w = first.window().winForm;
				typeof(Form).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, new object[] { Message.Create(w.Handle, 0xA1, (IntPtr)2, IntPtr.Zero) });
				// Activating the first window must restore every one of its values in the palettes
				// and in the View menu.
				Assert.Same(first, DesignerBannersController.currentController());
				Assert.True(f.showsFineGridCheckbox.Checked && f.menuItemPrecisionGrid.Checked);
				Assert.Equal("3", settingsForm.fineGridLinesPerUnitTextField.Text);
				Assert.Equal("Picas", settingsForm.rulerMeasurementUnitsCmbBx.Text);
				second.window().close();
				first.window().close();
				// Once no design window is left, the fine grid box is cleared and the orientation
				// buttons are hidden.
				Assert.False(f.showsFineGridCheckbox.Checked || f.orientationsView.Visible);
			});
		}

		[Theory]
		[InlineData("inches", false, false, 3, 3.5, "3 1/2\"")]
		[InlineData("inches", false, false, 3, -0.5, "-1/2\"")]
		[InlineData("inches", true, false, 3, 40.5, "3' 4 1/2\"")]
		[InlineData("inches", true, false, 3, 23.99, "2' 0\"")]
		[InlineData("feet", true, false, 3, -6, "-6\"")]
		[InlineData("millimeters", false, false, 1, 1, "25.4mm")]
		public void LengthsAreWrittenAndReadBackInTheRulerUnits(string units, bool feetAndInches, bool decimals, int digits, double inches, string text)
		{
			// Locking the units stops parse from changing the ruler units while it reads the
			// formatted text back.
			DesignSettings s = new DesignSettings { rulerUnits = units, showsLargerUnits = feetAndInches, usesDecimals = decimals, decimalDigits = digits, lockUnits = true };
			Assert.Equal(text, DesignerUnits.format(inches, s));
			double back;
			Assert.True(DesignerUnits.parse(text, s, out back));
			// Both sides are formatted before comparing, because the text is rounded: 23.99 is
			// written "2' 0"" and reads back as 24.
			Assert.Equal(DesignerUnits.format(inches, s), DesignerUnits.format(back, s));
		}

		[Theory]
		[InlineData("12/16", 0.75)]
		[InlineData("1 12/16", 1.75)]
		[InlineData(".5", 0.5)]
		[InlineData("-1' 6\"", -18)]
		[InlineData("2'", 24)]
		[InlineData("25.4 mm", 1)]
		[InlineData("1 ft", 12)]
		[InlineData("1/0", double.NaN)]
		[InlineData("3 inches 2", double.NaN)]
		[InlineData("1' 2 cm", double.NaN)]
		public void TypedLengthsAreReadOrRefused(string text, double inches)
		{
			DesignSettings s = new DesignSettings { lockUnits = true };
			double read;
			// A NaN in the data marks text that parse must refuse. Otherwise the value read must
			// match to nine decimal places.
			Assert.Equal(!double.IsNaN(inches), DesignerUnits.parse(text, s, out read));
			if (!double.IsNaN(inches))
				Assert.Equal(inches, read, 9);
			// Locked default settings stay in inches even after "25.4 mm" or "1 ft" has been read.
			Assert.Equal("inches", s.rulerUnits);
		}

		[Theory]
		[InlineData(false, "25 mm", "millimeters", 1)]
		[InlineData(true, "25 mm", "inches", 0)]
		[InlineData(false, "3 yd", "yards", 0)]
		[InlineData(false, "3", "inches", 0)]
		public void AUnitTypedWithANumberBecomesTheRulerUnitUnlessLocked(bool locked, string text, string units, int group)
		{
			DesignSettings s = new DesignSettings { lockUnits = locked };
			double read;
			Assert.True(DesignerUnits.parse(text, s, out read));
			// In this data, millimeters make availableUnits 1, while yards, a bare number or a
			// locked reading leave it at 0.
			Assert.Equal(Tuple.Create(units, group), Tuple.Create(s.rulerUnits, s.availableUnits));
		}
	}
}
