using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NextStep;

namespace TelnoNo.DataModel
{
	/// <summary>The cutting diagram: the parts laid out apart by the saw kerf, with names and sizes.</summary>
	public class Designer2DCuttingDiagram : NSView
	{
		public DesignerDocumentWindowController controller_;
		public NSScrollView scrollView;
		bool allowsDrop;
		public Designer2DCuttingDiagram(Control control, NSWindow window) : base(control, window) { }
		public void SetAllowsDrop(bool allows) { allowsDrop = allows; winControl.AllowDrop = allows; }

		static readonly Font labelFont = new Font(FontFamily.GenericSansSerif, 8f);
		const int Margin = 16;

		/// <summary>Draws the pieces scaled so that the rows fit the view's width.</summary>
		public static void draw(Graphics g, Size size, List<DesignerCuttingDiagramController.Piece> pieces, DesignSettings s)
		{
			g.Clear(Color.White);
			// Starts at RowLength so short layouts keep the row's scale; pieces reaching past it
			// shrink the scale to fit.
			double length = DesignerCuttingDiagramController.RowLength;
			foreach (DesignerCuttingDiagramController.Piece p in pieces)
				length = Math.Max(length, p.x + p.length);
			// One factor serves x and y, so proportions are kept. Max(1, …) keeps it positive when
			// the view is narrower than the margins. Example: width 432 and length 800 give (432 -
			// 32) / 800 = 0.5 px per unit.
			double k = Math.Max(1, size.Width - 2 * Margin) / length;
			g.DrawString("Saw kerf " + DesignerBannersController.kerfText(s), labelFont, Brushes.DimGray, Margin, 2);
			using (StringFormat f = new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
				foreach (DesignerCuttingDiagramController.Piece p in pieces)
				{
					RectangleF r = new RectangleF((float)(Margin + p.x * k), (float)(Margin + p.y * k), (float)(p.length * k), (float)(p.width * k));
					g.FillRectangle(Brushes.Wheat, r);
					g.DrawRectangle(Pens.SaddleBrown, r.X, r.Y, r.Width, r.Height);
					string text = p.part.name + "\n" + DesignerUnits.format(p.length, s) + " x " + DesignerUnits.format(p.width, s) + " x " + DesignerUnits.format(p.thickness, s);
					// The label box is at least 1 px, so a zero-size piece still gets its centred,
					// unclipped label.
					g.DrawString(text, labelFont, Brushes.Black, new RectangleF(r.X, r.Y, Math.Max(r.Width, 1), Math.Max(r.Height, 1)), f);
				}
		}

		public override void drawRect(Graphics g, Rectangle r)
		{
			// Nothing is drawn until a controller with a document is attached.
			if (controller_ == null || controller_.document() == null)
				return;
			DesignerDocumentData data = controller_.designerDocument().documentData();
			draw(g, winControl.ClientSize, controller_.cuttingDiagramController_.layout(data.allObjects(), data.settings.sawKerf), data.settings);
		}
	}
}
