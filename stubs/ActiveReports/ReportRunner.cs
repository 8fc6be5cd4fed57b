// Stand-in for the ActiveReports engine: runs a report's events over its data, breaks groups, keeps
// summaries, lays sections onto pages (page header/footer on each) and keeps the pages in its Document.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
	internal sealed partial class ReportRunner
	{
		readonly ActiveReport rpt;
		internal StyleValues BaseStyle;
		internal readonly List<PageItem> PendingPageCounts = new List<PageItem>();

		// data
		List<object[]> rows = new List<object[]>();
		List<string> columns = new List<string>();
		readonly Dictionary<string, int> columnIndex = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

		// sections
		ReportHeader reportHeader; PageHeader pageHeader; Detail detail; PageFooter pageFooter; ReportFooter reportFooter;
		readonly List<GroupHeader> groupHeaders = new List<GroupHeader>();
		readonly List<GroupFooter> groupFooters = new List<GroupFooter>();
		int[] groupStartPage = new int[0];

		// layout
		readonly bool inline;
		float inlineWidth;
		Page page;
		List<PageItem> items;
		float y, bodyTop, bodyBottom, left, pageWidth, pageHeight;
		bool newPagePending;
		bool pageHasBody;
		int column; float rowHeight;
		int pageCount;

		// summaries
		sealed partial class Acc
		{
			internal decimal Sum; internal int Count; internal object Min, Max;
			internal HashSet<object> Seen = new HashSet<object>();
			internal void Reset() { Sum = 0; Count = 0; Min = Max = null; Seen.Clear(); }
		}
		readonly Dictionary<TextBox, Acc> sums = new Dictionary<TextBox, Acc>();
		readonly Dictionary<TextBox, int> sumResetLevel = new Dictionary<TextBox, int>();

		internal ReportRunner(ActiveReport rpt) { this.rpt = rpt; }

		ReportRunner(ActiveReport rpt, bool inline) : this(rpt) { this.inline = inline; }

		/// <summary>Runs the report into its Document's pages.</summary>
		internal void RunReport()
		{
			lock (rpt.Document.Pages) rpt.Document.Pages.Clear();
			rpt.PageNumber = 0;
			Execute();
			foreach (PageItem p in PendingPageCounts) p.Text = Format(pageCount, p.PageCountFormat);
			rpt.OnReportEnd();
			rpt.Document.OnLoadCompleted();
		}

		/// <summary>Runs a subreport as one long band of the given width; returns its items and height.</summary>
		internal List<PageItem> RunInline(float width, out float height)
		{
			ReportRunner r = new ReportRunner(rpt, true);
			r.inlineWidth = width;
			r.Execute();
			r.rpt.OnReportEnd();
			height = r.y;
			return r.items;
		}

		void Execute()
		{
			rpt.OnReportStart();
			foreach (Section s in rpt.Sections)
			{
				if (s is ReportHeader) reportHeader = (ReportHeader)s;
				else if (s is PageHeader) pageHeader = (PageHeader)s;
				else if (s is GroupHeader) groupHeaders.Add((GroupHeader)s);
				else if (s is Detail) detail = (Detail)s;
				else if (s is GroupFooter) groupFooters.Insert(0, (GroupFooter)s);
				else if (s is PageFooter) pageFooter = (PageFooter)s;
				else if (s is ReportFooter) reportFooter = (ReportFooter)s;
			}
			groupStartPage = new int[groupHeaders.Count];
			DDCssLib.StyleSheetRule normal = rpt.StyleSheet.Find("Normal");
			BaseStyle = new StyleValues(normal == null ? null : normal.Text);

			rpt.OnDataInitialize();
			bool bound = LoadData();
			PrepareSummaries();

			StartPage();
			PrintSection(reportHeader);
			if (bound)
			{
				if (rows.Count == 0) rpt.OnNoData();
				int startLevel = 0;
				for (int i = 0; i < rows.Count && !rpt.stopped; i++)
				{
					ResetSummaries(startLevel);
					LoadRecord(rows[i]);
					FetchEventArgs e = new FetchEventArgs();
					rpt.OnFetchData(e);
					Accumulate();
					PrintGroupHeaders(startLevel);
					PrintDetail();
					int breakLevel = i + 1 < rows.Count ? BreakLevel(rows[i], rows[i + 1]) : 0;
					PrintGroupFooters(breakLevel);
					startLevel = breakLevel;
				}
			}
			else if (rpt.HasFetchData)
			{
				// unbound: the report's FetchData fills Fields and clears EOF while it has records
				bool first = true;
				while (!rpt.stopped)
				{
					FetchEventArgs e = new FetchEventArgs();
					e.EOF = true;
					rpt.OnFetchData(e);
					if (e.EOF) break;
					// Unbound records never break a group here: after the first record, summaries
					// reset and headers print only from below the last group, and the footers
					// print once at the end. ActiveReports instead breaks groups on a change in
					// their DataField values in unbound runs too.
					ResetSummaries(first ? 0 : groupHeaders.Count);
					Accumulate();
					PrintGroupHeaders(first ? 0 : groupHeaders.Count);
					PrintDetail();
					first = false;
				}
				if (!first) PrintGroupFooters(0);
			}
			else
			{
				PrintGroupHeaders(0);
				PrintDetail();
				PrintGroupFooters(0);
			}
			PrintSection(reportFooter);
			EndPage();
		}

		// ---------------------------------------------------------------- data

		bool LoadData()
		{
			object src = rpt.DataSource;
			DataSet ds = src as DataSet;
			if (ds != null)
				src = string.IsNullOrEmpty(rpt.DataMember) || !ds.Tables.Contains(rpt.DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[rpt.DataMember];
			if (src is DataTable) src = ((DataTable)src).DefaultView;
			DataView dv = src as DataView;
			IDataReader reader = src as IDataReader;
			if (dv != null)
			{
				foreach (DataColumn c in dv.Table.Columns) AddColumn(c.ColumnName);
				foreach (DataRowView r in dv)
				{
					object[] values = new object[columns.Count];
					for (int i = 0; i < values.Length; i++) values[i] = r[i];
					rows.Add(values);
				}
				return true;
			}
			if (reader != null)
			{
				for (int i = 0; i < reader.FieldCount; i++) AddColumn(reader.GetName(i));
				while (reader.Read())
				{
					object[] values = new object[reader.FieldCount];
					reader.GetValues(values);
					rows.Add(values);
				}
				return true;
			}
			return false;
		}

		void AddColumn(string name)
		{
			columns.Add(name);
			if (!columnIndex.ContainsKey(name)) columnIndex[name] = columns.Count - 1;
			rpt.Fields.Add(name);
		}

		void LoadRecord(object[] values)
		{
			for (int i = 0; i < columns.Count; i++) rpt.Fields[columns[i]].Value = values[i];
		}

		internal bool TryGetField(string name, out object value)
		{
			Field f = rpt.Fields[name.Trim()];
			value = f == null ? null : f.Value;
			return f != null;
		}

		/// <summary>The outermost group whose key differs between two records (the group count if none).</summary>
		int BreakLevel(object[] a, object[] b)
		{
			for (int g = 0; g < groupHeaders.Count; g++)
			{
				int c;
				string df = groupHeaders[g].DataField;
				if (string.IsNullOrEmpty(df) || !columnIndex.TryGetValue(df.Trim(), out c)) continue;
				if (!SameKey(a[c], b[c])) return g;
			}
			return groupHeaders.Count;
		}

		static bool SameKey(object a, object b)
		{
			if (a == DBNull.Value) a = null;
			if (b == DBNull.Value) b = null;
			return Equals(a, b);
		}

		internal string ReplaceFields(string text)
		{
			foreach (Field f in rpt.Fields)
			{
				string tag = "[!" + f.Name + "]";
				if (text.IndexOf(tag, StringComparison.OrdinalIgnoreCase) >= 0)
					text = System.Text.RegularExpressions.Regex.Replace(text, System.Text.RegularExpressions.Regex.Escape(tag), (Format(f.Value, null)).Replace("$", "$$"), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			}
			return text;
		}

		/// <summary>A value as a text box prints it, through its OutputFormat.</summary>
		internal static string Format(object v, string format)
		{
			if (v == null || v == DBNull.Value) return "";
			if (string.IsNullOrEmpty(format)) return Convert.ToString(v, CultureInfo.CurrentCulture);
			IFormattable f = v as IFormattable;
			if (f == null)
			{
				// a numeric or date text takes the format as its value would
				string s = v.ToString();
				decimal d; DateTime dt;
				if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) f = d;
				else if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) f = dt;
				else return s;
			}
			try { return f.ToString(format, CultureInfo.CurrentCulture); }
			catch (FormatException) { return Convert.ToString(v, CultureInfo.CurrentCulture); }
		}

		// ---------------------------------------------------------------- summaries

		IEnumerable<TextBox> AllTextBoxes()
		{
			foreach (Section s in rpt.Sections)
				foreach (ARControl c in s.Controls)
					if (c is TextBox) yield return (TextBox)c;
		}

		void PrepareSummaries()
		{
			foreach (TextBox t in AllTextBoxes())
			{
				if (t.SummaryType == SummaryType.None || t.SummaryType == SummaryType.PageCount || string.IsNullOrEmpty(t.DataField)) continue;
				sums[t] = new Acc();
				int level = -1;
				if (t.SummaryType == SummaryType.SubTotal || t.SummaryType == SummaryType.GroupSum || t.SummaryRunning == SummaryRunning.Group)
				{
					for (int g = 0; g < groupHeaders.Count; g++)
						if (string.Equals(groupHeaders[g].Name, t.SummaryGroup, StringComparison.OrdinalIgnoreCase)) level = g;
					if (level < 0)
					{
						int inHeader = groupHeaders.IndexOf(t.Parent as GroupHeader);
						int inFooter = groupFooters.IndexOf(t.Parent as GroupFooter);
						level = inHeader >= 0 ? inHeader : inFooter >= 0 ? groupFooters.Count - 1 - inFooter : groupHeaders.Count - 1;
					}
				}
				sumResetLevel[t] = level;
			}
		}

		void ResetSummaries(int fromLevel)
		{
			foreach (KeyValuePair<TextBox, Acc> kv in sums)
			{
				int level = sumResetLevel[kv.Key];
				if (level >= 0 && level >= fromLevel) kv.Value.Reset();
			}
		}

		void ResetPageSummaries()
		{
			foreach (KeyValuePair<TextBox, Acc> kv in sums)
				if (kv.Key.SummaryType == SummaryType.PageTotal || kv.Key.SummaryRunning == SummaryRunning.Page) kv.Value.Reset();
		}

		void Accumulate()
		{
			foreach (KeyValuePair<TextBox, Acc> kv in sums)
			{
				object v;
				if (!TryGetField(kv.Key.DataField, out v) || v == null || v == DBNull.Value) continue;
				Acc a = kv.Value;
				SummaryFunc fn = kv.Key.SummaryFunc;
				if (fn == SummaryFunc.DSum || fn == SummaryFunc.DAvg || fn == SummaryFunc.DCount)
				{
					object key;
					if (!TryGetField(kv.Key.DistinctField, out key)) key = v;
					if (!a.Seen.Add(key ?? DBNull.Value)) continue;
				}
				a.Count++;
				decimal d;
				if (TryDecimal(v, out d)) a.Sum += d;
				if (a.Min == null || Compare(v, a.Min) < 0) a.Min = v;
				if (a.Max == null || Compare(v, a.Max) > 0) a.Max = v;
			}
		}

		static bool TryDecimal(object v, out decimal d)
		{
			d = 0;
			if (v is bool) return false;
			try { d = Convert.ToDecimal(v, CultureInfo.CurrentCulture); return true; }
			catch (Exception) { return false; }
		}

		static int Compare(object a, object b)
		{
			decimal x, y;
			if (TryDecimal(a, out x) && TryDecimal(b, out y)) return x.CompareTo(y);
			IComparable c = a as IComparable;
			try { return c == null ? 0 : c.CompareTo(b); } catch (ArgumentException) { return 0; }
		}

		internal object SummaryValue(TextBox t)
		{
			Acc a;
			if (!sums.TryGetValue(t, out a)) return null;
			switch (t.SummaryFunc)
			{
				case SummaryFunc.Count:
				case SummaryFunc.DCount: return a.Count;
				case SummaryFunc.Avg:
				case SummaryFunc.DAvg: return a.Count == 0 ? 0d : (double)(a.Sum / a.Count);
				case SummaryFunc.Min: return a.Min;
				case SummaryFunc.Max: return a.Max;
				// Every function not handled above, variance and standard deviation among them,
				// gives the plain sum here. ActiveReports computes each of those functions.
				default: return (double)a.Sum; // the reports cast sums and averages to double
			}
		}

		internal object PageCountValue(TextBox t)
		{
			if (t.SummaryRunning == SummaryRunning.Group && groupHeaders.Count > 0)
			{
				int level = groupHeaders.Count - 1;
				for (int g = 0; g < groupHeaders.Count; g++)
					if (string.Equals(groupHeaders[g].Name, t.SummaryGroup, StringComparison.OrdinalIgnoreCase)) level = g;
				return rpt.PageNumber - groupStartPage[level] + 1;
			}
			return rpt.PageNumber;
		}

		// ---------------------------------------------------------------- layout

		void StartPage()
		{
			if (inline)
			{
				items = new List<PageItem>();
				left = 0; y = 0; bodyTop = 0; bodyBottom = float.MaxValue;
				return;
			}
			PageSettings ps = rpt.PageSettings;
			pageWidth = ps.PaperWidth; pageHeight = ps.PaperHeight;
			if (ps.Orientation == PageOrientation.Landscape && pageHeight > pageWidth) { float t = pageWidth; pageWidth = pageHeight; pageHeight = t; }
			page = new Page();
			page.Width = pageWidth; page.Height = pageHeight;
			page.Orientation = ps.Orientation;
			page.Margins = new Margins(ps.Margins.Left, ps.Margins.Right, ps.Margins.Top, ps.Margins.Bottom);
			items = page.Items;
			pageCount++;
			rpt.PageNumber = pageCount;
			left = ps.Margins.Left;
			y = ps.Margins.Top;
			bodyBottom = pageHeight - ps.Margins.Bottom - (pageFooter != null && pageFooter.Visible ? pageFooter.Height : 0f);
			newPagePending = false;
			pageHasBody = false;
			column = 0; rowHeight = 0;
			ResetPageSummaries();
			rpt.OnPageStart();
			PrintBand(pageHeader);
			bodyTop = y;
		}

		void EndPage()
		{
			if (inline) return;
			CloseRow();
			if (pageFooter != null)
			{
				float footerTop = pageHeight - rpt.PageSettings.Margins.Bottom - pageFooter.Height;
				y = Math.Max(y, footerTop);
				PrintBand(pageFooter);
			}
			rpt.OnPageEnd();
			lock (rpt.Document.Pages) rpt.Document.Pages.Add(page);
		}

		void NewPage()
		{
			EndPage();
			StartPage();
			// groups under way repeat their headers that ask for it
			for (int g = 0; g < groupHeaders.Count; g++)
				if (groupHeaders[g].RepeatStyle == RepeatStyle.OnPage || groupHeaders[g].RepeatStyle == RepeatStyle.All)
					if (activeGroups > g) PrintSection(groupHeaders[g], true);
		}

		int activeGroups;

		void PrintGroupHeaders(int fromLevel)
		{
			for (int g = fromLevel; g < groupHeaders.Count; g++)
			{
				GroupHeader h = groupHeaders[g];
				// a header kept with its first record starts a new page when both don't fit
				if (!inline && h.GroupKeepTogether != GroupKeepTogether.None && h.Visible && pageHasBody && y + h.Height + (detail == null ? 0f : detail.Height) > bodyBottom)
					newPagePending = true;
				// a group that begins on a new page prints its header once there, not repeated too
				if (!inline && newPagePending) NewPage();
				activeGroups = g + 1;
				PrintSection(h);
				groupStartPage[g] = rpt.PageNumber;
			}
		}

		void PrintGroupFooters(int toLevel)
		{
			for (int g = groupHeaders.Count - 1; g >= toLevel; g--)
			{
				activeGroups = g;
				// footers pair with headers from the inside out
				int f = groupFooters.Count - groupHeaders.Count + g;
				if (f >= 0 && f < groupFooters.Count) PrintSection(groupFooters[f]);
			}
		}

		void PrintDetail()
		{
			if (detail == null) return;
			if (detail.ColumnCount <= 1 || inline) { PrintSection(detail); return; }
			// several columns: records go across, then down
			BindAndFormat(detail);
			if (!detail.Visible) return;
			float colWidth = (rpt.PrintWidth - detail.ColumnSpacing * (detail.ColumnCount - 1)) / detail.ColumnCount;
			float h = MeasureSection(detail);
			detail.OnBeforePrint();
			h = ShiftBelowGrown(detail, h);
			if (column == 0 && y + h > bodyBottom && pageHasBody) NewPage();
			RenderSection(detail, left + column * (colWidth + detail.ColumnSpacing), y, h);
			pageHasBody = true;
			rowHeight = Math.Max(rowHeight, h);
			detail.OnAfterPrint();
			column++;
			if (column >= detail.ColumnCount) CloseRow();
		}

		void CloseRow()
		{
			if (column == 0) return;
			y += rowHeight;
			column = 0; rowHeight = 0;
		}

		void BindAndFormat(Section s)
		{
			foreach (ARControl c in s.Controls) c.Bind(this);
			s.OnFormat();
		}

		float MeasureSection(Section s)
		{
			float h = s.Height, bottom = 0f;
			foreach (ARControl c in s.Controls)
			{
				if (!c.Visible || BelowSection(s, c)) continue;
				float ch = c.MeasureHeight(this);
				heights[c] = ch;
				bottom = Math.Max(bottom, c.Top + ch);
			}
			if (s.CanGrow) h = Math.Max(h, bottom);
			if (s.CanShrink) h = Math.Min(h, bottom);
			return h;
		}

		/// <summary>A control wholly below the section's height (a height its events cut) is clipped: it neither prints nor grows the section.</summary>
		static bool BelowSection(Section s, ARControl c)
		{
			return c.Top >= s.Height - 0.001f && s.Height > 0f;
		}

		readonly Dictionary<ARControl, float> heights = new Dictionary<ARControl, float>();
		readonly Dictionary<ARControl, float> offsets = new Dictionary<ARControl, float>();

		/// <summary>A control that grew shifts the controls below it down by its growth (after BeforePrint, which may
		/// place controls anew); a growing section grows with them. Returns the section's height.</summary>
		float ShiftBelowGrown(Section s, float h)
		{
			offsets.Clear();
			List<ARControl> shown = new List<ARControl>();
			bool grew = false;
			foreach (ARControl c in s.Controls)
			{
				if (!c.Visible || BelowSection(s, c)) continue;
				shown.Add(c);
				float ch;
				if (heights.TryGetValue(c, out ch) && ch > c.Height + 0.001f) grew = true;
			}
			if (!grew) return h;
			shown.Sort(delegate(ARControl a, ARControl b) { int t = a.Top.CompareTo(b.Top); return t != 0 ? t : a.Height.CompareTo(b.Height); });
			foreach (ARControl d in shown)
			{
				float off = 0f;
				foreach (ARControl c in shown)
				{
					if (c == d || c.Top + c.Height > d.Top + 0.001f) continue;
					float ch, g;
					if (!heights.TryGetValue(c, out ch)) ch = c.Height;
					offsets.TryGetValue(c, out g);
					off = Math.Max(off, g + Math.Max(0f, ch - c.Height));
				}
				offsets[d] = off;
				float dh;
				if (!heights.TryGetValue(d, out dh)) dh = d.Height;
				if (s.CanGrow) h = Math.Max(h, d.Top + off + dh);
			}
			return h;
		}

		void RenderSection(Section s, float x, float top, float h)
		{
			if (s.BackColor.A != 0) items.Add(PageItem.Rect(x, top, inline ? inlineWidth : rpt.PrintWidth, h, s.BackColor, System.Drawing.Color.Empty, 0, 0));
			foreach (ARControl c in s.Controls)
			{
				if (!c.Visible || BelowSection(s, c)) continue;
				float ch;
				if (!heights.TryGetValue(c, out ch)) ch = c.Height;
				float off;
				offsets.TryGetValue(c, out off);
				c.Render(this, items, x, top + off, ch);
			}
			heights.Clear();
			offsets.Clear();
		}

		/// <summary>Prints a page header or footer where the page stands.</summary>
		void PrintBand(Section s)
		{
			if (s == null) return;
			BindAndFormat(s);
			if (!s.Visible) return;
			float h = MeasureSection(s);
			s.OnBeforePrint();
			h = ShiftBelowGrown(s, h);
			RenderSection(s, left, y, h);
			y += h;
			s.OnAfterPrint();
		}

		void PrintSection(Section s) { PrintSection(s, false); }

		void PrintSection(Section s, bool repeat)
		{
			if (s == null) return;
			CloseRow();
			if (!inline && !repeat)
			{
				if (newPagePending || ((s.NewPage == ActiveReports.NewPage.Before || s.NewPage == ActiveReports.NewPage.BeforeAfter) && pageHasBody)) NewPage();
			}
			BindAndFormat(s);
			if (!s.Visible) return;
			float h = MeasureSection(s);
			s.OnBeforePrint();
			h = ShiftBelowGrown(s, h);
			if (!inline && y + h > bodyBottom && pageHasBody) NewPage();
			RenderSection(s, left, y, h);
			y += h;
			pageHasBody = true;
			s.OnAfterPrint();
			bool broken = false;
			foreach (ARControl c in s.Controls) if (c is PageBreak && c.Visible && ((PageBreak)c).Enabled) broken = true;
			if (!repeat && (broken || s.NewPage == ActiveReports.NewPage.After || s.NewPage == ActiveReports.NewPage.BeforeAfter)) newPagePending = true;
		}
	}
}
