using System;
using System.Globalization;
using NextStep;

namespace TelnoNo.DataModel
{
	public partial class DesignerBannersController
	{
		/// <summary>Kerf slider positions per inch (4500..27000 = 1/16" to 3/8").</summary>
		public const double KerfSliderPerInch = 72000;

		#region scale arithmetic
		/// <summary>The zoom slider (0..1000) in steps of 100 per doubling; 300 is 1:1 (100%).</summary>
		public static double zoomSliderValue(double scale) { return Math.Max(0, Math.Min(1000, 300 + 100 * Math.Log(scale, 2))); }

		public static double scaleForZoomSlider(double value) { return Math.Pow(2, (value - 300) / 100); }

		/// <summary>
		/// The super zoom slider (0..1) runs through the units from miles (left) to microns (right):
		/// at a unit's mark the scale shows one of it as large as an inch at 1:1, between marks the
		/// scale is in geometric proportion.
		/// </summary>
		public static double scaleForSuperZoom(double position)
		{
			double at = (1 - Math.Max(0, Math.Min(1, position))) * (DesignerUnits.names.Length - 1);
			int i = Math.Min((int)Math.Floor(at), DesignerUnits.names.Length - 2);
			double a = Math.Log(DesignerUnits.inchesPerUnit(DesignerUnits.names[i]), 2), b = Math.Log(DesignerUnits.inchesPerUnit(DesignerUnits.names[i + 1]), 2);
			return Math.Pow(2, -(a + (b - a) * (at - i)));
		}

		/// <summary>The saw kerf in the ruler units, to a 16th of an inch (4 decimals) at least.</summary>
		public static string kerfText(DesignSettings s)
		{
			DesignSettings fine = new DesignSettings { rulerUnits = s.rulerUnits, usesDecimals = s.usesDecimals, decimalDigits = Math.Max(4, s.decimalDigits) };
			return DesignerUnits.format(s.sawKerf, fine);
		}

		/// <summary>The scale as the zoom label shows it, e.g. "100%".</summary>
		public static string zoomText(double scale)
		{
			return (scale * 100).ToString("0.###", CultureInfo.InvariantCulture) + "%";
		}
		#endregion

		#region palettes
		/// <summary>
		/// The scale palette shows the current window's zoom, Exact, cutting diagram mode and saw
		/// kerf; the zoom controls are off while no design window is open.
		/// </summary>
		public void updateScalePalette()
		{
			DesignerDocumentWindowController c = currentController();
			zoomSlider.setEnabled(c != null);
			scaleExactnessButton.setEnabled(c != null);
			if (c == null)
			{
				zoomFormattedTextfield.setStringValue("");
				showsCuttingDiagramCheckbox.setState(0);
				scaleExactnessButton.setState(0);
				kerfSliderView.setIsVisible(false);
				return;
			}
			DesignSettings s = c.settings();
			zoomSlider.setDoubleValue(zoomSliderValue(s.scale));
			scaleExactnessButton.setState(s.scaleExact ? 1 : 0);
			zoomFormattedTextfield.setStringValue(zoomText(s.scale));
			showsCuttingDiagramCheckbox.setState(s.showsCuttingDiagram ? 1 : 0);
			kerfSliderView.setIsVisible(s.showsCuttingDiagram);
			sawKerfSlider.setDoubleValue(s.sawKerf * KerfSliderPerInch);
			sawKerfTextField.setStringValue(kerfText(s));
		}
		#endregion

		#region scale actions
		/// <summary>The zoom slider sets the current window's scale.</summary>
		public void zoomSliderAction(object sender)
		{
			DesignerDocumentWindowController c = currentController();
			if (c == null)
				return;
			c.zoomTo(scaleForZoomSlider(zoomSlider.doubleValue()));
			updateScalePalette();
		}

		/// <summary>Super zoom, the units slider: it picks the ruler units and zooms the current view to the scale that suits them.</summary>
		public void superZoomSliderAction(object sender)
		{
			unitsSliderChanged();
			DesignerDocumentWindowController c = currentController();
			if (c == null)
				return;
			c.zoomTo(scaleForSuperZoom(superZoomSlider.doubleValue()));
			updateScalePalette();
		}

		/// <summary>Exact: the scale keeps to powers of two (1:1 among them).</summary>
		public void scaleExactnessButtonAction(object sender)
		{
			DesignerDocumentWindowController c = currentController();
			if (c == null)
				return;
			c.settings().scaleExact = scaleExactnessButton.state() == 1;
			c.zoomTo(c.settings().scale);
			updateScalePalette();
		}

		public void fitDesignInWindowButtonAction(object sender)
		{
			DesignerDocumentWindowController c = currentController();
			if (c == null)
				return;
			c.fitDesignInWindow();
			updateScalePalette();
		}

		public void moveOriginToCenterAction(object sender)
		{
			DesignerDocumentWindowController c = currentController();
			if (c != null)
				c.moveOriginToCenter();
		}

		public void centerDocumentObjectButtonAction(object sender)
		{
			DesignerDocumentWindowController c = currentController();
			if (c != null)
				c.centerDesignOnOrigin();
		}
		#endregion

		#region cutting diagram
		/// <summary>The toolbar toggle shows the cutting diagram in the 2D tab, and the kerf slider.</summary>
		public void showsCuttingDiagramCheckboxAction(object sender)
		{
			DesignerDocumentWindowController c = currentController();
			if (c == null)
			{
				showsCuttingDiagramCheckbox.setState(0);
				return;
			}
			c.settings().showsCuttingDiagram = showsCuttingDiagramCheckbox.state() == 1;
			c.designerDocument().settingsChanged();
			updateScalePalette();
		}

		/// <summary>The kerf slider sets the saw kerf (1/16" to 3/8").</summary>
		public void sawKerfSliderAction(object sender)
		{
			DesignerDocumentWindowController c = currentController();
			if (c == null)
				return;
			c.settings().sawKerf = sawKerfSlider.doubleValue() / KerfSliderPerInch;
			c.designerDocument().settingsChanged();
			updateScalePalette();
		}
		#endregion
	}
}
