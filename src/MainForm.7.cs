using NextStep;

namespace TelnoNo.UI
{
	public partial class MainForm
	{
		#region inspector controllers
		/// <summary>Hands the inspector controller the inspector's tab view.</summary>
		public void initializeInspectorController()
		{
		}

		public void initializeSmartObjectsManager()
		{
		}

		public void initializeRepeatController()
		{
		}

		public void initializeTop3DAngleController()
		{
		}

		public void initializeBottom3DAngleController()
		{
		}
		#endregion
	}
}
