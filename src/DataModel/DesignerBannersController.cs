using System;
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

		/// <summary>The window controller of the design window the user works in, or null.</summary>
		public static DesignerDocumentWindowController currentController()
		{
			NSWindow w = NSApplication.NSApp.currentWindow;
			return w == null ? null : w.windowController() as DesignerDocumentWindowController;
		}

		#region palettes
		public void updateViewsPalette() { }
		public void updateGridPalette() { }
		public void updateUnitsPalette() { }
		#endregion

		#region actions
		public void decimalDigitsStepperAction(object sender) { }
		public void calculatorMeasurementUnitsTextFieldAction(object sender) { }
		public void decimalDigitsTextFieldAction(object sender) { }
		public void fisheyeSliderAction(object sender) { }
		public void fineGridLinesPerUnitAction(object sender) { }
		public void lockUnitsCheckboxAction(object sender) { }
		public void linkedUnitsButtonAction(object sender) { }
		public void showsHiddenCheckboxAction(object sender) { }
		public void snapsToGridMenuAction(object sender) { }
		public void showsOriginMenuAction(object sender) { }
		public void showsFineGridMenuAction(object sender) { }
		public void showsPrintAreaCheckboxAction(object sender) { }
		public void snapsToObjectsCheckboxAction(object sender) { }
		public void showsCoarseGridMenuAction(object sender) { }
		public void showsNamesCheckboxAction(object sender) { }
		public void showsLargerUnitsCheckboxAction(object sender) { }
		public void usesDecimalsCheckboxAction(object sender) { }
		public void showsAllDimensionsCheckboxAction(object sender) { }
		public void transparencySliderAction(object sender) { }
		public void unitsPerCoarseGridLineAction(object sender) { }
		public void setCalculatorMeasurementUnitsAction(object sender) { }
		public void setRulerMeasurementUnitsAction(object sender) { }
		public void availableUnitsMatrixAction(object sender) { }
		public void performanceButtonsAction(object sender) { }
		public void changeView(object sender) { }
		#endregion
	}
}
