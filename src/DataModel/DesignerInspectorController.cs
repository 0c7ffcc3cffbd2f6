using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The controller of the main window's inspector: its tabs and the controllers of the
	/// dimensions table, the repeat tab, the library and the rotate tab.
	/// </summary>
	public class DesignerInspectorController : NSWindowController
	{
		public Designer3DAngleController top3DAngleController, bottom3DAngleController;
		public DesignerSmartObjectsManager smartObjectsManager_;
		public DesignerRepeatController repeatController_;
		public DesignerDimensionsController dimensionsController;
		public NSTableView dimensionsView;
		public DesignerAutoCompletionFormatter autoCompletionFormatter_ = new DesignerAutoCompletionFormatter();

		/// <summary>The inspector shows the selection of the given design window.</summary>
		public static void selectionChanged(DesignerDocumentWindowController controller)
		{
		}
	}
}
