using NextStep;

namespace TelnoNo.DataModel
{
	public partial class DesignerApplicationController
	{
		#region views
		/// <summary>View > Zoom In: the current window's scale doubles.</summary>
		public void zoomInMenuAction(object sender)
		{
			DesignerBannersController.currentController().zoomBy(2);
			bannersController.updateScalePalette();
		}

		/// <summary>View > Zoom Out: the current window's scale halves.</summary>
		public void zoomOutMenuAction(object sender)
		{
			DesignerBannersController.currentController().zoomBy(0.5);
			bannersController.updateScalePalette();
		}

		/// <summary>View > Details, 2D, 3D, Materials: selects the tab of that name in the current window.</summary>
		public void selectRenderingModeMenuAction(object sender)
		{
			NSTabView tabs = DesignerBannersController.currentController().tabView_;
			foreach (NSTabViewItem item in tabs.tabViewItems())
				if (item.label() == ((NSMenuItem)sender).title())
					tabs.selectTabViewItemAtIndex(tabs.indexOfTabViewItem(item));
		}
		#endregion
	}
}
