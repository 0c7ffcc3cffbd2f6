using System.Windows.Forms;
using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>A palette: a panel of controls that is shown or hidden as a whole.</summary>
	public class DesignerInformationView : NSView
	{
		public DesignerInformationView(Panel panel, NSWindow window) : base(panel, window) { }

		public void setIsVisible(bool visible)
		{
			winControl.Visible = visible;
		}
	}
}
