namespace TelnoNo.DataModel
{
	// The Preferences form names these controllers as the types of its fields; nothing else of
	// them is used.
	public class DesignerStationeryManager { }
	public class DesignerSnapManager { }
	public class DesignerRegistrationController { }
	public class DesignerLicensesManager { }
	public class DesignerRegistrationClientManager { }
	public class DesignerPreferencesController { }
}
