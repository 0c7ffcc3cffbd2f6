using System.Windows.Forms;
using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>A palette: a panel of controls that is shown or hidden as a whole.</summary>
	public class DesignerInformationView : NSView
	{
		public DesignerInformationView(Panel panel, NSWindow window) : base(panel, window) { }

		/// <summary>Shows or hides the palette.</summary>
		public void setIsVisible(bool visible)
		{
			setHidden(!visible);
		}
	}
}
