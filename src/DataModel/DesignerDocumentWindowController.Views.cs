using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	public partial class DesignerDocumentWindowController
	{
		/// <summary>The scales the views allow: a mile to a micron shown as large as an inch, in powers of two.</summary>
		public const double MinimumScale = 1 / 65536.0, MaximumScale = 32768;
		/// <summary>Pixels kept free around a design fitted in the window.</summary>
		public const int FitMargin = 20;

		#region views
		/// <summary>
		/// Puts the 2D and cutting diagram plug-in views into the 2D tab's containing view and the
		/// 3D plug-in view into the 3D one, each filling it, and shows the one the settings ask for.
		/// The drawing views fill their scroll views by docking, as the window's size changes:
		/// anchored inside a scrolling panel, they would grow by a scrollbar's width and keep it.
		/// </summary>
		public override void windowDidLoad()
		{
			twoDContainingView.addSubview(twoDPluginView);
			twoDContainingView.addSubview(twoDCuttingDiagramPluginView);
			threeDContainingView.addSubview(threeDPluginView);
			foreach (NSView v in new[] { twoDPluginView, twoDCuttingDiagramPluginView, threeDPluginView })
				v.setAutoresizingMask(18);
			twoDContainingView.HandleResizeEvent();
			threeDContainingView.HandleResizeEvent();
			foreach (NSView v in new NSView[] { twoDView_, threeDView_, twoDCuttingDiagram })
				v.winControl.Dock = DockStyle.Fill;
			showCuttingDiagram();
		}

		/// <summary>The 2D tab shows the cutting diagram while the setting is on, else the 2D view.</summary>
		public void showCuttingDiagram()
		{
			bool on = settings().showsCuttingDiagram;
			twoDCuttingDiagramPluginView.setHidden(!on);
			twoDPluginView.setHidden(on);
		}

		/// <summary>Tab view delegate: the chosen tab's contents are shown afresh.</summary>
		public void tabView_didSelectTabViewItem(NSTabView tabView, NSTabViewItem item)
		{
			if (item == materialsTab)
				materialsController_.reloadData();
			else if (item == detailsTab)
				objectHierarchyController_.reloadData();
			else
				item.view().setNeedsDisplay(true);
		}

		/// <summary>The size of the 2D view in pixels.</summary>
		public Size viewSize() { return twoDView_.winControl.ClientSize; }
		#endregion

		#region zoom
		/// <summary>A scale within the allowed range; with Exact, the nearest power of two (1:1 among them).</summary>
		public static double limitScale(double scale, bool exact)
		{
			if (exact)
				scale = Math.Pow(2, Math.Round(Math.Log(scale, 2)));
			return Math.Max(MinimumScale, Math.Min(MaximumScale, scale));
		}

		/// <summary>
		/// Sets the scale (limited, and rounded when Exact is on), keeping the design point at the
		/// view's centre in place.
		/// </summary>
		public static void setScale(DesignSettings s, Size view, double scale)
		{
			scale = limitScale(scale, s.scaleExact);
			double f = scale / s.scale;
			s.originX = view.Width / 2.0 - (view.Width / 2.0 - s.originX) * f;
			s.originY = view.Height / 2.0 - (view.Height / 2.0 - s.originY) * f;
			s.scale = scale;
		}

		/// <summary>Zooms this window's views by a factor (2 zooms in, 1/2 out).</summary>
		public void zoomBy(double factor)
		{
			zoomTo(settings().scale * factor);
		}

		/// <summary>Sets this window's scale.</summary>
		public void zoomTo(double scale)
		{
			setScale(settings(), viewSize(), scale);
			designerDocument().settingsChanged();
		}
		#endregion

		#region fit and center
		/// <summary>
		/// Scale and origin that show the bounds as large as the view allows, centred, FitMargin
		/// pixels free on each side; with Exact the scale is the power of two just below.
		/// </summary>
		public static void fit(DesignSettings s, Size view, RectangleD b)
		{
			double sx = b.width > 0 ? (view.Width - 2 * FitMargin) / (72 * b.width) : double.MaxValue;
			double sy = b.height > 0 ? (view.Height - 2 * FitMargin) / (72 * b.height) : double.MaxValue;
			double scale = Math.Min(sx, sy);
			if (scale == double.MaxValue)
				scale = s.scale;
			if (s.scaleExact)
				scale = Math.Pow(2, Math.Floor(Math.Log(scale, 2) + 1e-9));
			s.scale = limitScale(scale, false);
			s.originX = view.Width / 2.0 - (b.x + b.width / 2) * 72 * s.scale;
			s.originY = view.Height / 2.0 - (b.y + b.height / 2) * 72 * s.scale;
		}

		/// <summary>The parts the views draw (hidden ones only when shown).</summary>
		List<DesignObject> shownParts()
		{
			List<DesignObject> parts = new List<DesignObject>();
			foreach (DesignObject o in designerDocument().documentData().allObjects())
				if (o.children().Count == 0 && (settings().showsHidden || !Designer2DView.hiddenInDesign(o)))
					parts.Add(o);
			return parts;
		}

		/// <summary>Fit Design in Window: scale and origin so that the design fills the view.</summary>
		public void fitDesignInWindow()
		{
			RectangleD b;
			if (!Designer2DView.bounds(shownParts(), settings().orientation, out b))
				return;
			fit(settings(), viewSize(), b);
			designerDocument().settingsChanged();
		}

		/// <summary>Center Origin: the origin moves to the middle of the view.</summary>
		public void moveOriginToCenter()
		{
			settings().originX = viewSize().Width / 2.0;
			settings().originY = viewSize().Height / 2.0;
			designerDocument().settingsChanged();
		}

		/// <summary>
		/// The move (in x, y, z) that brings the centre of the objects, as seen from the
		/// orientation, onto the origin; depth is left alone.
		/// </summary>
		public static double[] centeringOffset(IEnumerable<DesignObject> objects, string orientation)
		{
			RectangleD b;
			double[] d = new double[3];
			if (!Designer2DView.bounds(objects, orientation, out b))
				return d;
			double[] u, v;
			Designer2DView.axes(orientation, out u, out v);
			double uc = b.x + b.width / 2, vc = b.y + b.height / 2;
			for (int i = 0; i < 3; i++)
				d[i] = -uc * u[i] - vc * v[i];
			return d;
		}

		/// <summary>Center Design on Origin: every top-level object moves so that the design's centre is the origin (undoable).</summary>
		public void centerDesignOnOrigin()
		{
			DesignerDocumentData data = designerDocument().documentData();
			double[] d = centeringOffset(data.objects, settings().orientation);
			designerDocument().change(delegate
			{
				foreach (DesignObject o in data.objects)
					o.moveBy(d[0], d[1], d[2]);
			});
		}
		#endregion
	}
}
