using System.Windows.Forms;

namespace TelnoNo.UI
{
	/// <summary>
	/// The inspector's tab control. Under Mono, setting TabPages[i] to a page that the control
	/// already holds first removes that page and then fails to move it ("Not a child control");
	/// this control puts such a page back at the index asked for, as .NET does.
	/// </summary>
	public class InspectorTabControl : TabControl
	{
		protected override Control.ControlCollection CreateControlsInstance()
		{
			return new PageCollection(this);
		}

		class PageCollection : TabControl.ControlCollection
		{
			public PageCollection(TabControl owner) : base(owner) { }

			public override void SetChildIndex(Control child, int newIndex)
			{
				if (!Contains(child))
					Add(child);
				base.SetChildIndex(child, newIndex);
				child.Visible = ((TabControl)Owner).SelectedIndex == newIndex;
			}
		}
	}
}
