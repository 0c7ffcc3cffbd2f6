using System;
using System.Globalization;
using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The controller of the palettes (views &amp; scale, units, grid, kerf) and of the toolbar's
	/// view buttons. It acts on the current design window and shows its settings.
	/// </summary>
	public partial class DesignerBannersController : NSWindowController
	{
		public const string SaveDocToolbarItemIdentifier = "DesignerSaveDocToolbarItem";

		#region outlets
		public NSView controlView;
		public NSTextField calculatorLabelTextField, calculatorMeasurementUnitsTextField, decimalDigitsTextField,
			coarseGridLabelTextField, fineGridLabelTextField, sawKerfTextField, sawKerfMinimumTextField,
			sawKerfMaximumTextField, unitsPerCoarseGridLineTextField, fineGridLinesPerUnitTextField, zoomFormattedTextfield;
		public NSStepper decimalDigitsStepper;
		public NSSlider fisheyeSlider, fineGridLinesPerUnitSlider, superZoomSlider, zoomSlider, transparencySlider,
			unitsPerCoarseGridLineSlider, sawKerfSlider;
		public NSButton fitDesignInWindowButton, moveOriginToCenterButton, centerDocumentObjectButton, lockUnitsCheckbox,
			linkedUnitsButton, showsHiddenCheckbox, snapsToGridCheckbox, showsOriginCheckbox, showsFineGridCheckbox,
			showsPrintAreaCheckbox, snapsToObjectsCheckbox, showsCoarseGridCheckbox, showsNamesCheckbox,
			showsLargerUnitsCheckbox, usesDecimalsCheckbox, scaleExactnessButton, showsAllDimensionsCheckbox,
			showsCuttingDiagramCheckbox;
		public NSPopUpButton calculatorMeasurementUnitsPopup, rulerMeasurementUnitsPopup;
		public NSMatrix availableUnitsMatrix, performanceMatrix, orientation2DMatrix;
		public DesignerInformationView viewsPalette, unitsPalette, scalePalette, gridPalette, kerfSliderView,
			orientationsView, programmableView;
		#endregion

		/// <summary>The settings the palettes show while no design window is current.</summary>
		readonly DesignSettings paletteSettings_ = new DesignSettings();

		/// <summary>The window controller of the design window the user works in, or null.</summary>
		public static DesignerDocumentWindowController currentController()
		{
			NSWindow w = NSApplication.NSApp.currentWindow;
			return w == null ? null : w.windowController() as DesignerDocumentWindowController;
		}

		/// <summary>The current design window's settings, or the palettes' own while none is open.</summary>
		public DesignSettings settings()
		{
			DesignerDocumentWindowController c = currentController();
			return c == null ? paletteSettings_ : c.settings();
		}

		/// <summary>Changes the settings the palettes show; the current design is edited and redrawn.</summary>
		public void changeSettings(Action<DesignSettings> edit)
		{
			edit(settings());
			DesignerDocumentWindowController c = currentController();
			if (c != null)
				c.designerDocument().settingsChanged();
		}

		/// <summary>The palettes show the settings of each design window that becomes current.</summary>
		public override void windowDidLoad()
		{
			NSApplication.NSApp.mainForm().MdiChildActivate += delegate { updatePalettes(); };
		}

		/// <summary>Every palette shows the current design window's settings (or the palettes' own while none is open).</summary>
		public void updatePalettes()
		{
			updateScalePalette();
			updateViewsPalette();
			updateGridPalette();
			updateUnitsPalette();
		}

		static int state(bool on) { return on ? 1 : 0; }

		static bool isOn(object sender) { return ((NSButton)sender).state() == 1; }

		/// <summary>New ruler units; the popups offer their group and, unless the calculator units are chosen apart, those follow.</summary>
		static void setRulerUnits(DesignSettings s, string unit)
		{
			s.rulerUnits = unit;
			s.availableUnits = DesignerUnits.groupOf(unit);
			if (!s.linkedUnits)
				s.calculatorUnits = unit;
		}

		/// <summary>A unit's name as the popups show it ("Inches").</summary>
		static string unitTitle(string unit) { return char.ToUpperInvariant(unit[0]) + unit.Substring(1); }

		/// <summary>The unit with the name a popup shows.</summary>
		static string unitNamed(string title) { return DesignerUnits.names[Math.Max(0, Array.IndexOf(DesignerUnits.names, (title ?? "").ToLowerInvariant()))]; }

		#region palettes
		/// <summary>Shows the view toggles, orientation (whose buttons give way to the kerf slider in cutting diagram mode), transparency, fisheye, performance and snaps.</summary>
		public void updateViewsPalette()
		{
			DesignSettings s = settings();
			orientationsView.setIsVisible(currentController() != null && !s.showsCuttingDiagram);
			showsCoarseGridCheckbox.setState(state(s.showsCoarseGrid));
			showsFineGridCheckbox.setState(state(s.showsFineGrid));
			showsOriginCheckbox.setState(state(s.showsOrigin));
			showsAllDimensionsCheckbox.setState(state(s.showsAllDimensions));
			showsNamesCheckbox.setState(state(s.showsNames));
			showsHiddenCheckbox.setState(state(s.showsHidden));
			showsPrintAreaCheckbox.setState(state(s.showsPrintArea));
			snapsToGridCheckbox.setState(state(s.snapsToGrid));
			snapsToObjectsCheckbox.setState(state(s.snapsToObjects));
			transparencySlider.setDoubleValue(s.transparency / 100 * transparencySlider.maxValue());
			fisheyeSlider.setDoubleValue(s.fisheye / 100 * fisheyeSlider.maxValue());
			performanceMatrix.selectCellAtRowColumn(s.goFast ? 1 : 0, 0);
			for (int r = 0; r < 2; r++)
				for (int c = 0; c < 3; c++)
					if (orientation2DMatrix.cellAtRowColumn(r, c).winButton.Text == s.orientation)
						orientation2DMatrix.selectCellAtRowColumn(r, c);
		}

		/// <summary>Shows the coarse grid spacing and the resolution lines per unit.</summary>
		public void updateGridPalette()
		{
			DesignSettings s = settings();
			unitsPerCoarseGridLineSlider.setDoubleValue(s.unitsPerCoarseGridLine);
			unitsPerCoarseGridLineTextField.setDoubleValue(s.unitsPerCoarseGridLine);
			fineGridLinesPerUnitSlider.setDoubleValue(s.fineGridLinesPerUnit);
			fineGridLinesPerUnitTextField.setDoubleValue(s.fineGridLinesPerUnit);
			coarseGridLabelTextField.setStringValue(s.rulerUnits);
			fineGridLabelTextField.setStringValue(s.rulerUnits == "inches" ? "inch" : s.rulerUnits == "feet" ? "foot" : s.rulerUnits.TrimEnd('s'));
		}

		/// <summary>Shows the units offered and chosen, the print scale and how lengths are written.</summary>
		public void updateUnitsPalette()
		{
			DesignSettings s = settings();
			for (int r = 0; r < 3; r++)
				availableUnitsMatrix.cellAtRowColumn(r, 0).setState(state(r == s.availableUnits));
			availableUnitsMatrix.selectCellAtRowColumn(s.availableUnits, 0);
			foreach (NSPopUpButton popup in new[] { rulerMeasurementUnitsPopup, calculatorMeasurementUnitsPopup })
			{
				popup.removeAllItems();
				foreach (string unit in DesignerUnits.groups[s.availableUnits])
					popup.addItemWithTitle(unitTitle(unit));
			}
			rulerMeasurementUnitsPopup.selectItemWithTitle(unitTitle(s.rulerUnits));
			calculatorMeasurementUnitsPopup.selectItemWithTitle(unitTitle(s.calculatorUnits));
			calculatorMeasurementUnitsPopup.setEnabled(s.linkedUnits);
			calculatorMeasurementUnitsTextField.setDoubleValue(s.printScale);
			showsLargerUnitsCheckbox.setState(state(s.showsLargerUnits));
			usesDecimalsCheckbox.setState(state(s.usesDecimals));
			decimalDigitsStepper._currentStepperValue = s.decimalDigits;
			decimalDigitsTextField.setIntValue(s.decimalDigits);
			lockUnitsCheckbox.setState(state(s.lockUnits));
			linkedUnitsButton.setState(state(s.linkedUnits));
			superZoomSlider.setDoubleValue(1 - Array.IndexOf(DesignerUnits.names, s.rulerUnits) / (double)(DesignerUnits.names.Length - 1));
		}
		#endregion

		#region actions
		public void showsCoarseGridMenuAction(object sender) { bool on = isOn(sender); changeSettings(s => s.showsCoarseGrid = on); }
		public void showsFineGridMenuAction(object sender) { bool on = isOn(sender); changeSettings(s => s.showsFineGrid = on); }
		public void showsOriginMenuAction(object sender) { bool on = isOn(sender); changeSettings(s => s.showsOrigin = on); }
		public void showsAllDimensionsCheckboxAction(object sender) { bool on = isOn(sender); changeSettings(s => s.showsAllDimensions = on); }
		public void showsNamesCheckboxAction(object sender) { bool on = isOn(sender); changeSettings(s => s.showsNames = on); }
		public void showsHiddenCheckboxAction(object sender) { bool on = isOn(sender); changeSettings(s => s.showsHidden = on); }
		public void showsPrintAreaCheckboxAction(object sender) { bool on = isOn(sender); changeSettings(s => s.showsPrintArea = on); }
		public void snapsToGridMenuAction(object sender) { bool on = isOn(sender); changeSettings(s => s.snapsToGrid = on); }
		public void snapsToObjectsCheckboxAction(object sender) { bool on = isOn(sender); changeSettings(s => s.snapsToObjects = on); }

		/// <summary>The orientation button clicked in orientation2DMatrix sets the view's orientation.</summary>
		public void changeView(object sender)
		{
			string orientation = ((NSMatrix)sender).selectedCell().winButton.Text;
			changeSettings(s => s.orientation = orientation);
		}

		public void transparencySliderAction(object sender)
		{
			double percent = transparencySlider.doubleValue() / transparencySlider.maxValue() * 100;
			changeSettings(s => s.transparency = percent);
		}

		public void fisheyeSliderAction(object sender)
		{
			double percent = fisheyeSlider.doubleValue() / fisheyeSlider.maxValue() * 100;
			changeSettings(s => s.fisheye = percent);
		}

		/// <summary>Inform (row 0) or Go Fast (row 1).</summary>
		public void performanceButtonsAction(object sender)
		{
			bool fast = performanceMatrix.selectedRow() == 1;
			changeSettings(s => s.goFast = fast);
		}

		/// <summary>Coarse grid line every 0.5 to 25 units, from the slider or its field; the other follows.</summary>
		public void unitsPerCoarseGridLineAction(object sender)
		{
			double units = ((NSControl)sender).doubleValue();
			unitsPerCoarseGridLineSlider.setDoubleValue(units);
			unitsPerCoarseGridLineTextField.setDoubleValue(units);
			changeSettings(s => s.unitsPerCoarseGridLine = units);
		}

		/// <summary>1 to 32 resolution grid lines per unit, from the slider or its field; the other follows.</summary>
		public void fineGridLinesPerUnitAction(object sender)
		{
			int lines = (int)Math.Round(((NSControl)sender).doubleValue());
			fineGridLinesPerUnitSlider.setDoubleValue(lines);
			fineGridLinesPerUnitTextField.setDoubleValue(lines);
			changeSettings(s => s.fineGridLinesPerUnit = lines);
		}

		/// <summary>American, Metric or Other (the checkbox's Tag): the units the popups offer; the chosen units move to the nearest offered.</summary>
		public void availableUnitsMatrixAction(object sender)
		{
			int group = availableUnitsMatrix.selectedCell().tag();
			changeSettings(s =>
			{
				string calculator = DesignerUnits.nearest(s.calculatorUnits, group);
				setRulerUnits(s, DesignerUnits.nearest(s.rulerUnits, group));
				s.calculatorUnits = s.linkedUnits ? calculator : s.rulerUnits;
			});
			updateUnitsPalette();
			updateGridPalette();
		}

		/// <summary>The units lengths are shown and entered in.</summary>
		public void setRulerMeasurementUnitsAction(object sender)
		{
			string unit = unitNamed(rulerMeasurementUnitsPopup.titleOfSelectedItem());
			changeSettings(s => setRulerUnits(s, unit));
			updateUnitsPalette();
			updateGridPalette();
		}

		/// <summary>The units of the print scale calculator.</summary>
		public void setCalculatorMeasurementUnitsAction(object sender)
		{
			string unit = unitNamed(calculatorMeasurementUnitsPopup.titleOfSelectedItem());
			changeSettings(s => s.calculatorUnits = unit);
		}

		/// <summary>The print scale: 1" printed = this many calculator units; other text brings the old value back.</summary>
		public void calculatorMeasurementUnitsTextFieldAction(object sender)
		{
			double scale;
			if (double.TryParse(calculatorMeasurementUnitsTextField.stringValue(), NumberStyles.Float, CultureInfo.CurrentCulture, out scale) && scale > 0)
				changeSettings(s => s.printScale = scale);
			calculatorMeasurementUnitsTextField.setDoubleValue(settings().printScale);
		}

		/// <summary>Feet + Inches: lengths in inches or feet are written as feet and inches.</summary>
		public void showsLargerUnitsCheckboxAction(object sender) { bool on = isOn(sender); changeSettings(s => s.showsLargerUnits = on); }

		/// <summary>Use Decimals: American units are written with decimals instead of fractions.</summary>
		public void usesDecimalsCheckboxAction(object sender) { bool on = isOn(sender); changeSettings(s => s.usesDecimals = on); }

		/// <summary>Lock Units: a unit typed with a number leaves the ruler units alone.</summary>
		public void lockUnitsCheckboxAction(object sender) { bool on = isOn(sender); changeSettings(s => s.lockUnits = on); }

		/// <summary>Enables the calculator units popup; while it is off the calculator units are the ruler units.</summary>
		public void linkedUnitsButtonAction(object sender)
		{
			bool on = isOn(sender);
			changeSettings(s =>
			{
				s.linkedUnits = on;
				s.calculatorUnits = s.rulerUnits;
			});
			updateUnitsPalette();
		}

		/// <summary>Decimal digits (fractions of 2^digits for American units) from the stepper; the field follows.</summary>
		public void decimalDigitsStepperAction(object sender)
		{
			int digits = (int)decimalDigitsStepper._currentStepperValue;
			decimalDigitsTextField.setIntValue(digits);
			changeSettings(s => s.decimalDigits = digits);
		}

		/// <summary>Decimal digits typed in the field (0 to 10; other text brings the stepper's value back); the stepper follows.</summary>
		public void decimalDigitsTextFieldAction(object sender)
		{
			int digits;
			if (int.TryParse(decimalDigitsTextField.stringValue().Trim(), out digits) && digits >= 0 && digits <= 10)
			{
				decimalDigitsStepper._currentStepperValue = digits;
				changeSettings(s => s.decimalDigits = digits);
			}
			decimalDigitsTextField.setIntValue((int)decimalDigitsStepper._currentStepperValue);
		}

		/// <summary>
		/// The units slider (miles at its left end, microns at its right) picks the ruler units
		/// from DesignerUnits.names, the nearest mark; a step half-way between two marks (a click on
		/// the track, PageUp, PageDown) goes on to the next unit. The popups offer that unit's group.
		/// </summary>
		public void unitsSliderChanged()
		{
			int last = DesignerUnits.names.Length - 1;
			double at = (1 - superZoomSlider.doubleValue()) * last;
			// 0.001, a tenth of a slider position, settles only a tie: away from the current unit.
			string unit = DesignerUnits.names[(int)Math.Round(at + 0.001 * Math.Sign(at - Array.IndexOf(DesignerUnits.names, settings().rulerUnits)))];
			changeSettings(s => setRulerUnits(s, unit));
			updateUnitsPalette();
			updateGridPalette();
		}
		#endregion
	}
}
