// Stand-in for DataDynamics.ActiveReports.Interop.SystemPrinter: a print job whose pages the caller
// draws on Graphics between StartPage and EndPage; EndJob sends the drawn pages to the named printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace DataDynamics.ActiveReports.Interop
{
	public partial class SystemPrinter : IDisposable
	{
		const float Dpi = 300f;
		readonly List<Bitmap> pages = new List<Bitmap>();
		Bitmap current;
		string jobName = "";

		public string PrinterName = "";
		public bool Landscape;
		public short Copies = 1;
		public bool Collate;
		public Graphics Graphics { get; private set; }

		public void StartJob(string documentName)
		{
			jobName = documentName;
			pages.Clear();
		}

		public void StartPage()
		{
			PrinterSettings ps = new PrinterSettings();
			if (!string.IsNullOrEmpty(PrinterName)) ps.PrinterName = PrinterName;
			PaperSize paper = ps.DefaultPageSettings.PaperSize;
			float w = paper.Width / 100f, h = paper.Height / 100f;
			if (Landscape) { float t = w; w = h; h = t; }
			// Unlike the library, whose Graphics draws straight on the printer, this stub draws
			// each page on a white 300 dpi bitmap sized to the printer's default paper, so text
			// and lines reach the printer as an image.
			current = new Bitmap((int)(w * Dpi), (int)(h * Dpi));
			current.SetResolution(Dpi, Dpi);
			Graphics = Graphics.FromImage(current);
			Graphics.Clear(Color.White);
		}

		public void EndPage()
		{
			Graphics.Dispose();
			Graphics = null;
			pages.Add(current);
			current = null;
		}

		public void EndJob()
		{
			using (PrintDocument pd = new PrintDocument())
			{
				pd.DocumentName = jobName;
				if (!string.IsNullOrEmpty(PrinterName)) pd.PrinterSettings.PrinterName = PrinterName;
				pd.PrinterSettings.Copies = Copies;
				pd.PrinterSettings.Collate = Collate;
				pd.DefaultPageSettings.Landscape = Landscape;
				pd.PrintController = new StandardPrintController();
				int index = 0;
				pd.PrintPage += delegate(object s, PrintPageEventArgs e)
				{
					Bitmap b = pages[index++];
					e.Graphics.PageUnit = GraphicsUnit.Display;
					e.Graphics.DrawImage(b, new RectangleF(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY, b.Width / Dpi * 100f, b.Height / Dpi * 100f));
					e.HasMorePages = index < pages.Count;
				};
				if (pages.Count > 0) pd.Print();
			}
			Dispose();
		}

		public void Dispose()
		{
			foreach (Bitmap b in pages) b.Dispose();
			pages.Clear();
		}
	}
}
