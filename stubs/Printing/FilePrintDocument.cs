// Stand-in for the printer: the print queue that System.Drawing.Printing sends pages to (CUPS under
// Mono, where PrintDocument.Print and every PageSettings property fail while no printer is installed)
// and its Print and Page Setup dialogs. The pages are "printed" as PNG images into a folder.
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Printing
{
	/// <summary>
	/// A PrintDocument whose Print() writes each page as a PNG file (100 pixels an inch, so a page
	/// unit is a hundredth of an inch as on a printer) in printFolder(); it keeps its own page setup.
	/// </summary>
	public class FilePrintDocument : PrintDocument
	{
		/// <summary>The papers Page Setup offers (sizes in hundredths of an inch).</summary>
		public static readonly PaperSize[] paperSizes = {
			new PaperSize("Letter", 850, 1100), new PaperSize("Legal", 850, 1400), new PaperSize("Tabloid", 1100, 1700),
			new PaperSize("A4", 827, 1169), new PaperSize("A3", 1169, 1654) };

		public PaperSize paperSize = paperSizes[0];
		public bool landscape;
		public Margins margins = new Margins(100, 100, 100, 100);

		/// <summary>The folder pages go to: the PrintFolder app setting, else TelnoNo-Prints in the home folder.</summary>
		public static string printFolder()
		{
			string folder = ConfigurationManager.AppSettings["PrintFolder"];
			if (string.IsNullOrEmpty(folder))
				folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "TelnoNo-Prints");
			Directory.CreateDirectory(folder);
			return folder;
		}

		/// <summary>Prints every page the PrintPage handler draws, each into "name yyyyMMdd-HHmmss page N.png".</summary>
		public new void Print()
		{
			PrintEventArgs begin = new PrintEventArgs();
			OnBeginPrint(begin);
			if (begin.Cancel)
				return;
			Size size = landscape ? new Size(paperSize.Height, paperSize.Width) : new Size(paperSize.Width, paperSize.Height);
			Rectangle pageBounds = new Rectangle(Point.Empty, size);
			Rectangle marginBounds = Rectangle.FromLTRB(margins.Left, margins.Top, size.Width - margins.Right, size.Height - margins.Bottom);
			string stem = Path.Combine(printFolder(), DocumentName + " " + DateTime.Now.ToString("yyyyMMdd-HHmmss"));
			bool more = true;
			for (int page = 1; more; page++)
				using (Bitmap image = new Bitmap(size.Width, size.Height))
				{
					image.SetResolution(100, 100);
					using (Graphics g = Graphics.FromImage(image))
					{
						g.Clear(Color.White);
						PrintPageEventArgs e = new PrintPageEventArgs(g, marginBounds, pageBounds, DefaultPageSettings);
						OnPrintPage(e);
						if (e.Cancel)
							break;
						more = e.HasMorePages;
					}
					string file = stem + " page " + page + ".png";
					image.Save(file, ImageFormat.Png);
				}
			OnEndPrint(new PrintEventArgs());
		}

		/// <summary>Page Setup: a paper and an orientation; OK keeps them for the next print.</summary>
		public bool runPageSetup()
		{
			using (Form panel = dialog("Page Setup", "OK"))
			{
				ComboBox paper = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
				foreach (PaperSize p in paperSizes)
					paper.Items.Add(p.PaperName);
				paper.SelectedIndex = Math.Max(0, Array.IndexOf(paperSizes, paperSize));
				paper.SetBounds(90, 12, 150, 21);
				RadioButton portrait = new RadioButton { Text = "Portrait", Checked = !landscape };
				RadioButton wide = new RadioButton { Text = "Landscape", Checked = landscape };
				portrait.SetBounds(90, 44, 80, 20);
				wide.SetBounds(175, 44, 90, 20);
				panel.Controls.Add(new Label { Text = "Paper:", Bounds = new Rectangle(12, 15, 75, 20) });
				panel.Controls.Add(new Label { Text = "Orientation:", Bounds = new Rectangle(12, 46, 75, 20) });
				panel.Controls.AddRange(new Control[] { paper, portrait, wide });
				if (panel.ShowDialog() != DialogResult.OK)
					return false;
				paperSize = paperSizes[paper.SelectedIndex];
				landscape = wide.Checked;
				return true;
			}
		}

		/// <summary>The print panel: says where the pages go; Print goes on.</summary>
		public bool runPrintPanel()
		{
			using (Form panel = dialog("Print", "Print"))
			{
				panel.Controls.Add(new Label
				{
					Text = "Printer: PNG files (" + paperSize.PaperName + (landscape ? ", landscape" : ", portrait") + ") in\n" + printFolder(),
					Bounds = new Rectangle(12, 12, 296, 56)
				});
				return panel.ShowDialog() == DialogResult.OK;
			}
		}

		static Form dialog(string title, string okText)
		{
			Form panel = new Form
			{
				Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
				StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(320, 110), ShowInTaskbar = false
			};
			Button ok = new Button { Text = okText, DialogResult = DialogResult.OK, Bounds = new Rectangle(152, 78, 75, 23) };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(233, 78, 75, 23) };
			panel.Controls.AddRange(new Control[] { ok, cancel });
			panel.AcceptButton = ok;
			panel.CancelButton = cancel;
			return panel;
		}
	}
}
