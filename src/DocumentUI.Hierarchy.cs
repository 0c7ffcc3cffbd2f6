using NextStep;
using TelnoNo.DataModel;

namespace TelnoNo.UI
{
	public partial class DocumentUI
	{
		/// <summary>Makes the Details tab's hierarchy controller over objectHierarchyView_.</summary>
		void initializeHierarchyController()
		{
			_hierarchyController = (DesignerHierarchyController)new DesignerHierarchyController().init();
			_documentController.objectHierarchyController_ = _hierarchyController;
		}
	}
}
