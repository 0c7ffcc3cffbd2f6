using System.Windows.Forms;
using NextStep;
using NextStep.Definitions;
using TelnoNo.DataModel;

namespace TelnoNo.UI
{
	/// <summary>
	/// The factory that NSApplication is handed: it holds the shared main and settings forms and
	/// gives each window controller the form (nib) it loads.
	/// </summary>
	public class ClassFactory : IClassFactory
	{
		static MainForm _sharedMainForm;
		static SettingsForm _sharedSettingsForm;

		public static void setSharedMainForm(MainForm form) { _sharedMainForm = form; }
		public static void setSharedSettingsForm(SettingsForm form) { _sharedSettingsForm = form; }
		public static MainForm sharedMainForm() { return _sharedMainForm; }

		/// <summary>
		/// The main form for the inspector controller, the settings form for the banners
		/// controller, a new design window (an MDI child of the main form) for a document window
		/// controller and a new preferences form for the preferences controller.
		/// </summary>
		public Form formForController(NSWindowController controller)
		{
			if (controller is DesignerInspectorController)
				return _sharedMainForm;
			if (controller is DesignerBannersController)
				return _sharedSettingsForm;
			if (controller is DesignerDocumentWindowController)
				return new DocumentUI((DesignerDocumentWindowController)controller, _sharedMainForm);
			return new PreferencesForm();
		}
	}
}
