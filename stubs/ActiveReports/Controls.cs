// Stand-in for the report controls of DataDynamics ActiveReports (TextBox, Label, Line, Shape, Picture,
// RichTextBox, Barcode, SubReport, CheckBox, PageBreak): their layout properties as a report's
// InitializeComponent sets them, and how each one prints its text, lines or picture onto a page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	public enum TextAlignment { Left = 0, Right = 1, Center = 2, Justify = 3 }
	public enum VerticalTextAlignment { Top = 0, Middle = 1, Bottom = 2 }
	public enum SummaryType { None = 0, GrandTotal = 1, PageTotal = 2, SubTotal = 3, PageCount = 4, GroupSum = 5 }
	public enum SummaryRunning { None = 0, Group = 1, All = 2, Page = 3 }
	public enum SummaryFunc { Sum = 0, Avg = 1, Count = 2, Min = 3, Max = 4, Var = 5, VarP = 6, StdDev = 7, StdDevP = 8, DSum = 9, DAvg = 10, DCount = 11 }
	public enum LineStyle { Solid = 0, Dash = 1, Dot = 2, DashDot = 3, DashDotDot = 4, Transparent = 5, None = 6 }
	public enum BorderLineStyle { None = 0, Solid = 1, Dash = 2, Dot = 3, DashDot = 4, DashDotDot = 5, Double = 6, ThickSolid = 7 }
	public enum ShapeType { Rectangle = 0, Ellipse = 1, RoundRect = 2 }
	public enum SizeModes { Clip = 0, Stretch = 1, Zoom = 2 }
	public enum PictureAlignment { TopLeft = 0, TopRight = 1, Center = 2, BottomLeft = 3, BottomRight = 4 }
	public enum BarCodeStyle { None = 0, Code39 = 1, Code_39 = 1, Code_128_B = 2, Code_128_A = 3, Code_128_C = 4 }
	public enum BarCodeCaptionPosition { None = 0, Above = 1, Below = 2 }

	/// <summary>The corner radius of a rounded shape (a plain number in the designer code).</summary>
	public partial struct CornersRadius
	{
		public float Default;
		public CornersRadius(float radius) { Default = radius; }
		public static implicit operator CornersRadius(float radius) { return new CornersRadius(radius); }
	}

	/// <summary>Inner spacing of a text box, in points.</summary>
	public partial struct PaddingEx
	{
		public int Left, Top, Right, Bottom;
		public PaddingEx(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}

	/// <summary>The four sides of a control's frame.</summary>
	public partial class Border
	{
		public BorderLineStyle LeftStyle, TopStyle, RightStyle, BottomStyle;
		public Color LeftColor = Color.Black, TopColor = Color.Black, RightColor = Color.Black, BottomColor = Color.Black;
	}

	/// <summary>Base of every report control: its name and its place in the section, in inches.</summary>
	public abstract partial class ARControl : Component, ISupportInitialize
	{
		float left, top, width, height;
		public string Name = "";
		public bool Visible = true;
		public object Tag;
		public string HyperLink;
		public Border Border = new Border();
		public Section Parent { get; internal set; }

		public virtual float Left { get { return left; } set { left = value; } }
		public virtual float Top { get { return top; } set { top = value; } }
		public virtual float Width { get { return width; } set { width = value; } }
		public virtual float Height { get { return height; } set { height = value; } }

		public PointF Location
		{
			get { return new PointF(Left, Top); }
			set { Left = value.X; Top = value.Y; }
		}

		public SizeF Size
		{
			get { return new SizeF(Width, Height); }
			set { Width = value.Width; Height = value.Height; }
		}

		public virtual string DataField { get; set; }

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>Moves the control first in its section, so that it prints under the others.</summary>
		public void SendToBack()
		{
			if (Parent == null) return;
			Section s = Parent;
			s.Controls.Remove(this);
			s.Controls.Insert(0, this);
		}

		/// <summary>Takes the current record's value (or summary) before the section's Format event.</summary>
		internal virtual void Bind(ReportRunner run) { }

		/// <summary>The height the control needs when printed (a growing text box may need more).</summary>
		internal virtual float MeasureHeight(ReportRunner run) { return Height; }

		/// <summary>Writes what the control shows onto the page at x, y (inches, section origin).</summary>
		internal abstract void Render(ReportRunner run, List<PageItem> items, float x, float y, float height);

		internal void RenderBorder(List<PageItem> items, float x, float y, float height)
		{
			if (Border.LeftStyle != BorderLineStyle.None) items.Add(PageItem.Line(x + Left, y, x + Left, y + height, Border.LeftColor, 1f));
			if (Border.TopStyle != BorderLineStyle.None) items.Add(PageItem.Line(x + Left, y, x + Left + Width, y, Border.TopColor, 1f));
			if (Border.RightStyle != BorderLineStyle.None) items.Add(PageItem.Line(x + Left + Width, y, x + Left + Width, y + height, Border.RightColor, 1f));
			if (Border.BottomStyle != BorderLineStyle.None) items.Add(PageItem.Line(x + Left, y + height, x + Left + Width, y + height, Border.BottomColor, 1f));
		}
	}

	/// <summary>Base of the controls that print text through a style ("font-size: 8pt; text-align: right").</summary>
	public abstract partial class TextControl : ARControl
	{
		internal StyleValues style = new StyleValues();
		public bool MultiLine = true;
		public bool WordWrap = true;
		public int Angle;
		public PaddingEx Padding;

		public string Style
		{
			get { return style.ToString(); }
			set { style = new StyleValues(value); }
		}

		public Font Font
		{
			get { return style.GetFont(null); }
			set { style.SetFont(value); }
		}

		public TextAlignment Alignment
		{
			get
			{
				switch (style["text-align"]) { case "right": return TextAlignment.Right; case "center": return TextAlignment.Center; case "justify": return TextAlignment.Justify; default: return TextAlignment.Left; }
			}
			set { style["text-align"] = value.ToString().ToLowerInvariant(); }
		}

		public VerticalTextAlignment VerticalAlignment
		{
			get { switch (style["vertical-align"]) { case "middle": return VerticalTextAlignment.Middle; case "bottom": return VerticalTextAlignment.Bottom; default: return VerticalTextAlignment.Top; } }
			set { style["vertical-align"] = value.ToString().ToLowerInvariant(); }
		}

		public Color ForeColor
		{
			get { return StyleValues.ParseColor(style["color"], Color.Black); }
			set { style["color"] = StyleValues.ColorText(value); }
		}

		public Color BackColor
		{
			get { return StyleValues.ParseColor(style["background-color"], Color.Transparent); }
			set { style["background-color"] = StyleValues.ColorText(value); }
		}

		/// <summary>The text as printed.</summary>
		internal abstract string PrintText { get; }

		internal virtual bool Grows { get { return false; } }

		internal Font PrintFont(ReportRunner run) { return style.GetFont(run == null ? null : run.BaseStyle); }

		internal override float MeasureHeight(ReportRunner run)
		{
			if (!Grows || string.IsNullOrEmpty(PrintText)) return Height;
			Font f = PrintFont(run);
			// measured as the lines it prints: cut as PageItem.Lines cuts them, over the width less the padding
			int lines = PageItem.Lines(PrintText, f, Width - (Padding.Left + Padding.Right) / 72f, MultiLine && WordWrap).Count;
			// text on one line keeps the designed height
			if (lines < 2) return Height;
			return Math.Max(Height, lines * PageItem.LineHeight(f) + (Padding.Top + Padding.Bottom) / 72f);
		}

		internal override void Render(ReportRunner run, List<PageItem> items, float x, float y, float height)
		{
			Color back = BackColor;
			if (back.A != 0) items.Add(PageItem.Rect(x + Left, y + Top, Width, height, back, Color.Empty, 0, 0));
			string text = PrintText;
			if (!string.IsNullOrEmpty(text))
				items.Add(PageItem.NewText(x + Left + Padding.Left / 72f, y + Top + Padding.Top / 72f, Width - (Padding.Left + Padding.Right) / 72f, height - (Padding.Top + Padding.Bottom) / 72f,
					text, PrintFont(run), ForeColor, Alignment, VerticalAlignment, MultiLine && WordWrap, Angle));
			RenderBorder(items, x, y + Top, height);
		}
	}

	/// <summary>A fixed caption.</summary>
	public partial class Label : TextControl
	{
		string text = "";
		public string Text { get { return text; } set { text = value ?? ""; } }
		internal override string PrintText { get { return text; } }

		internal override void Bind(ReportRunner run)
		{
			object v;
			if (!string.IsNullOrEmpty(DataField) && run.TryGetField(DataField, out v)) text = ReportRunner.Format(v, null);
		}
	}

	/// <summary>A text box: bound to a field through DataField, formatted with OutputFormat, or a summary of a field.</summary>
	public partial class TextBox : TextControl
	{
		string text = "";
		object value;
		bool textFromValue;

		public string OutputFormat;
		public bool CanGrow = true;
		public bool CanShrink;
		public SummaryType SummaryType;
		public SummaryRunning SummaryRunning;
		public SummaryFunc SummaryFunc;
		public string SummaryGroup = "";
		public string DistinctField = "";

		public string Text
		{
			get { return PrintText; }
			set { text = value ?? ""; this.value = value; textFromValue = false; }
		}

		public object Value
		{
			get { return value; }
			set { this.value = value; textFromValue = true; }
		}

		internal override string PrintText { get { return textFromValue ? ReportRunner.Format(value, OutputFormat) : text; } }

		internal override bool Grows { get { return CanGrow; } }

		internal override float MeasureHeight(ReportRunner run)
		{
			if (CanShrink && string.IsNullOrEmpty(PrintText)) return 0f;
			return base.MeasureHeight(run);
		}

		internal override void Bind(ReportRunner run)
		{
			if (SummaryType == SummaryType.PageCount) { Value = run.PageCountValue(this); return; }
			if (SummaryType != SummaryType.None && !string.IsNullOrEmpty(DataField)) { Value = run.SummaryValue(this); return; }
			object v;
			if (!string.IsNullOrEmpty(DataField) && run.TryGetField(DataField, out v)) Value = v;
		}

		internal override void Render(ReportRunner run, List<PageItem> items, float x, float y, float height)
		{
			int start = items.Count;
			base.Render(run, items, x, y, height);
			// the report's total page count is only known once every page is made
			if (SummaryType == SummaryType.PageCount && SummaryRunning == SummaryRunning.None)
				for (int i = start; i < items.Count; i++)
					if (items[i].Kind == PageItemKind.Text) { items[i].PageCountFormat = OutputFormat; run.PendingPageCounts.Add(items[i]); }
		}
	}

	/// <summary>Rich text: HTML or RTF shown as its plain text.</summary>
	public partial class RichTextBox : TextControl
	{
		string text = "";
		public bool AutoReplaceFields;
		public bool CanGrow = true;
		public bool CanShrink;

		public string Text { get { return text; } set { text = value ?? ""; } }

		public string Html
		{
			get { return text; }
			set { text = RichText.FromHtml(value); }
		}

		public string RTF
		{
			get { return text; }
			set { text = RichText.FromRtf(value); }
		}

		public void SetHtmlText(string html) { Html = html; }

		internal override bool Grows { get { return CanGrow; } }

		string replaced;
		internal override string PrintText { get { return replaced ?? text; } }

		internal override void Bind(ReportRunner run)
		{
			object v;
			replaced = null;
			if (!string.IsNullOrEmpty(DataField) && run.TryGetField(DataField, out v)) text = RichText.FromHtml(ReportRunner.Format(v, null));
			if (AutoReplaceFields) replaced = run.ReplaceFields(text);
		}
	}

	/// <summary>A straight line from (X1, Y1) to (X2, Y2).</summary>
	public partial class Line : ARControl
	{
		public float X1, Y1, X2, Y2;
		public float LineWeight = 1f;
		public LineStyle LineStyle = LineStyle.Solid;
		public Color LineColor = Color.Black;

		public override float Left { get { return Math.Min(X1, X2); } set { float d = value - Left; X1 += d; X2 += d; } }
		public override float Top { get { return Math.Min(Y1, Y2); } set { float d = value - Top; Y1 += d; Y2 += d; } }
		public override float Width { get { return Math.Abs(X2 - X1); } set { if (X2 >= X1) X2 = X1 + value; else X1 = X2 + value; } }
		public override float Height { get { return Math.Abs(Y2 - Y1); } set { if (Y2 >= Y1) Y2 = Y1 + value; else Y1 = Y2 + value; } }

		internal override void Render(ReportRunner run, List<PageItem> items, float x, float y, float height)
		{
			if (LineStyle == LineStyle.Transparent || LineStyle == LineStyle.None) return;
			items.Add(PageItem.Line(x + X1, y + Y1, x + X2, y + Y2, LineColor, LineWeight));
		}
	}

	/// <summary>A rectangle, rounded rectangle or ellipse.</summary>
	public partial class Shape : ARControl
	{
		public ShapeType Style = ShapeType.Rectangle;
		public float LineWeight = 1f;
		public LineStyle LineStyle = LineStyle.Solid;
		public Color LineColor = Color.Black;
		public Color BackColor = Color.Transparent;
		public CornersRadius RoundingRadius;

		internal override void Render(ReportRunner run, List<PageItem> items, float x, float y, float height)
		{
			Color line = (LineStyle == LineStyle.Transparent || LineStyle == LineStyle.None) ? Color.Empty : LineColor;
			PageItem p = PageItem.Rect(x + Left, y + Top, Width, height, BackColor, line, LineWeight, Style == ShapeType.RoundRect ? RoundingRadius.Default / 100f * Math.Min(Width, height) : 0f);
			if (Style == ShapeType.Ellipse) p.Kind = PageItemKind.Ellipse;
			items.Add(p);
			RenderBorder(items, x, y + Top, height);
		}
	}

	/// <summary>A picture, from Image or from a bound field holding image bytes.</summary>
	public partial class Picture : ARControl
	{
		Image image;
		public SizeModes SizeMode = SizeModes.Clip;
		public PictureAlignment PictureAlignment = PictureAlignment.TopLeft;
		public Color LineColor = Color.Black;
		public float LineWeight;
		public LineStyle LineStyle = LineStyle.Solid;
		public Color BackColor = Color.Transparent;

		public Image Image { get { return image; } set { image = value; } }

		/// <summary>The picture as stored bytes (the designer sets it to null).</summary>
		public Stream ImageData
		{
			get
			{
				if (image == null) return null;
				MemoryStream ms = new MemoryStream();
				image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
				ms.Position = 0;
				return ms;
			}
			set { image = value == null ? null : Image.FromStream(value); }
		}

		internal override void Bind(ReportRunner run)
		{
			object v;
			if (string.IsNullOrEmpty(DataField) || !run.TryGetField(DataField, out v)) return;
			byte[] bytes = v as byte[];
			image = null;
			if (bytes != null && bytes.Length > 0)
			{
				try { image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
			}
			else if (v is Image) image = (Image)v;
		}

		internal override void Render(ReportRunner run, List<PageItem> items, float x, float y, float height)
		{
			if (BackColor.A != 0) items.Add(PageItem.Rect(x + Left, y + Top, Width, height, BackColor, Color.Empty, 0, 0));
			if (image != null)
			{
				RectangleF box = new RectangleF(x + Left, y + Top, Width, height);
				float w = image.Width / Math.Max(image.HorizontalResolution, 1f), h = image.Height / Math.Max(image.VerticalResolution, 1f);
				if (SizeMode == SizeModes.Stretch) { w = box.Width; h = box.Height; }
				else if (SizeMode == SizeModes.Zoom && w > 0 && h > 0) { float f = Math.Min(box.Width / w, box.Height / h); w *= f; h *= f; }
				float px = box.X, py = box.Y;
				if (PictureAlignment == PictureAlignment.TopRight || PictureAlignment == PictureAlignment.BottomRight) px = box.Right - w;
				if (PictureAlignment == PictureAlignment.BottomLeft || PictureAlignment == PictureAlignment.BottomRight) py = box.Bottom - h;
				if (PictureAlignment == PictureAlignment.Center) { px = box.X + (box.Width - w) / 2; py = box.Y + (box.Height - h) / 2; }
				items.Add(PageItem.Picture(new RectangleF(px, py, w, h), box, image));
			}
			if (LineWeight > 0 && LineStyle != LineStyle.Transparent && LineStyle != LineStyle.None && LineColor.A != 0)
				items.Add(PageItem.Rect(x + Left, y + Top, Width, height, Color.Empty, LineColor, LineWeight, 0));
			RenderBorder(items, x, y + Top, height);
		}
	}

	/// <summary>A bar code of its text (or bound field) drawn as bars, with the text under it.</summary>
	public partial class Barcode : ARControl
	{
		public string Text = "";
		public BarCodeStyle Style = BarCodeStyle.Code39;
		public float BarWidth = 1f;
		public bool CheckSumEnabled;
		public Font Font = new Font("Courier New", 8f);
		public Color ForeColor = Color.Black;
		public Color BackColor = Color.White;
		public BarCodeCaptionPosition CaptionPosition = BarCodeCaptionPosition.Below;

		internal override void Bind(ReportRunner run)
		{
			object v;
			if (!string.IsNullOrEmpty(DataField) && run.TryGetField(DataField, out v)) Text = ReportRunner.Format(v, null);
		}

		internal override void Render(ReportRunner run, List<PageItem> items, float x, float y, float height)
		{
			bool[] bars = BarcodeEncoder.Encode(Text ?? "", Style, CheckSumEnabled);
			float captionH = CaptionPosition == BarCodeCaptionPosition.None ? 0f : Font.GetHeight(100f) / 100f;
			float barsH = Math.Max(0f, height - captionH);
			if (bars.Length > 0)
			{
				float module = Math.Min(BarWidth / 96f, Width / bars.Length);
				float bx = x + Left + (Width - module * bars.Length) / 2f;
				for (int i = 0; i < bars.Length; i++)
				{
					int j = i;
					while (j < bars.Length && bars[j]) j++;
					if (j > i) { items.Add(PageItem.Rect(bx + i * module, y + Top, (j - i) * module, barsH, ForeColor, Color.Empty, 0, 0)); i = j; }
				}
			}
			if (captionH > 0)
				items.Add(PageItem.NewText(x + Left, y + Top + barsH, Width, captionH, Text, Font, ForeColor, TextAlignment.Center, VerticalTextAlignment.Top, false, 0));
		}
	}

	/// <summary>A check box with its caption.</summary>
	public partial class CheckBox : TextControl
	{
		public string Text = "";
		public bool Checked;

		internal override string PrintText { get { return (Checked ? "[X] " : "[ ] ") + Text; } }

		internal override void Bind(ReportRunner run)
		{
			object v;
			if (!string.IsNullOrEmpty(DataField) && run.TryGetField(DataField, out v) && v != null && v != DBNull.Value)
			{
				try { Checked = Convert.ToBoolean(v, CultureInfo.InvariantCulture); } catch (FormatException) { }
			}
		}
	}

	/// <summary>Starts a new page where it stands in its section, when Enabled.</summary>
	public partial class PageBreak : ARControl
	{
		public bool Enabled = true;
		internal override void Render(ReportRunner run, List<PageItem> items, float x, float y, float height) { }
	}

	/// <summary>Prints another report inside the section, over that report's own data.</summary>
	public partial class SubReport : ARControl
	{
		public ActiveReport Report;
		public string ReportName = "";
		public bool CloseBorder;
		public bool CanGrow = true;
		public bool CanShrink = true;

		List<PageItem> made;
		float madeHeight;

		internal override float MeasureHeight(ReportRunner run)
		{
			made = null;
			madeHeight = 0f;
			if (Report == null) return CanShrink ? 0f : Height;
			made = new ReportRunner(Report).RunInline(Width, out madeHeight);
			float h = madeHeight;
			if (!CanGrow) h = Math.Min(h, Height);
			if (!CanShrink) h = Math.Max(h, Height);
			return h;
		}

		internal override void Render(ReportRunner run, List<PageItem> items, float x, float y, float height)
		{
			if (made == null) return;
			foreach (PageItem p in made) items.Add(p.Moved(x + Left, y + Top));
			RenderBorder(items, x, y + Top, height);
		}
	}

	/// <summary>The controls of one section.</summary>
	public partial class ControlCollection : System.Collections.ObjectModel.Collection<ARControl>
	{
		readonly Section owner;
		internal ControlCollection(Section owner) { this.owner = owner; }

		public void AddRange(ARControl[] controls)
		{
			foreach (ARControl c in controls) Add(c);
		}

		public ARControl this[string name]
		{
			get
			{
				foreach (ARControl c in this) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
				return null;
			}
		}

		protected override void InsertItem(int index, ARControl item)
		{
			item.Parent = owner;
			base.InsertItem(index, item);
		}
	}
}
