using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using TelnoNo.DesIntObjModel.ObjectModel;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The settings kept with a design: what its views show, its units, grid, zoom and saw kerf.
	/// Lengths are in inches.
	/// </summary>
	public class DesignSettings
	{
		public bool showsCoarseGrid = true, showsFineGrid, showsOrigin = true, showsAllDimensions,
			showsNames = true, showsHidden, showsPrintArea, snapsToGrid, snapsToObjects;
		/// <summary>Coarse grid line every this many units (0.5 to 25).</summary>
		public double unitsPerCoarseGridLine = 1;
		/// <summary>Resolution grid lines per unit (1 to 32).</summary>
		public int fineGridLinesPerUnit = 4;
		/// <summary>The units lengths are shown and entered in, and those of the print scale.</summary>
		public string rulerUnits = "inches", calculatorUnits = "inches";
		/// <summary>0 American, 1 Metric, 2 Other: which units the popups offer.</summary>
		public int availableUnits;
		/// <summary>How many calculator units one printed inch stands for.</summary>
		public double printScale = 1;
		public bool showsLargerUnits, usesDecimals, lockUnits, linkedUnits;
		public int decimalDigits = 3;
		/// <summary>Top, Front, Right, Bottom, Back or Left.</summary>
		public string orientation = "Top";
		/// <summary>Zoom: screen pixels per inch is 72 times this.</summary>
		public double scale = 1;
		public bool scaleExact;
		/// <summary>Where the origin lies, in pixels from the view's lower-left corner.</summary>
		public double originX = 40, originY = 40;
		/// <summary>0 to 100 percent.</summary>
		public double transparency, fisheye;
		public bool goFast;
		public double sawKerf = 0.125;
		public bool showsCuttingDiagram;
	}

	/// <summary>
	/// The contents of a design: its top-level objects and its settings, read from and written to
	/// a design file as XML.
	/// </summary>
	[XmlRoot("design")]
	public class DesignerDocumentData
	{
		[XmlElement("object")] public List<DesignObject> objects = new List<DesignObject>();
		public DesignSettings settings = new DesignSettings();

		/// <summary>Every object of the design, groups and their contents included.</summary>
		public List<DesignObject> allObjects()
		{
			List<DesignObject> all = new List<DesignObject>();
			foreach (DesignObject o in objects)
				all.AddRange(o.allObjects());
			return all;
		}

		static readonly XmlSerializer serializer = new XmlSerializer(typeof(DesignerDocumentData));

		/// <summary>Writes the design as XML.</summary>
		public void write(Stream stream)
		{
			serializer.Serialize(stream, this);
		}

		/// <summary>Reads a design; throws InvalidDataException when the stream holds no design.</summary>
		public static DesignerDocumentData read(Stream stream)
		{
			DesignerDocumentData data;
			try
			{
				data = (DesignerDocumentData)serializer.Deserialize(stream);
			}
			catch (InvalidOperationException e)
			{
				throw new InvalidDataException("This file is not a TelnoNo design.", e);
			}
			foreach (DesignObject o in data.objects)
			{
				o.parent = null;
				o.linkChildren();
			}
			return data;
		}

		/// <summary>A deep copy, through the XML form.</summary>
		public DesignerDocumentData copy()
		{
			MemoryStream m = new MemoryStream();
			write(m);
			m.Position = 0;
			return read(m);
		}
	}
}
