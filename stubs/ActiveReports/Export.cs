// Stand-in for the ActiveReports exports the program calls: PDF (DataDynamics.ActiveReports.Export.Pdf),
// writing each page's text, lines, boxes and pictures into a plain PDF file, and TIFF
// (DataDynamics.ActiveReports.Export.Tiff), writing each page as one picture of a multi-page TIFF file.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Export.Pdf
{
	public partial class PdfExport : IDisposable
	{
		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			using (FileStream fs = File.Create(filePath)) Export(document, fs);
		}

		public void Export(DataDynamics.ActiveReports.Document.Document document, Stream stream)
		{
			PdfWriter w = new PdfWriter(stream);
			lock (document.Pages)
				foreach (Page p in document.Pages) w.AddPage(p);
			w.Finish(document.Name);
		}

		public void Dispose() { }
	}

	/// <summary>Writes pages as PDF objects: base-14 fonts, text in WinAnsi, JPEG pictures.</summary>
	internal sealed partial class PdfWriter
	{
		readonly Stream stream;
		readonly List<long> offsets = new List<long>();
		readonly List<int> pageIds = new List<int>();
		readonly Dictionary<string, int> fonts = new Dictionary<string, int>();
		long position;
		const int PagesId = 1;

		internal PdfWriter(Stream stream)
		{
			this.stream = stream;
			offsets.Add(0); offsets.Add(0); // object 0 and the page tree, written last
			Write("%PDF-1.4\n");
		}

		void Write(string s) { WriteBytes(Latin1(s)); }

		void WriteBytes(byte[] b) { stream.Write(b, 0, b.Length); position += b.Length; }

		static byte[] Latin1(string s)
		{
			byte[] b = new byte[s.Length];
			// Any character above 255 is written as '?', so text outside Latin-1 does not survive
			// here. ActiveReports keeps it through the fonts it writes.
			for (int i = 0; i < s.Length; i++) b[i] = s[i] < 256 ? (byte)s[i] : (byte)'?';
			return b;
		}

		int NewObject() { offsets.Add(0); return offsets.Count - 1; }

		void BeginObject(int id) { offsets[id] = position; Write(id + " 0 obj\n"); }

		int WriteStream(string dict, byte[] data)
		{
			int id = NewObject();
			BeginObject(id);
			Write("<< " + dict + " /Length " + data.Length + " >>\nstream\n");
			WriteBytes(data);
			Write("\nendstream\nendobj\n");
			return id;
		}

		static string N(float v) { return v.ToString("0.###", CultureInfo.InvariantCulture); }

		static string Rgb(Color c) { return N(c.R / 255f) + " " + N(c.G / 255f) + " " + N(c.B / 255f); }

		string FontName(Font f)
		{
			string name = f.Name.ToLowerInvariant();
			string b = (f.Bold ? "Bold" : "") + (f.Italic ? "Oblique" : "");
			string pdf;
			if (name.Contains("courier") || name.Contains("mono") || name.Contains("consol")) pdf = "Courier" + (b.Length > 0 ? "-" + b : "");
			else if (name.Contains("times") || name.Contains("serif") && !name.Contains("sans")) pdf = b.Length == 0 ? "Times-Roman" : "Times-" + b.Replace("Oblique", "Italic");
			else pdf = "Helvetica" + (b.Length > 0 ? "-" + b : "");
			if (!fonts.ContainsKey(pdf)) fonts[pdf] = 0;
			return pdf;
		}

		internal void AddPage(Page page)
		{
			float H = page.Height * 72f;
			StringBuilder c = new StringBuilder();
			List<KeyValuePair<string, int>> images = new List<KeyValuePair<string, int>>();
			foreach (PageItem it in page.Items)
			{
				RectangleF r = it.Bounds;
				switch (it.Kind)
				{
					case PageItemKind.Text:
						WriteText(c, it, H);
						break;
					case PageItemKind.Line:
						c.Append(Rgb(it.LineColor)).Append(" RG ").Append(N(Math.Max(it.LineWeight, 0.1f) * 0.75f)).Append(" w ")
							.Append(N(r.X * 72)).Append(' ').Append(N(H - r.Y * 72)).Append(" m ").Append(N(it.X2 * 72)).Append(' ').Append(N(H - it.Y2 * 72)).Append(" l S\n");
						break;
					case PageItemKind.Rect:
					case PageItemKind.Ellipse:
						bool fill = it.Back.A != 0, stroke = it.LineColor.A != 0 && it.LineWeight > 0;
						if (!fill && !stroke) break;
						if (fill) c.Append(Rgb(it.Back)).Append(" rg ");
						if (stroke) c.Append(Rgb(it.LineColor)).Append(" RG ").Append(N(it.LineWeight * 0.75f)).Append(" w ");
						if (it.Kind == PageItemKind.Ellipse) Ellipse(c, r.X * 72, H - r.Bottom * 72, r.Width * 72, r.Height * 72);
						else c.Append(N(r.X * 72)).Append(' ').Append(N(H - r.Bottom * 72)).Append(' ').Append(N(r.Width * 72)).Append(' ').Append(N(r.Height * 72)).Append(" re ");
						c.Append(fill && stroke ? "B\n" : fill ? "f\n" : "S\n");
						break;
					case PageItemKind.Picture:
						int img = WriteImage(it.Image);
						string name = "Im" + img;
						images.Add(new KeyValuePair<string, int>(name, img));
						RectangleF k = it.Clip;
						c.Append("q ").Append(N(k.X * 72)).Append(' ').Append(N(H - k.Bottom * 72)).Append(' ').Append(N(k.Width * 72)).Append(' ').Append(N(k.Height * 72)).Append(" re W n ")
							.Append(N(r.Width * 72)).Append(" 0 0 ").Append(N(r.Height * 72)).Append(' ').Append(N(r.X * 72)).Append(' ').Append(N(H - r.Bottom * 72)).Append(" cm /").Append(name).Append(" Do Q\n");
						break;
				}
			}
			int content = WriteStream("", Latin1(c.ToString()));
			int pageId = NewObject();
			pageIds.Add(pageId);
			BeginObject(pageId);
			StringBuilder res = new StringBuilder("<< /Font << ");
			// Fonts are only named, never embedded, so every text font ends up as one of the
			// standard Courier, Times or Helvetica faces, chosen from words in its name.
			// ActiveReports instead writes the report's own fonts into the PDF.
			foreach (string f in fonts.Keys) res.Append("/F_" + f.Replace("-", "_") + " << /Type /Font /Subtype /Type1 /BaseFont /" + f + " /Encoding /WinAnsiEncoding >> ");
			res.Append(">> /XObject << ");
			foreach (KeyValuePair<string, int> kv in images) res.Append("/" + kv.Key + " " + kv.Value + " 0 R ");
			res.Append(">> >>");
			Write("<< /Type /Page /Parent " + PagesId + " 0 R /MediaBox [0 0 " + N(page.Width * 72) + " " + N(H) + "] /Contents " + content + " 0 R /Resources " + res + " >>\nendobj\n");
		}

		void WriteText(StringBuilder c, PageItem it, float H)
		{
			string font = FontName(it.Font);
			float size = it.Font.SizeInPoints;
			RectangleF r = it.Bounds;
			List<string> lines = PageItem.Lines(it.Text, it.Font, it.Angle != 0 ? 1000f : r.Width, it.Wrap);
			float lineH = PageItem.LineHeight(it.Font);
			float top = r.Y;
			if (it.VAlign == VerticalTextAlignment.Middle) top += (r.Height - lines.Count * lineH) / 2;
			else if (it.VAlign == VerticalTextAlignment.Bottom) top += r.Height - lines.Count * lineH;
			c.Append(Rgb(it.Fore)).Append(" rg ");
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i];
				float w = PageItem.MeasureText(line, it.Font, 1000f, false).Width;
				float x = r.X;
				if (it.Angle == 0 && it.Align == TextAlignment.Right) x = r.Right - w;
				else if (it.Angle == 0 && it.Align == TextAlignment.Center) x = r.X + (r.Width - w) / 2;
				float baseline = top + i * lineH + size * 0.9f / 72f;
				c.Append("BT /F_" + font.Replace("-", "_") + " " + N(size) + " Tf ");
				if (it.Angle != 0)
				{
					double a = it.Angle * Math.PI / 180;
					c.Append(N((float)Math.Cos(a))).Append(' ').Append(N((float)Math.Sin(a))).Append(' ').Append(N((float)-Math.Sin(a))).Append(' ').Append(N((float)Math.Cos(a)))
						.Append(' ').Append(N((r.X + r.Width / 2) * 72)).Append(' ').Append(N(H - (r.Bottom - r.Height / 2) * 72)).Append(" Tm ");
				}
				else c.Append(N(x * 72)).Append(' ').Append(N(H - baseline * 72)).Append(" Td ");
				c.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj ET\n");
			}
		}

		static void Ellipse(StringBuilder c, float x, float y, float w, float h)
		{
			const float k = 0.5523f;
			float cx = x + w / 2, cy = y + h / 2, rx = w / 2, ry = h / 2;
			c.Append(N(cx + rx)).Append(' ').Append(N(cy)).Append(" m ");
			c.Append(N(cx + rx)).Append(' ').Append(N(cy + ry * k)).Append(' ').Append(N(cx + rx * k)).Append(' ').Append(N(cy + ry)).Append(' ').Append(N(cx)).Append(' ').Append(N(cy + ry)).Append(" c ");
			c.Append(N(cx - rx * k)).Append(' ').Append(N(cy + ry)).Append(' ').Append(N(cx - rx)).Append(' ').Append(N(cy + ry * k)).Append(' ').Append(N(cx - rx)).Append(' ').Append(N(cy)).Append(" c ");
			c.Append(N(cx - rx)).Append(' ').Append(N(cy - ry * k)).Append(' ').Append(N(cx - rx * k)).Append(' ').Append(N(cy - ry)).Append(' ').Append(N(cx)).Append(' ').Append(N(cy - ry)).Append(" c ");
			c.Append(N(cx + rx * k)).Append(' ').Append(N(cy - ry)).Append(' ').Append(N(cx + rx)).Append(' ').Append(N(cy - ry * k)).Append(' ').Append(N(cx + rx)).Append(' ').Append(N(cy)).Append(" c h ");
		}

		int WriteImage(Image image)
		{
			MemoryStream ms = new MemoryStream();
			int w, h;
			lock (image)
			{
				w = image.Width; h = image.Height;
				using (Bitmap b = new Bitmap(w, h))
				{
					using (Graphics g = Graphics.FromImage(b)) { g.Clear(Color.White); g.DrawImage(image, 0, 0, w, h); }
					b.Save(ms, ImageFormat.Jpeg);
				}
			}
			return WriteStream("/Type /XObject /Subtype /Image /Width " + w + " /Height " + h + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode", ms.ToArray());
		}

		internal void Finish(string title)
		{
			offsets[PagesId] = position;
			StringBuilder kids = new StringBuilder();
			foreach (int id in pageIds) kids.Append(id).Append(" 0 R ");
			Write(PagesId + " 0 obj\n<< /Type /Pages /Kids [" + kids + "] /Count " + pageIds.Count + " >>\nendobj\n");
			int info = NewObject();
			BeginObject(info);
			Write("<< /Title (" + (title ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") /Producer (report stand-in) >>\nendobj\n");
			int catalog = NewObject();
			BeginObject(catalog);
			Write("<< /Type /Catalog /Pages " + PagesId + " 0 R >>\nendobj\n");
			long xref = position;
			StringBuilder x = new StringBuilder("xref\n0 " + offsets.Count + "\n0000000000 65535 f \n");
			for (int i = 1; i < offsets.Count; i++) x.Append(offsets[i].ToString("0000000000")).Append(" 00000 n \n");
			x.Append("trailer\n<< /Size " + offsets.Count + " /Root " + catalog + " 0 R /Info " + info + " 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			Write(x.ToString());
			stream.Flush();
		}
	}
}

namespace DataDynamics.ActiveReports.Export.Tiff
{
	public enum CompressionScheme { None = 0, Rle = 1, Ccitt3 = 2, Fax3 = 2, Ccitt4 = 3, Fax4 = 3, Lzw = 4 }

	/// <summary>Writes every page as a 200 dpi picture into one multi-page TIFF file (black and white for the fax schemes).</summary>
	public partial class TiffExport : IDisposable
	{
		public CompressionScheme CompressionScheme = CompressionScheme.Lzw;
		public float Dpi = 200f;

		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			using (FileStream fs = File.Create(filePath)) Export(document, fs);
		}

		public void Export(DataDynamics.ActiveReports.Document.Document document, Stream stream)
		{
			List<Page> pages;
			lock (document.Pages) pages = new List<Page>(document.Pages);
			bool bilevel = CompressionScheme == CompressionScheme.Fax3 || CompressionScheme == CompressionScheme.Fax4 || CompressionScheme == CompressionScheme.Rle;
			BinaryWriter w = new BinaryWriter(stream);
			w.Write((byte)'I'); w.Write((byte)'I'); w.Write((ushort)42);
			long nextIfdLink = w.BaseStream.Position;
			w.Write(0u);
			foreach (Page p in pages)
			{
				int width, height;
				byte[] data;
				using (Bitmap b = p.ToBitmap(Dpi)) data = Pixels(b, bilevel, out width, out height);
				long dataAt = w.BaseStream.Position;
				w.Write(data);
				if ((w.BaseStream.Position & 1) != 0) w.Write((byte)0);
				long resAt = w.BaseStream.Position;
				w.Write((uint)Dpi); w.Write(1u);
				long bpsAt = w.BaseStream.Position;
				if (!bilevel) { w.Write((ushort)8); w.Write((ushort)8); w.Write((ushort)8); w.Write((ushort)0); }
				long ifd = w.BaseStream.Position;
				w.Seek((int)nextIfdLink, SeekOrigin.Begin); w.Write((uint)ifd); w.Seek(0, SeekOrigin.End);
				// Compression is always written as 1, uncompressed, whatever CompressionScheme
				// holds. The scheme only decides between 1-bit and 24-bit pixels here, unlike
				// ActiveReports, which compresses the pages with the chosen scheme.
				List<uint[]> tags = new List<uint[]>
				{
					new uint[] { 256, 4, 1, (uint)width }, new uint[] { 257, 4, 1, (uint)height },
					bilevel ? new uint[] { 258, 3, 1, 1 } : new uint[] { 258, 3, 3, (uint)bpsAt },
					new uint[] { 259, 3, 1, 1 }, new uint[] { 262, 3, 1, bilevel ? 0u : 2u },
					new uint[] { 273, 4, 1, (uint)dataAt }, new uint[] { 277, 3, 1, bilevel ? 1u : 3u },
					new uint[] { 278, 4, 1, (uint)height }, new uint[] { 279, 4, 1, (uint)data.Length },
					new uint[] { 282, 5, 1, (uint)resAt }, new uint[] { 283, 5, 1, (uint)resAt }, new uint[] { 296, 3, 1, 2 }
				};
				w.Write((ushort)tags.Count);
				foreach (uint[] t in tags)
				{
					w.Write((ushort)t[0]); w.Write((ushort)t[1]); w.Write(t[2]);
					if (t[1] == 3 && t[2] == 1) { w.Write((ushort)t[3]); w.Write((ushort)0); } else w.Write(t[3]);
				}
				nextIfdLink = w.BaseStream.Position;
				w.Write(0u);
			}
			w.Flush();
		}

		static byte[] Pixels(Bitmap b, bool bilevel, out int width, out int height)
		{
			width = b.Width; height = b.Height;
			BitmapData bd = b.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			byte[] argb = new byte[bd.Stride * height];
			System.Runtime.InteropServices.Marshal.Copy(bd.Scan0, argb, 0, argb.Length);
			int stride = bd.Stride;
			b.UnlockBits(bd);
			if (bilevel)
			{
				int rowBytes = (width + 7) / 8;
				byte[] bits = new byte[rowBytes * height];
				for (int y = 0; y < height; y++)
					for (int x = 0; x < width; x++)
					{
						int i = y * stride + x * 4;
						if (argb[i] + argb[i + 1] + argb[i + 2] < 384) bits[y * rowBytes + x / 8] |= (byte)(0x80 >> (x % 8));
					}
				return bits;
			}
			byte[] rgb = new byte[width * height * 3];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
				{
					int i = y * stride + x * 4, o = (y * width + x) * 3;
					rgb[o] = argb[i + 2]; rgb[o + 1] = argb[i + 1]; rgb[o + 2] = argb[i];
				}
			return rgb;
		}

		public void Dispose() { }
	}
}
