using NextStep;

namespace TelnoNo.DataModel
{
	// Placeholders for the actions of the views & scale palette that another branch implements
	// in this file; the units slider's action picks the ruler units.
	public partial class DesignerBannersController
	{
		public void updateScalePalette() { }
		public void zoomSliderAction(object sender) { }
		public void superZoomSliderAction(object sender) { unitsSliderChanged(); }
		public void scaleExactnessButtonAction(object sender) { }
		public void fitDesignInWindowButtonAction(object sender) { }
		public void moveOriginToCenterAction(object sender) { }
		public void centerDocumentObjectButtonAction(object sender) { }
		public void showsCuttingDiagramCheckboxAction(object sender) { }
		public void sawKerfSliderAction(object sender) { }
	}
}
