// Stands in for ComponentOne C1Excel (C1.C1Excel): a workbook of sheets, cells, styles, frozen rows and
// column widths kept in memory, read from and written to real .xls/.xlsx files through NPOI.
// Only the members the project calls; written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace C1.C1Excel
{
	/// <summary>How cells look: font, colours and number format (an Excel format string).</summary>
	public partial class XLStyle
	{
		internal readonly C1XLBook book;

		public XLStyle(C1XLBook book) { this.book = book; }

		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public string Format { get; set; }

		/// <summary>Turns a .NET format ("n", "p", "c", "d", ...) into the Excel format that shows the same.</summary>
		public static string FormatDotNetToXL(string fmt)
		{
			switch ((fmt ?? "").Trim())
			{
				case "n": case "N": return "#,##0.00";
				case "n0": case "N0": return "#,##0";
				case "p": case "P": return "0.00%";
				case "p0": case "P0": return "0%";
				case "c": case "C": return "$#,##0.00";
				case "f": case "F": return "0.00";
				case "d": return "m/d/yyyy";
				case "D": return "dddd, mmmm dd, yyyy";
				case "g": case "G": case "": return "General";
				default: return fmt;
			}
		}
	}

	public partial class XLCell
	{
		public object Value { get; set; }
		public XLStyle Style { get; set; }
	}

	public partial class XLRowCollection
	{
		private readonly XLSheet sheet;
		internal XLRowCollection(XLSheet sheet) { this.sheet = sheet; }

		/// <summary>Rows at the top that stay in view.</summary>
		public int Frozen { get; set; }
		public int Count { get { return sheet.RowCount; } }

		/// <summary>Inserts an empty row, moving the rows at and below it down one.</summary>
		public void Insert(int index) { sheet.InsertRow(index); }
	}

	public partial class XLColumn
	{
		/// <summary>Width in twips (-1: the default).</summary>
		public int Width { get; set; } = -1;
	}

	public partial class XLColumnCollection
	{
		internal readonly List<XLColumn> list = new List<XLColumn>();

		public int Frozen { get; set; }
		public int Count { get { return list.Count; } }

		public XLColumn this[int index]
		{
			get { while (list.Count <= index) list.Add(new XLColumn()); return list[index]; }
		}
	}

	public partial class XLSheet
	{
		internal readonly SortedDictionary<int, SortedDictionary<int, XLCell>> rows = new SortedDictionary<int, SortedDictionary<int, XLCell>>();
		private readonly XLRowCollection rowCollection;
		private readonly XLColumnCollection columns = new XLColumnCollection();

		internal XLSheet(string name) { Name = name; rowCollection = new XLRowCollection(this); }

		public string Name { get; set; }
		public XLRowCollection Rows { get { return rowCollection; } }
		public XLColumnCollection Columns { get { return columns; } }

		internal int RowCount { get { int n = 0; foreach (int r in rows.Keys) n = r + 1; return n; } }

		/// <summary>The cell at row, col (made on first use).</summary>
		public XLCell this[int row, int col]
		{
			get
			{
				SortedDictionary<int, XLCell> cells;
				if (!rows.TryGetValue(row, out cells)) rows[row] = cells = new SortedDictionary<int, XLCell>();
				XLCell cell;
				if (!cells.TryGetValue(col, out cell)) cells[col] = cell = new XLCell();
				return cell;
			}
		}

		internal void InsertRow(int index)
		{
			List<int> keys = new List<int>(rows.Keys);
			keys.Reverse();
			foreach (int r in keys)
				if (r >= index) { rows[r + 1] = rows[r]; rows.Remove(r); }
		}
	}

	public partial class XLSheetCollection
	{
		internal readonly List<XLSheet> list = new List<XLSheet>();

		public int Count { get { return list.Count; } }
		public XLSheet this[int index] { get { return list[index]; } }

		public XLSheet this[string name]
		{
			get { foreach (XLSheet s in list) if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s; return null; }
		}

		public XLSheet Add(string name) { XLSheet s = new XLSheet(name); list.Add(s); return s; }
		public XLSheet Add() { return Add("Sheet" + (list.Count + 1)); }
	}

	/// <summary>A workbook: starts with one empty sheet; Load reads a file, Save writes .xls (or .xlsx by extension).</summary>
	public partial class C1XLBook : IDisposable
	{
		private readonly XLSheetCollection sheets = new XLSheetCollection();

		public C1XLBook() { sheets.Add("Sheet1"); }

		public XLSheetCollection Sheets { get { return sheets; } }

		public void Clear() { sheets.list.Clear(); sheets.Add("Sheet1"); }

		public void Load(string fileName)
		{
			IWorkbook wb;
			using (FileStream fs = File.OpenRead(fileName)) wb = WorkbookFactory.Create(fs);
			sheets.list.Clear();
			for (int i = 0; i < wb.NumberOfSheets; i++)
			{
				ISheet src = wb.GetSheetAt(i);
				XLSheet sheet = sheets.Add(src.SheetName);
				for (int r = src.FirstRowNum; r <= src.LastRowNum; r++)
				{
					IRow row = src.GetRow(r);
					if (row == null) continue;
					foreach (ICell c in row.Cells)
					{
						XLCell cell = sheet[r, c.ColumnIndex];
						cell.Value = ReadValue(c, c.CellType);
						IFont f = c.CellStyle == null ? null : c.CellStyle.GetFont(wb);
						// Only a number format other than General and a bold font are carried into
						// the cell's XLStyle; colours, italics, borders and alignment are dropped,
						// and column widths are never read from the file, unlike C1Excel, which
						// loads cell styles and column widths along with the values.
						if (c.CellStyle != null && (c.CellStyle.DataFormat != 0 || (f != null && f.IsBold)))
						{
							XLStyle st = new XLStyle(this);
							if (c.CellStyle.DataFormat != 0) st.Format = c.CellStyle.GetDataFormatString();
							if (f != null && f.IsBold) st.Font = new Font(f.FontName, (float)f.FontHeightInPoints, FontStyle.Bold);
							cell.Style = st;
						}
					}
				}
				if (src.PaneInformation != null && src.PaneInformation.IsFreezePane())
				{
					sheet.Rows.Frozen = src.PaneInformation.HorizontalSplitPosition;
					sheet.Columns.Frozen = src.PaneInformation.VerticalSplitPosition;
				}
			}
			if (sheets.Count == 0) sheets.Add("Sheet1");
		}

		private static object ReadValue(ICell c, CellType type)
		{
			switch (type)
			{
				case CellType.Numeric: return DateUtil.IsCellDateFormatted(c) ? (object)c.DateCellValue : c.NumericCellValue;
				case CellType.Boolean: return c.BooleanCellValue;
				case CellType.String: return c.StringCellValue;
				case CellType.Formula: return ReadValue(c, c.CachedFormulaResultType);
				default: return null;
			}
		}

		public void Save(string fileName)
		{
			bool xlsx = fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase);
			IWorkbook wb = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
			Dictionary<XLStyle, ICellStyle> made = new Dictionary<XLStyle, ICellStyle>();
			ICellStyle dateStyle = null;
			foreach (XLSheet sheet in sheets.list)
			{
				ISheet dst = wb.CreateSheet(sheet.Name);
				foreach (KeyValuePair<int, SortedDictionary<int, XLCell>> r in sheet.rows)
				{
					IRow row = dst.CreateRow(r.Key);
					foreach (KeyValuePair<int, XLCell> c in r.Value)
					{
						ICell cell = row.CreateCell(c.Key);
						object v = c.Value.Value;
						if (v == null || v is DBNull) { }
						else if (v is bool) cell.SetCellValue((bool)v);
						else if (v is DateTime)
						{
							cell.SetCellValue((DateTime)v);
							if (dateStyle == null) { dateStyle = wb.CreateCellStyle(); dateStyle.DataFormat = wb.CreateDataFormat().GetFormat("m/d/yyyy"); }
							cell.CellStyle = dateStyle;
						}
						else if (v is string || v is char) cell.SetCellValue(v.ToString());
						else
						{
							try { cell.SetCellValue(Convert.ToDouble(v)); }
							catch (Exception) { cell.SetCellValue(v.ToString()); }
						}
						if (c.Value.Style != null) cell.CellStyle = MakeStyle(wb, c.Value.Style, made);
					}
				}
				for (int i = 0; i < sheet.Columns.Count; i++)
					if (sheet.Columns[i].Width > 0) dst.SetColumnWidth(i, Math.Min(255 * 256, sheet.Columns[i].Width * 256 / 105));
				if (sheet.Rows.Frozen > 0 || sheet.Columns.Frozen > 0) dst.CreateFreezePane(sheet.Columns.Frozen, sheet.Rows.Frozen);
			}
			using (FileStream fs = File.Create(fileName)) wb.Write(fs);
			wb.Close();
		}

		private static ICellStyle MakeStyle(IWorkbook wb, XLStyle s, Dictionary<XLStyle, ICellStyle> made)
		{
			ICellStyle cs;
			if (made.TryGetValue(s, out cs)) return cs;
			cs = wb.CreateCellStyle();
			if (!string.IsNullOrEmpty(s.Format)) cs.DataFormat = wb.CreateDataFormat().GetFormat(s.Format);
			if (s.Font != null || !s.ForeColor.IsEmpty)
			{
				IFont f = wb.CreateFont();
				if (s.Font != null)
				{
					f.FontName = s.Font.Name;
					f.FontHeightInPoints = s.Font.SizeInPoints;
					f.IsBold = s.Font.Bold;
					f.IsItalic = s.Font.Italic;
				}
				if (!s.ForeColor.IsEmpty) f.Color = ColorIndex(wb, s.ForeColor);
				cs.SetFont(f);
			}
			if (!s.BackColor.IsEmpty)
			{
				cs.FillForegroundColor = ColorIndex(wb, s.BackColor);
				cs.FillPattern = FillPattern.SolidForeground;
			}
			made[s] = cs;
			return cs;
		}

		/// <summary>The palette index nearest the colour.</summary>
		private static short ColorIndex(IWorkbook wb, Color c)
		{
			HSSFWorkbook h = wb as HSSFWorkbook;
			if (h != null)
			{
				HSSFColor found = h.GetCustomPalette().FindSimilarColor(c.R, c.G, c.B);
				if (found != null) return found.Indexed;
			}
			short best = IndexedColors.Black.Index;
			int bestDist = int.MaxValue;
			foreach (KeyValuePair<int, HSSFColor> kv in HSSFColor.GetIndexHash())
			{
				byte[] rgb = kv.Value.GetTriplet();
				int d = (rgb[0] - c.R) * (rgb[0] - c.R) + (rgb[1] - c.G) * (rgb[1] - c.G) + (rgb[2] - c.B) * (rgb[2] - c.B);
				if (d < bestDist) { bestDist = d; best = (short)kv.Key; }
			}
			return best;
		}

		public void Dispose() { sheets.list.Clear(); }
	}
}
