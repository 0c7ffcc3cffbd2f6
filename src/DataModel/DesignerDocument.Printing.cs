using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using NextStep;
using Printing;

namespace TelnoNo.DataModel
{
	public partial class DesignerDocument
	{
		FilePrintDocument _printJob;
		int _printedPage;

		/// <summary>The document's print job: its page setup is kept from one print to the next.</summary>
		FilePrintDocument printJob()
		{
			if (_printJob == null)
			{
				_printJob = new FilePrintDocument();
				_printJob.PrintPage += printPage;
			}
			return _printJob;
		}

		/// <summary>Page Setup: the paper and orientation chosen are kept for the next print.</summary>
		public override void runPageLayout(object sender)
		{
			printJob().runPageSetup();
		}

		/// <summary>Prints the 2D drawing of the design, after the print panel when asked for.</summary>
		public override void printShowingPrintPanel(bool showPanels)
		{
			FilePrintDocument job = printJob();
			if (showPanels && !job.runPrintPanel())
				return;
			job.DocumentName = displayName();
			_printedPage = 0;
			job.Print();
		}

		/// <summary>The window whose 2D view is printed: the current one if it shows this design, else the first.</summary>
		DesignerDocumentWindowController printedController()
		{
			NSWindow current = NSApplication.NSApp.currentWindow;
			if (current != null && current.windowController() != null && current.windowController().document() == this)
				return (DesignerDocumentWindowController)current.windowController();
			return (DesignerDocumentWindowController)windowControllers()[0];
		}

		/// <summary>
		/// Draws one page: the 2D view's area at the print scale (one printed inch shows printScale
		/// calculator units), cut into as many pages as it takes, left to right, then down.
		/// </summary>
		void printPage(object sender, PrintPageEventArgs e)
		{
			Designer2DView view = printedController().twoDView_;
			Size area = view.winControl.ClientSize;
			DesignSettings s = documentData().settings;
			float pageUnitsPerPixel = (float)(100 / (72 * s.scale * s.printScale * DesignerUnits.inchesPerUnit(s.calculatorUnits)));
			Rectangle m = e.MarginBounds;
			SizeF part = new SizeF(m.Width / pageUnitsPerPixel, m.Height / pageUnitsPerPixel);
			int columns = Math.Max(1, (int)Math.Ceiling(area.Width / part.Width));
			int rows = Math.Max(1, (int)Math.Ceiling(area.Height / part.Height));
			PointF corner = new PointF(_printedPage % columns * part.Width, _printedPage / columns * part.Height);
			Graphics g = e.Graphics;
			GraphicsState state = g.Save();
			g.SetClip(m);
			g.TranslateTransform(m.Left, m.Top);
			g.ScaleTransform(pageUnitsPerPixel, pageUnitsPerPixel);
			g.TranslateTransform(-corner.X, -corner.Y);
			view.drawRect(g, Rectangle.Ceiling(new RectangleF(corner, part)));
			g.Restore(state);
			e.HasMorePages = ++_printedPage < columns * rows;
		}
	}
}
