// Stands in for ComponentOne C1TrueDBGrid (C1.Win.C1TrueDBGrid): a grid bound to a DataTable that can group
// its rows by a column (collapsible group rows) and edits the unlocked columns (check boxes for bool).
// Only the members the project calls; written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
	public enum DataViewEnum { Normal, GroupBy }
	public enum RowTypeEnum { DataRow, ExpandedGroupRow, CollapsedGroupRow }

	public partial class GridStyle
	{
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
	}

	public partial class C1DataColumn
	{
		internal int index;
		public string Caption { get; set; }
	}

	public partial class C1DisplayColumn
	{
		private readonly GridStyle groupHeaderStyle = new GridStyle();
		public bool Visible { get; set; } = true;
		public int Width { get; set; } = 100;
		public bool Locked { get; set; }
		public GridStyle GroupHeaderStyle { get { return groupHeaderStyle; } }
	}

	/// <summary>A shown row: a group header or a data row.</summary>
	public partial class ViewRow
	{
		internal string group;
		internal DataRowView data;
		public RowTypeEnum RowType { get; internal set; }
	}

	public partial class Split
	{
		internal readonly List<C1DisplayColumn> displayColumns = new List<C1DisplayColumn>();
		internal readonly List<ViewRow> rows = new List<ViewRow>();
		public IList<C1DisplayColumn> DisplayColumns { get { return displayColumns; } }
		public IList<ViewRow> Rows { get { return rows.AsReadOnly(); } }
	}

	public partial class SplitCollection
	{
		internal readonly Split split = new Split();
		/// <summary>
		/// This stub holds a single split: Count is always 1 and any index but 0 throws, whereas
		/// C1TrueDBGrid can hold several splits side by side.
		/// </summary>
		public Split this[int index] { get { if (index != 0) throw new ArgumentOutOfRangeException("index"); return split; } }
		public int Count { get { return 1; } }
	}

	public partial class GroupedColumnCollection
	{
		private readonly C1TrueDBGrid grid;
		internal readonly List<C1DataColumn> list = new List<C1DataColumn>();
		internal GroupedColumnCollection(C1TrueDBGrid grid) { this.grid = grid; }
		public int Count { get { return list.Count; } }
		public void Insert(int index, C1DataColumn column) { list.Insert(index, column); grid.Rebuild(); }
		public void Clear() { list.Clear(); grid.Rebuild(); }
	}

	public partial class C1TrueDBGrid : Control, ISupportInitialize
	{
		private readonly SplitCollection splits = new SplitCollection();
		private readonly List<C1DataColumn> columns = new List<C1DataColumn>();
		private readonly GroupedColumnCollection grouped;
		private readonly HashSet<string> expanded = new HashSet<string>();
		private readonly VScrollBar vScroll = new VScrollBar();
		private object dataSource;
		private DataView view;
		private int row = -1;
		private int top;
		private const int RowHeight = 18;

		public C1TrueDBGrid()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			grouped = new GroupedColumnCollection(this);
			BackColor = SystemColors.Window;
			ColumnHeaders = true;
			vScroll.Dock = DockStyle.Right;
			vScroll.Visible = false;
			vScroll.ValueChanged += delegate { top = vScroll.Value; Invalidate(); };
			Controls.Add(vScroll);
		}

		public DataViewEnum DataView { get; set; }
		/// <summary>
		/// DoubleBuffer is stored but never read in this stub. Painting is double-buffered whatever
		/// its value, through the control styles set in the constructor.
		/// </summary>
		public bool DoubleBuffer { get; set; }
		public bool ColumnHeaders { get; set; }
		/// <summary>
		/// GroupByAreaVisible is stored but no group-by area is ever drawn in this stub.
		/// C1TrueDBGrid shows that area above the rows, and column headers can be dragged into it.
		/// </summary>
		public bool GroupByAreaVisible { get; set; }
		public SplitCollection Splits { get { return splits; } }
		public IList<C1DataColumn> Columns { get { return columns.AsReadOnly(); } }
		public GroupedColumnCollection GroupedColumns { get { return grouped; } }

		/// <summary>The current row (an index into Splits[0].Rows).</summary>
		public int Row
		{
			get { return row; }
			set { if (value < -1 || value >= splits.split.rows.Count) throw new ArgumentOutOfRangeException("value"); row = value; Invalidate(); }
		}

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (view != null) view.ListChanged -= View_ListChanged;
				dataSource = value;
				view = value is System.Data.DataView ? (System.Data.DataView)value : value is DataTable ? ((DataTable)value).DefaultView : null;
				columns.Clear();
				splits.split.displayColumns.Clear();
				grouped.list.Clear();
				expanded.Clear();
				if (view != null)
				{
					view.ListChanged += View_ListChanged;
					foreach (DataColumn dc in view.Table.Columns)
					{
						C1DataColumn c = new C1DataColumn();
						c.index = columns.Count; c.Caption = dc.ColumnName;
						columns.Add(c);
						splits.split.displayColumns.Add(new C1DisplayColumn());
					}
				}
				Rebuild();
			}
		}

		private void View_ListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) Rebuild(); }

		/// <summary>
		/// This stub groups only by the first entry of GroupedColumns, so a second grouped column
		/// adds no nested level. C1TrueDBGrid groups by each grouped column in turn.
		/// </summary>
		private C1DataColumn GroupColumn { get { return DataView == DataViewEnum.GroupBy && grouped.list.Count > 0 ? grouped.list[0] : null; } }

		/// <summary>Lays out the shown rows: each group's header, then its data rows when the group is expanded.</summary>
		internal void Rebuild()
		{
			List<ViewRow> rows = splits.split.rows;
			rows.Clear();
			if (view != null)
			{
				C1DataColumn g = GroupColumn;
				if (g == null)
					foreach (DataRowView drv in view) rows.Add(new ViewRow { data = drv, RowType = RowTypeEnum.DataRow });
				else
				{
					List<string> order = new List<string>();
					Dictionary<string, List<DataRowView>> groups = new Dictionary<string, List<DataRowView>>();
					foreach (DataRowView drv in view)
					{
						string key = Convert.ToString(drv[g.index], CultureInfo.CurrentCulture);
						if (!groups.ContainsKey(key)) { groups[key] = new List<DataRowView>(); order.Add(key); }
						groups[key].Add(drv);
					}
					foreach (string key in order)
					{
						bool open = expanded.Contains(key);
						rows.Add(new ViewRow { group = key, RowType = open ? RowTypeEnum.ExpandedGroupRow : RowTypeEnum.CollapsedGroupRow });
						if (open) foreach (DataRowView drv in groups[key]) rows.Add(new ViewRow { group = key, data = drv, RowType = RowTypeEnum.DataRow });
					}
				}
			}
			if (row >= rows.Count) row = rows.Count - 1;
			UpdateScroll();
			Invalidate();
		}

		public void ExpandGroupRow(int index) { SetGroup(index, true); }
		public void CollapseGroupRow(int index) { SetGroup(index, false); }

		private void SetGroup(int index, bool open)
		{
			List<ViewRow> rows = splits.split.rows;
			if (index < 0 || index >= rows.Count || rows[index].RowType == RowTypeEnum.DataRow) return;
			if (open) expanded.Add(rows[index].group); else expanded.Remove(rows[index].group);
			Rebuild();
		}

		public void BeginInit() { }
		public void EndInit() { }

		private int HeaderHeight { get { return ColumnHeaders ? RowHeight : 0; } }

		private void UpdateScroll()
		{
			int visible = Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight);
			int count = splits.split.rows.Count;
			bool scrolls = count > visible;
			vScroll.Visible = scrolls;
			if (scrolls) { vScroll.Maximum = count - 1; vScroll.LargeChange = visible; top = Math.Min(top, Math.Max(0, count - visible)); vScroll.Value = top; }
			else top = 0;
		}

		protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScroll(); }

		private IEnumerable<KeyValuePair<int, Rectangle>> Spans(int y)
		{
			int x = GroupColumn != null ? 16 : 0;
			for (int c = 0; c < columns.Count; c++)
			{
				C1DisplayColumn d = splits.split.displayColumns[c];
				if (!d.Visible || (GroupColumn != null && GroupColumn.index == c)) continue;
				int w = d.Width;
				if (ExtendRightColumn && c == LastVisibleColumn()) w = Math.Max(w, ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0) - x);
				yield return new KeyValuePair<int, Rectangle>(c, new Rectangle(x, y, w, RowHeight));
				x += w;
			}
		}

		/// <summary>The last visible column takes the width left over.</summary>
		public bool ExtendRightColumn { get; set; }

		private int LastVisibleColumn()
		{
			for (int c = columns.Count - 1; c >= 0; c--)
				if (splits.split.displayColumns[c].Visible && !(GroupColumn != null && GroupColumn.index == c)) return c;
			return -1;
		}

		private static bool IsBool(DataRowView drv, int c) { return drv.DataView.Table.Columns[c].DataType == typeof(bool); }

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			int y = 0;
			if (ColumnHeaders)
			{
				foreach (KeyValuePair<int, Rectangle> s in Spans(0))
				{
					g.FillRectangle(SystemBrushes.Control, s.Value);
					TextRenderer.DrawText(g, columns[s.Key].Caption, Font, s.Value, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
				}
				y = RowHeight;
			}
			List<ViewRow> rows = splits.split.rows;
			for (int i = top; i < rows.Count && y < ClientSize.Height; i++, y += RowHeight)
			{
				ViewRow r = rows[i];
				Rectangle line = new Rectangle(0, y, ClientSize.Width, RowHeight);
				if (r.RowType != RowTypeEnum.DataRow)
				{
					Color back = splits.split.displayColumns[GroupColumn.index].GroupHeaderStyle.BackColor;
					using (SolidBrush b = new SolidBrush(back.IsEmpty ? SystemColors.ControlLight : back)) g.FillRectangle(b, line);
					string sign = r.RowType == RowTypeEnum.ExpandedGroupRow ? "- " : "+ ";
					TextRenderer.DrawText(g, sign + r.group, Font, line, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
				}
				else
				{
					if (i == row) g.FillRectangle(SystemBrushes.Highlight, line);
					foreach (KeyValuePair<int, Rectangle> s in Spans(y))
					{
						if (IsBool(r.data, s.Key))
						{
							object v = r.data[s.Key];
							bool on = !(v is DBNull) && Convert.ToBoolean(v);
							ControlPaint.DrawCheckBox(g, s.Value.X + 2, s.Value.Y + 2, 14, 14, on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
						}
						else
							TextRenderer.DrawText(g, Convert.ToString(r.data[s.Key], CultureInfo.CurrentCulture), Font, s.Value,
								i == row ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
					}
				}
				g.DrawLine(SystemPens.ControlLight, 0, y + RowHeight - 1, ClientSize.Width, y + RowHeight - 1);
			}
			base.OnPaint(e);
		}

		/// <summary>A click on a group row opens or closes it; on an unlocked check box cell it flips the value in the table.</summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			int i = top + (e.Y - HeaderHeight) / RowHeight;
			List<ViewRow> rows = splits.split.rows;
			if (e.Y >= HeaderHeight && i >= 0 && i < rows.Count)
			{
				row = i;
				ViewRow r = rows[i];
				if (r.RowType != RowTypeEnum.DataRow) SetGroup(i, r.RowType == RowTypeEnum.CollapsedGroupRow);
				else
					foreach (KeyValuePair<int, Rectangle> s in Spans(0))
						if (e.X >= s.Value.Left && e.X < s.Value.Right && !splits.split.displayColumns[s.Key].Locked && IsBool(r.data, s.Key))
						{
							object v = r.data[s.Key];
							r.data[s.Key] = v is DBNull || !Convert.ToBoolean(v);
							r.data.EndEdit();
						}
				Invalidate();
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (vScroll.Visible) vScroll.Value = Math.Max(0, Math.Min(vScroll.Maximum - vScroll.LargeChange + 1, top - Math.Sign(e.Delta) * 3));
			base.OnMouseWheel(e);
		}
	}
}
