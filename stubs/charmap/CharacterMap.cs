// Stand-in for Windows' Character Map (charmap.exe): a grid of characters; a click puts the chosen
// character on the clipboard.
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace CharMap
{
	/// <summary>The Character Map window: Latin, Greek and symbol characters in a grid.</summary>
	public class CharacterMap : Form
	{
		const int Columns = 20, Cell = 26;
		/// <summary>
		/// Only these fixed code-point ranges, drawn in one generic sans-serif font, are offered;
		/// Windows' Character Map lists the characters of whichever installed font the user picks,
		/// and it copies through its Select and Copy buttons rather than on a click.
		/// </summary>
		static readonly int[][] ranges = { new[] { 0x21, 0x7E }, new[] { 0xA1, 0x17F }, new[] { 0x391, 0x3C9 }, new[] { 0x2013, 0x2044 }, new[] { 0x2190, 0x2199 }, new[] { 0x2200, 0x2265 } };
		readonly string characters;
		readonly Panel grid = new Panel();
		readonly Label copied = new Label();
		int chosen = -1;

		public CharacterMap()
		{
			StringBuilder all = new StringBuilder();
			foreach (int[] r in ranges)
				for (int c = r[0]; c <= r[1]; c++)
				{
					UnicodeCategory kind = char.GetUnicodeCategory((char)c);
					if (kind != UnicodeCategory.OtherNotAssigned && kind != UnicodeCategory.Format && kind != UnicodeCategory.SpaceSeparator)
						all.Append((char)c);
				}
			characters = all.ToString();
			int rows = (characters.Length + Columns - 1) / Columns;
			Text = "Character Map";
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			grid.SetBounds(8, 8, Columns * Cell + 1, Math.Min(rows, 16) * Cell + 1);
			grid.AutoScroll = true;
			Panel cells = new Panel { Bounds = new Rectangle(0, 0, Columns * Cell + 1, rows * Cell + 1), BackColor = Color.White };
			cells.Paint += paintCells;
			cells.MouseClick += delegate (object sender, MouseEventArgs e) { choose(e.Y / Cell * Columns + e.X / Cell, cells); };
			grid.Controls.Add(cells);
			if (rows > 16)
				grid.Width += SystemInformation.VerticalScrollBarWidth;
			copied.SetBounds(8, grid.Bottom + 8, grid.Width, 40);
			copied.Font = new Font(Font.FontFamily, 11);
			copied.Text = "Click a character to copy it to the clipboard.";
			Controls.Add(grid);
			Controls.Add(copied);
			ClientSize = new Size(grid.Right + 8, copied.Bottom + 8);
		}

		void paintCells(object sender, PaintEventArgs e)
		{
			using (Font font = new Font(FontFamily.GenericSansSerif, 12))
			using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
				for (int i = 0; i < characters.Length; i++)
				{
					Rectangle cell = new Rectangle(i % Columns * Cell, i / Columns * Cell, Cell, Cell);
					if (i == chosen)
						e.Graphics.FillRectangle(SystemBrushes.Highlight, cell);
					e.Graphics.DrawRectangle(Pens.LightGray, cell);
					e.Graphics.DrawString(characters[i].ToString(), font, i == chosen ? SystemBrushes.HighlightText : Brushes.Black, cell, centred);
				}
		}

		/// <summary>Puts the character at <paramref name="index"/> on the clipboard and says which it is.</summary>
		void choose(int index, Control cells)
		{
			if (index < 0 || index >= characters.Length)
				return;
			chosen = index;
			char c = characters[index];
			Clipboard.SetDataObject(c.ToString(), true);
			copied.Text = string.Format("Copied {0}  (U+{1:X4})", c, (int)c);
			cells.Invalidate();
		}

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new CharacterMap());
		}
	}
}
