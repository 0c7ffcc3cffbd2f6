using System.Windows.Forms;

namespace TelnoNo.UI
{
	/// <summary>
	/// The panel that the design window's views draw on: double-buffered and redrawn whole when it
	/// is resized.
	/// </summary>
	public class TestPanel : Panel
	{
		public TestPanel()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}
	}
}
