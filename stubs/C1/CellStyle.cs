// Stands in for ComponentOne C1FlexGrid's cell styles (C1.Win.C1FlexGrid.CellStyle, CellStyleCollection):
// named styles with colours, font, alignment, border and wrapping, read from the designer's style strings.
// Only the members the project calls; written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace C1.Win.C1FlexGrid
{
	public enum BorderStyleEnum { None, Flat, Double, Raised, Inset, Groove, Fillet, Dotted }
	public enum BorderDirEnum { Both, Horizontal, Vertical }

	public partial class CellBorder
	{
		public BorderStyleEnum Style { get; set; }
		public int Width { get; set; } = 1;
		public Color Color { get; set; }
		public BorderDirEnum Direction { get; set; }
	}

	public partial class CellStyle
	{
		internal CellStyleCollection owner;
		private Color backColor, foreColor;
		private Font font;
		private CellBorder border = new CellBorder();

		internal CellStyle(CellStyleCollection owner, string name) { this.owner = owner; Name = name; }

		public string Name { get; private set; }
		public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed(); } }
		public Font Font { get { return font; } set { font = value; Changed(); } }
		public TextAlignEnum? TextAlign { get; set; }
		public bool WordWrap { get; set; }
		public string Format { get; set; }
		public Type DataType { get; set; }
		public CellBorder Border { get { return border; } }

		private void Changed() { if (owner != null && owner.grid != null) owner.grid.Invalidate(); }

		/// <summary>This style with what it leaves unset taken from the basis.</summary>
		internal CellStyle Over(CellStyle basis)
		{
			CellStyle s = new CellStyle(null, Name);
			s.backColor = backColor.IsEmpty ? basis.backColor : backColor;
			s.foreColor = foreColor.IsEmpty ? basis.foreColor : foreColor;
			s.font = font ?? basis.font;
			s.TextAlign = TextAlign ?? basis.TextAlign;
			s.WordWrap = WordWrap || basis.WordWrap;
			s.Format = Format ?? basis.Format;
			s.DataType = DataType ?? basis.DataType;
			s.border = border.Color.IsEmpty && border.Style == BorderStyleEnum.None ? basis.border : border;
			return s;
		}

		/// <summary>Reads "BackColor:212, 208, 200;ForeColor:Black;Font:Tahoma, 8.25pt;Border:Flat,1,ControlDark,Both;".</summary>
		internal void Parse(string def)
		{
			foreach (string item in def.Split(';'))
			{
				int i = item.IndexOf(':');
				if (i <= 0) continue;
				string key = item.Substring(0, i).Trim(), val = item.Substring(i + 1).Trim();
				try
				{
					switch (key)
					{
						case "BackColor": backColor = ParseColor(val); break;
						case "ForeColor": foreColor = ParseColor(val); break;
						case "Font": font = (Font)new FontConverter().ConvertFromInvariantString(val); break;
						case "Border":
							string[] p = val.Split(',');
							border.Style = (BorderStyleEnum)Enum.Parse(typeof(BorderStyleEnum), p[0].Trim());
							if (p.Length > 1) border.Width = int.Parse(p[1].Trim());
							if (p.Length > 2) border.Color = ParseColor(string.Join(",", p, 2, p.Length - 3 > 0 ? p.Length - 3 : 1));
							if (p.Length > 3) border.Direction = (BorderDirEnum)Enum.Parse(typeof(BorderDirEnum), p[p.Length - 1].Trim());
							break;
					}
				}
				catch (Exception) { }
			}
		}

		private static Color ParseColor(string s) { return (Color)new ColorConverter().ConvertFromInvariantString(s.Trim()); }

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			if (!backColor.IsEmpty) sb.Append("BackColor:").Append(new ColorConverter().ConvertToInvariantString(backColor)).Append(';');
			if (!foreColor.IsEmpty) sb.Append("ForeColor:").Append(new ColorConverter().ConvertToInvariantString(foreColor)).Append(';');
			if (font != null) sb.Append("Font:").Append(new FontConverter().ConvertToInvariantString(font)).Append(';');
			return sb.ToString();
		}
	}

	/// <summary>The grid's named styles (Normal, Fixed, Highlight, ... and those the code adds).</summary>
	public partial class CellStyleCollection : IEnumerable
	{
		internal C1FlexGrid grid;
		private readonly List<CellStyle> list = new List<CellStyle>();
		private static readonly string[] builtIn = { "Normal", "Alternate", "Fixed", "Highlight", "Focus", "Editor", "Search", "Frozen", "NewRow", "EmptyArea", "GrandTotal", "Subtotal0", "Subtotal1", "Subtotal2", "Subtotal3", "Subtotal4", "Subtotal5" };

		public CellStyleCollection(string styles)
		{
			foreach (string n in builtIn) list.Add(new CellStyle(this, n));
			Highlight.BackColor = SystemColors.Highlight;
			Highlight.ForeColor = SystemColors.HighlightText;
			Fixed.BackColor = SystemColors.Control;
			Parse(styles);
		}

		public int Count { get { return list.Count; } }
		public CellStyle Normal { get { return this["Normal"]; } }
		public CellStyle Alternate { get { return this["Alternate"]; } }
		public CellStyle Fixed { get { return this["Fixed"]; } }
		public CellStyle Highlight { get { return this["Highlight"]; } }
		public CellStyle Focus { get { return this["Focus"]; } }
		public CellStyle Editor { get { return this["Editor"]; } }
		public CellStyle Search { get { return this["Search"]; } }
		public CellStyle Frozen { get { return this["Frozen"]; } }
		public CellStyle EmptyArea { get { return this["EmptyArea"]; } }

		public CellStyle this[string name]
		{
			get
			{
				foreach (CellStyle s in list) if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s;
				return null;
			}
		}

		public CellStyle this[int index] { get { return list[index]; } }

		public CellStyle Add(string name)
		{
			CellStyle s = this[name];
			if (s != null) return s;
			s = new CellStyle(this, name);
			list.Add(s);
			return s;
		}

		public CellStyle Add(string name, CellStyle basedOn)
		{
			CellStyle s = Add(name);
			// Only the back colour, fore colour and font pass from the basis, because ToString
			// writes no other properties. Alignment, wrapping, format, data type and border stay
			// unset here, unlike C1FlexGrid, where a style based on another inherits all of its
			// elements.
			if (basedOn != null) s.Parse(basedOn.ToString());
			return s;
		}

		public bool Contains(string name) { return this[name] != null; }

		public void Remove(string name)
		{
			CellStyle s = this[name];
			if (s != null && Array.IndexOf(builtIn, s.Name) < 0) list.Remove(s);
		}

		/// <summary>Drops the styles the code added, keeping the built-in ones.</summary>
		public void Clear()
		{
			list.RemoveAll(delegate (CellStyle s) { return Array.IndexOf(builtIn, s.Name) < 0; });
		}

		/// <summary>Reads "Name{Prop:value;...}" entries separated by tabs.</summary>
		internal void Parse(string styles)
		{
			if (string.IsNullOrEmpty(styles)) return;
			foreach (string entry in styles.Split('\t'))
			{
				int i = entry.IndexOf('{');
				if (i <= 0) continue;
				string name = entry.Substring(0, i).Trim();
				string body = entry.Substring(i + 1).TrimEnd().TrimEnd('}');
				Add(name).Parse(body);
			}
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (CellStyle s in list) sb.Append(s.Name).Append('{').Append(s.ToString()).Append("}\t");
			return sb.ToString();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}
}
