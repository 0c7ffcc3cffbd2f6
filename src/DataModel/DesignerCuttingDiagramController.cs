using System;
using System.Collections.Generic;
using NextStep;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// Works out the cutting diagram's layout: every part (block or cylinder, groups expanded)
	/// flattened to its largest face, laid out in rows with the saw kerf between neighbours and
	/// between rows.
	/// </summary>
	public class DesignerCuttingDiagramController : NSObject
	{
		/// <summary>Rows are at most this long (an 8-foot board), or as long as the longest part.</summary>
		public const double RowLength = 96;

		/// <summary>A part placed in the diagram: x, y its corner from the top-left, in inches.</summary>
		public class Piece
		{
			public DesignObject part;
			public double x, y, length, width, thickness;
		}

		/// <summary>
		/// Lays the parts out: longest side along the row, parts sorted widest first, a new row
		/// when the next part would pass the row length; kerf between parts and between rows.
		/// </summary>
		public List<Piece> layout(IEnumerable<DesignObject> objects, double kerf)
		{
			List<Piece> pieces = new List<Piece>();
			foreach (DesignObject o in objects)
			{
				if (o.children().Count > 0)
					continue;
				double[] d = { o.width, o.height, o.depth };
				Array.Sort(d);
				pieces.Add(new Piece { part = o, length = d[2], width = d[1], thickness = d[0] });
			}
			pieces.Sort((a, b) => b.width != a.width ? b.width.CompareTo(a.width) : b.length.CompareTo(a.length));
			double rowLength = RowLength;
			foreach (Piece p in pieces)
				rowLength = Math.Max(rowLength, p.length);
			double x = 0, y = 0, rowWidth = 0;
			foreach (Piece p in pieces)
			{
				if (x > 0 && x + p.length > rowLength)
				{
					y += rowWidth + kerf;
					x = 0;
					rowWidth = 0;
				}
				p.x = x;
				p.y = y;
				x += p.length + kerf;
				rowWidth = Math.Max(rowWidth, p.width);
			}
			return pieces;
		}
	}
}
