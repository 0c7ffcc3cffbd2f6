using System;
using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>The View menu's toggles and orientations; they act on the current design window as the palette does.</summary>
	public partial class DesignerApplicationController
	{
		#region view menu
		public void showsCoarseGridMenuAction(object sender) { changeViewSetting(s => s.showsCoarseGrid = !s.showsCoarseGrid); }
		public void showsFineGridMenuAction(object sender) { changeViewSetting(s => s.showsFineGrid = !s.showsFineGrid); }
		public void showsOriginMenuAction(object sender) { changeViewSetting(s => s.showsOrigin = !s.showsOrigin); }
		public void showsAllDimensionsCheckboxAction(object sender) { changeViewSetting(s => s.showsAllDimensions = !s.showsAllDimensions); }
		public void showsNamesCheckboxAction(object sender) { changeViewSetting(s => s.showsNames = !s.showsNames); }

		/// <summary>Front, Back, Right, Left, Bottom or Top (the item's title) becomes the view's orientation.</summary>
		public void changeViewMenuItemAction(object sender)
		{
			string orientation = ((NSMenuItem)sender).title();
			changeViewSetting(s => s.orientation = orientation);
		}

		/// <summary>Changes the current window's settings; the palette and the menu show the change.</summary>
		void changeViewSetting(Action<DesignSettings> edit)
		{
			bannersController.changeSettings(edit);
			bannersController.updateViewsPalette();
		}

		/// <summary>Checks the View menu's toggles and orientation as the current window's settings are.</summary>
		void showSettingState(NSMenuItem item)
		{
			DesignSettings s = bannersController == null ? null : bannersController.settings();
			if (s == null || item.action() == null)
				return;
			switch (item.action().name)
			{
				case "showsCoarseGridMenuAction:": item.setState(s.showsCoarseGrid ? 1 : 0); break;
				case "showsFineGridMenuAction:": item.setState(s.showsFineGrid ? 1 : 0); break;
				case "showsOriginMenuAction:": item.setState(s.showsOrigin ? 1 : 0); break;
				case "showsAllDimensionsCheckboxAction:": item.setState(s.showsAllDimensions ? 1 : 0); break;
				case "showsNamesCheckboxAction:": item.setState(s.showsNames ? 1 : 0); break;
				case "changeViewMenuItemAction:": item.setState(item.title() == s.orientation ? 1 : 0); break;
			}
		}
		#endregion
	}
}
