using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The 2D view: the design seen from the window's orientation at its scale (72 * scale pixels
	/// to the inch), with the grids, the origin, names, dimensions, hidden objects and the print
	/// margins that the settings show. The origin lies originX, originY pixels from the view's
	/// lower-left corner; u runs to the right and v up.
	/// </summary>
	public class Designer2DView : NSView
	{
		public DesignerDocumentWindowController controller_;
		public NSScrollView scrollView;
		public Designer2DView(Control control, NSWindow window) : base(control, window) { }

		#region projection
		/// <summary>
		/// The world axes along the screen's right (u) and up (v) for an orientation, each a
		/// right-handed view from outside the design: Top x,y; Bottom -x,y; Front x,z; Back -x,z;
		/// Right y,z; Left -y,z.
		/// </summary>
		public static void axes(string orientation, out double[] u, out double[] v)
		{
			switch (orientation)
			{
				case "Bottom": u = new double[] { -1, 0, 0 }; v = new double[] { 0, 1, 0 }; break;
				case "Front": u = new double[] { 1, 0, 0 }; v = new double[] { 0, 0, 1 }; break;
				case "Back": u = new double[] { -1, 0, 0 }; v = new double[] { 0, 0, 1 }; break;
				case "Right": u = new double[] { 0, 1, 0 }; v = new double[] { 0, 0, 1 }; break;
				case "Left": u = new double[] { 0, -1, 0 }; v = new double[] { 0, 0, 1 }; break;
				default: u = new double[] { 1, 0, 0 }; v = new double[] { 0, 1, 0 }; break;
			}
		}

		/// <summary>The object's box seen from the orientation: u0..u1 across, v0..v1 up, in inches.</summary>
		public static RectangleD project(DesignObject o, string orientation)
		{
			double[] u, v;
			axes(orientation, out u, out v);
			double[] lo = { o.x, o.y, o.z }, hi = { o.x + o.width, o.y + o.height, o.z + o.depth };
			double u0, u1, v0, v1;
			along(u, lo, hi, out u0, out u1);
			along(v, lo, hi, out v0, out v1);
			return new RectangleD(u0, v0, u1 - u0, v1 - v0);
		}

		/// <summary>The extent of the box lo..hi along a signed world axis.</summary>
		static void along(double[] axis, double[] lo, double[] hi, out double min, out double max)
		{
			min = max = 0;
			for (int i = 0; i < 3; i++)
				if (axis[i] != 0)
				{
					double a = lo[i] * axis[i], b = hi[i] * axis[i];
					min = Math.Min(a, b);
					max = Math.Max(a, b);
				}
		}

		/// <summary>How near the object's front lies to the viewer, for drawing far objects first.</summary>
		static double nearness(DesignObject o, string orientation)
		{
			double[] u, v;
			axes(orientation, out u, out v);
			double[] w = { u[1] * v[2] - u[2] * v[1], u[2] * v[0] - u[0] * v[2], u[0] * v[1] - u[1] * v[0] };
			double near, far;
			along(w, new[] { o.x, o.y, o.z }, new[] { o.x + o.width, o.y + o.height, o.z + o.depth }, out far, out near);
			return near;
		}

		/// <summary>Whether a cylinder is seen along its upright (z) axis, as a circle.</summary>
		static bool seenAlongAxis(string orientation)
		{
			return orientation == "Top" || orientation == "Bottom" || orientation == null;
		}

		/// <summary>The bounds of the objects seen from the orientation; false when there are none.</summary>
		public static bool bounds(IEnumerable<DesignObject> objects, string orientation, out RectangleD r)
		{
			r = new RectangleD();
			bool any = false;
			foreach (DesignObject o in objects)
			{
				RectangleD p = project(o, orientation);
				r = any ? r.union(p) : p;
				any = true;
			}
			return any;
		}
		#endregion

		#region pixels
		/// <summary>Screen pixels per design inch.</summary>
		public static double pixelsPerInch(DesignSettings s) { return 72 * s.scale; }

		/// <summary>The pixel of a point u, v (inches) in a view of the given height.</summary>
		public static PointF toPixel(DesignSettings s, int viewHeight, double u, double v)
		{
			double k = pixelsPerInch(s);
			return new PointF((float)(s.originX + u * k), (float)(viewHeight - (s.originY + v * k)));
		}

		static RectangleF toPixels(DesignSettings s, int h, RectangleD r)
		{
			PointF a = toPixel(s, h, r.x, r.y + r.height), b = toPixel(s, h, r.x + r.width, r.y);
			return new RectangleF(a.X, a.Y, b.X - a.X, b.Y - a.Y);
		}
		#endregion

		#region drawing
		static readonly Font labelFont = new Font(FontFamily.GenericSansSerif, 8f);

		/// <summary>Draws the design and whatever the settings show, into a view of the given size.</summary>
		public static void draw(Graphics g, Size size, DesignerDocumentData data, IList<DesignObject> selection)
		{
			DesignSettings s = data.settings;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.Clear(Color.White);
			double unit = DesignerUnits.inchesPerUnit(s.rulerUnits);
			if (s.showsFineGrid)
				drawGrid(g, size, s, unit / Math.Max(1, s.fineGridLinesPerUnit), Color.FromArgb(230, 236, 245));
			if (s.showsCoarseGrid)
				drawGrid(g, size, s, unit * s.unitsPerCoarseGridLine, Color.FromArgb(176, 192, 216));
			if (s.showsPrintArea)
				drawPrintArea(g, size, s);
			if (s.showsOrigin)
			{
				PointF o = toPixel(s, size.Height, 0, 0);
				using (Pen p = new Pen(Color.Firebrick))
				{
					g.DrawLine(p, o.X, 0, o.X, size.Height);
					g.DrawLine(p, 0, o.Y, size.Width, o.Y);
					g.DrawEllipse(p, o.X - 5, o.Y - 5, 10, 10);
				}
			}
			List<DesignObject> parts = new List<DesignObject>();
			foreach (DesignObject o in data.allObjects())
				if (o.children().Count == 0 && (s.showsHidden || !hiddenInDesign(o)))
					parts.Add(o);
			parts.Sort((a, b) => nearness(a, s.orientation).CompareTo(nearness(b, s.orientation)));
			foreach (DesignObject o in parts)
				drawObject(g, size, s, o, selection.Contains(o) || selectedGroupHolds(selection, o));
			foreach (DesignObject o in parts)
				drawLabels(g, size, s, o);
			foreach (DesignObject o in selection)
				if (o.children().Count > 0)
					using (Pen p = new Pen(Color.RoyalBlue) { DashStyle = DashStyle.Dash })
					{
						RectangleF r = toPixels(s, size.Height, project(o, s.orientation));
						g.DrawRectangle(p, r.X, r.Y, r.Width, r.Height);
					}
		}

		/// <summary>Whether the object or a group holding it is hidden.</summary>
		public static bool hiddenInDesign(DesignObject o)
		{
			for (; o != null; o = o.parent)
				if (o.hidden)
					return true;
			return false;
		}

		static bool selectedGroupHolds(IList<DesignObject> selection, DesignObject o)
		{
			for (DesignObject p = o.parent; p != null; p = p.parent)
				if (selection.Contains(p))
					return true;
			return false;
		}

		static void drawObject(Graphics g, Size size, DesignSettings s, DesignObject o, bool selected)
		{
			RectangleD d = project(o, s.orientation);
			RectangleF r = toPixels(s, size.Height, d);
			bool hidden = hiddenInDesign(o);
			using (Brush fill = new SolidBrush(hidden ? Color.FromArgb(60, 200, 200, 200) : Color.FromArgb(110, 240, 210, 160)))
			using (Pen edge = new Pen(selected ? Color.RoyalBlue : hidden ? Color.Gray : Color.SaddleBrown, selected ? 3 : 1))
			{
				if (hidden)
					edge.DashStyle = DashStyle.Dot;
				if (o is Cylinder && seenAlongAxis(s.orientation))
				{
					g.FillEllipse(fill, r);
					g.DrawEllipse(edge, r.X, r.Y, r.Width, r.Height);
				}
				else
				{
					g.FillRectangle(fill, r);
					g.DrawRectangle(edge, r.X, r.Y, r.Width, r.Height);
				}
			}
		}

		/// <summary>The object's name in its middle and its width and height beside it, when shown.</summary>
		static void drawLabels(Graphics g, Size size, DesignSettings s, DesignObject o)
		{
			RectangleD d = project(o, s.orientation);
			RectangleF r = toPixels(s, size.Height, d);
			if (s.showsNames && o.name != "")
				using (StringFormat f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
					g.DrawString(o.name, labelFont, Brushes.Black, new PointF(r.X + r.Width / 2, r.Y + r.Height / 2), f);
			if (s.showsAllDimensions)
			{
				using (StringFormat f = new StringFormat { Alignment = StringAlignment.Center })
					g.DrawString(DesignerUnits.format(d.width, s), labelFont, Brushes.DarkGreen, new PointF(r.X + r.Width / 2, r.Bottom + 2), f);
				g.DrawString(DesignerUnits.format(d.height, s), labelFont, Brushes.DarkGreen, new PointF(r.Right + 2, r.Y + r.Height / 2 - 6));
			}
		}

		/// <summary>Grid lines every step inches, through the origin, unless closer than 4 pixels.</summary>
		static void drawGrid(Graphics g, Size size, DesignSettings s, double step, Color color)
		{
			double k = pixelsPerInch(s) * step;
			if (k < 4)
				return;
			using (Pen p = new Pen(color))
			{
				PointF o = toPixel(s, size.Height, 0, 0);
				for (double x = o.X - Math.Floor(o.X / k) * k; x <= size.Width; x += k)
					g.DrawLine(p, (float)x, 0, (float)x, size.Height);
				for (double y = o.Y - Math.Floor(o.Y / k) * k; y <= size.Height; y += k)
					g.DrawLine(p, 0, (float)y, size.Width, (float)y);
			}
		}

		/// <summary>A letter-size page (8.5" x 11", 1/2" margins) at the print scale, its printable area from the origin.</summary>
		static void drawPrintArea(Graphics g, Size size, DesignSettings s)
		{
			RectangleD area = printableArea(s);
			double m = area.width / 7.5 * 0.5;
			RectangleF page = toPixels(s, size.Height, new RectangleD(area.x - m, area.y - m, area.width + 2 * m, area.height + 2 * m));
			RectangleF inner = toPixels(s, size.Height, area);
			g.DrawRectangle(Pens.DimGray, page.X, page.Y, page.Width, page.Height);
			using (Pen p = new Pen(Color.DimGray) { DashStyle = DashStyle.Dash })
				g.DrawRectangle(p, inner.X, inner.Y, inner.Width, inner.Height);
		}

		/// <summary>
		/// The printable area of a letter page in design inches: 7.5" x 10", each printed inch
		/// standing for printScale calculator units, its lower-left corner at the origin.
		/// </summary>
		public static RectangleD printableArea(DesignSettings s)
		{
			double k = s.printScale * DesignerUnits.inchesPerUnit(s.calculatorUnits);
			return new RectangleD(0, 0, 7.5 * k, 10 * k);
		}

		public override void drawRect(Graphics g, Rectangle r)
		{
			if (controller_ == null || controller_.document() == null)
				return;
			draw(g, winControl.ClientSize, controller_.designerDocument().documentData(), controller_.selection);
		}
		#endregion
	}

	/// <summary>A rectangle in design inches: x, y its lower-left corner.</summary>
	public struct RectangleD
	{
		public double x, y, width, height;
		public RectangleD(double x, double y, double width, double height)
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}

		/// <summary>The smallest rectangle holding both.</summary>
		public RectangleD union(RectangleD r)
		{
			double x0 = Math.Min(x, r.x), y0 = Math.Min(y, r.y);
			return new RectangleD(x0, y0, Math.Max(x + width, r.x + r.width) - x0, Math.Max(y + height, r.y + r.height) - y0);
		}
	}
}
