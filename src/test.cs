using System.Drawing;
using System.Windows.Forms;
using TelnoNo.DataModel;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.UI
{
	/// <summary>
	/// The object monitor: a window that lists a design's objects and settings (empty when opened
	/// from the Settings form).
	/// </summary>
	public class test : Form
	{
		ListBox details = new ListBox();

		public test()
		{
			Text = "Object Monitor";
			ClientSize = new Size(420, 360);
			details.Dock = DockStyle.Fill;
			details.HorizontalScrollbar = true;
			Controls.Add(details);
		}

		/// <summary>Lists every object of the design, indented by depth, then its settings, and shows the window.</summary>
		public void DisplayObjectDetails(DesignerDocumentData data)
		{
			details.Items.Clear();
			foreach (DesignObject top in data.objects)
				foreach (DesignObject o in top.allObjects())
				{
					string indent = new string(' ', 4 * (o.qualifiedName().Split('.').Length - 1));
					details.Items.Add(string.Format("{0}{1} \"{2}\" at ({3}, {4}, {5}) size {6} x {7} x {8}",
						indent, o.kind, o.name, o.x, o.y, o.z, o.width, o.height, o.depth));
				}
			foreach (System.Reflection.FieldInfo f in typeof(DesignSettings).GetFields())
				details.Items.Add(f.Name + " = " + f.GetValue(data.settings));
			Show();
		}
	}
}
