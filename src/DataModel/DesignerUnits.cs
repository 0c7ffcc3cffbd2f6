using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TelnoNo.DataModel
{
	/// <summary>
	/// The measurement units of TelnoNo and the way lengths (kept in inches) are shown in them and
	/// read back.
	/// </summary>
	public static class DesignerUnits
	{
		/// <summary>Every unit from the smallest to the largest, as the units slider runs.</summary>
		public static readonly string[] names = { "microns", "points", "millimeters", "picas", "centimeters", "inches", "feet", "yards", "meters", "kilometers", "miles" };
		static readonly double[] inchesPer = { 1 / 25400.0, 1 / 72.0, 1 / 25.4, 1 / 6.0, 1 / 2.54, 1, 12, 36, 1 / 0.0254, 1000 / 0.0254, 63360 };
		static readonly string[] suffixes = { "µm", "pt", "mm", "pc", "cm", "\"", "'", "yd", "m", "km", "mi" };

		/// <summary>The units offered for American (0), Metric (1) and Other (2).</summary>
		public static readonly string[][] groups = {
			new[] { "inches", "feet", "yards", "miles" },
			new[] { "microns", "millimeters", "centimeters", "meters", "kilometers" },
			new[] { "points", "picas" } };

		static int index(string unit)
		{
			int i = Array.IndexOf(names, (unit ?? "").ToLowerInvariant());
			return i < 0 ? 5 : i;
		}

		/// <summary>How many inches one of the unit makes.</summary>
		public static double inchesPerUnit(string unit) { return inchesPer[index(unit)]; }

		/// <summary>Whether the unit is shown in fractions unless decimals are asked for.</summary>
		static bool american(string unit) { return Array.IndexOf(groups[0], unit) >= 0; }

		/// <summary>
		/// A length in the settings' ruler units: feet and inches when Feet + Inches is on (for
		/// inches and feet), fractions of 2^decimalDigits for American units unless Use Decimals is
		/// on, else decimalDigits decimals.
		/// </summary>
		public static string format(double inches, DesignSettings s)
		{
			string unit = s.rulerUnits;
			if (s.showsLargerUnits && (unit == "inches" || unit == "feet"))
			{
				int digits = Math.Max(0, Math.Min(10, s.decimalDigits));
				double step = s.usesDecimals ? Math.Pow(10, -digits) : 1.0 / (1L << digits);
				double a = Math.Round(Math.Abs(inches) / step) * step;
				string sign = inches < 0 && a > 0 ? "-" : "";
				int feet = (int)Math.Floor(a / 12 + 1e-9);
				string rest = number(Math.Max(0, a - feet * 12), "inches", s);
				return feet == 0 ? sign + rest + "\"" : sign + feet + "' " + rest + "\"";
			}
			return number(inches / inchesPerUnit(unit), unit, s) + suffixes[index(unit)];
		}

		static string number(double v, string unit, DesignSettings s)
		{
			int digits = Math.Max(0, Math.Min(10, s.decimalDigits));
			if (s.usesDecimals || !american(unit))
				return v.ToString("F" + digits, CultureInfo.InvariantCulture);
			long denominator = 1L << digits;
			long n = (long)Math.Round(Math.Abs(v) * denominator);
			long whole = n / denominator, num = n % denominator;
			string sign = v < 0 && n != 0 ? "-" : "";
			if (num == 0)
				return sign + whole;
			long d = denominator;
			while (num % 2 == 0) { num /= 2; d /= 2; }
			return sign + (whole == 0 ? "" : whole + " ") + num + "/" + d;
		}

		const string numberPattern = @"(?:\d+(?:\.\d*)?|\.\d+)";
		static readonly Regex lengthPattern = new Regex(
			@"^\s*(?<sign>-)?\s*(?:(?<feet>" + numberPattern + @")\s*'\s*)?(?:(?<whole>" + numberPattern + @")(?:\s+(?<num>\d+)\s*/\s*(?<den>\d+))?|(?<num>\d+)\s*/\s*(?<den>\d+))?\s*(?<unit>[a-zµ""']*)\s*$",
			RegexOptions.IgnoreCase);

		/// <summary>
		/// Reads a length such as 3' 4 1/2", -1/2, 4.5, 25 mm or 2 cm; a number without a unit is
		/// in the ruler units. A unit typed with the number becomes the ruler unit unless Lock
		/// Units is on. Returns false, leaving inches 0, for text it cannot read.
		/// </summary>
		public static bool parse(string text, DesignSettings s, out double inches)
		{
			inches = 0;
			Match m = lengthPattern.Match(text ?? "");
			if (!m.Success || (!m.Groups["feet"].Success && !m.Groups["whole"].Success && !m.Groups["num"].Success))
				return false;
			double value = m.Groups["whole"].Success ? double.Parse(m.Groups["whole"].Value, CultureInfo.InvariantCulture) : 0;
			if (m.Groups["num"].Success)
			{
				double den = double.Parse(m.Groups["den"].Value, CultureInfo.InvariantCulture);
				if (den == 0)
					return false;
				value += double.Parse(m.Groups["num"].Value, CultureInfo.InvariantCulture) / den;
			}
			double sign = m.Groups["sign"].Success ? -1 : 1;
			string unit = s.rulerUnits;
			string suffix = m.Groups["unit"].Value.ToLowerInvariant();
			if (m.Groups["feet"].Success)
			{
				if (suffix != "" && suffix != "\"" && suffix != "in")
					return false;
				inches = sign * (double.Parse(m.Groups["feet"].Value, CultureInfo.InvariantCulture) * 12 + value);
				return true;
			}
			if (suffix != "")
			{
				int i = Array.IndexOf(suffixes, suffix);
				if (i < 0) i = Array.IndexOf(names, suffix);
				if (i < 0 && suffix == "in") i = 5;
				if (i < 0 && suffix == "ft") i = 6;
				if (i < 0)
					return false;
				unit = names[i];
				if (!s.lockUnits && unit != s.rulerUnits)
				{
					s.rulerUnits = unit;
					s.availableUnits = groupOf(unit);
				}
			}
			inches = sign * value * inchesPerUnit(unit);
			return true;
		}

		/// <summary>The group (0 American, 1 Metric, 2 Other) that offers the unit.</summary>
		public static int groupOf(string unit)
		{
			for (int g = 0; g < groups.Length; g++)
				if (Array.IndexOf(groups[g], unit) >= 0)
					return g;
			return 0;
		}

		/// <summary>The unit of the group nearest in size to the given one (itself if the group offers it).</summary>
		public static string nearest(string unit, int group)
		{
			string best = groups[group][0];
			foreach (string u in groups[group])
				if (Math.Abs(Math.Log(inchesPerUnit(u) / inchesPerUnit(unit))) < Math.Abs(Math.Log(inchesPerUnit(best) / inchesPerUnit(unit))))
					best = u;
			return best;
		}
	}
}
