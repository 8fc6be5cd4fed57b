// Stands in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid): a grid control drawn with Windows Forms that
// holds rows and columns with fixed header rows, binds to a DataTable/DataView, selects, sorts, edits cells
// and raises the events the project handles. Only the members the project calls; written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
	public enum AllowDraggingEnum { None, Columns, Rows, Both }
	public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }
	public enum AutoSearchEnum { None, FromTop, FromCursor, FromEditWindow }
	public enum ShowButtonsEnum { WhenEditing, WithFocus, Always, Never }
	public enum FocusRectEnum { None, Light, Heavy, Solid, Raised, Inset }
	public enum AllowResizingEnum { None, Columns, Rows, Both }
	public enum DrawModeEnum { Normal, OwnerDraw }
	public enum HighLightEnum { Never, Always, WithFocus }
	public enum KeyActionEnum { None, MoveDown, MoveAcross }
	public enum DropModeEnum { None, Manual, Automatic }
	public enum AllowSortingEnum { Default, None, Free, SingleColumn, MultiColumn }
	[Flags] public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }

	public delegate void SortColEventHandler(object sender, SortColEventArgs e);
	public delegate void RowColEventHandler(object sender, RowColEventArgs e);
	public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
	public delegate void RangeEventHandler(object sender, RangeEventArgs e);
	public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

	public partial class SortColEventArgs : EventArgs
	{
		public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
		public int Col { get; private set; }
		public SortFlags Order { get; set; }
		public bool Cancel { get; set; }
		public bool Handled { get; set; }
	}

	public partial class RowColEventArgs : EventArgs
	{
		public RowColEventArgs(int row, int col) { Row = row; Col = col; }
		public int Row { get; private set; }
		public int Col { get; private set; }
		public bool Cancel { get; set; }
	}

	public partial class ValidateEditEventArgs : RowColEventArgs
	{
		public ValidateEditEventArgs(int row, int col) : base(row, col) { }
	}

	public partial class RangeEventArgs : EventArgs
	{
		public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
		/// <summary>
		/// OldRange and NewRange are internal in this stub, so handlers of AfterRowColChange
		/// outside this assembly cannot read them, unlike C1FlexGrid, where both are public.
		/// </summary>
		internal CellRange OldRange { get; private set; }
		internal CellRange NewRange { get; private set; }
	}

	public partial class OwnerDrawCellEventArgs : EventArgs
	{
		internal OwnerDrawCellEventArgs(Graphics g, int row, int col, Rectangle bounds, CellStyle style, string text)
		{
			Graphics = g; Row = row; Col = col; Bounds = bounds; Style = style; Text = text;
		}

		public Graphics Graphics { get; private set; }
		public int Row { get; private set; }
		public int Col { get; private set; }
		public Rectangle Bounds { get; private set; }
		public CellStyle Style { get; set; }
		public string Text { get; set; }
		public Image Image { get; set; }
		public bool Handled { get; set; }
	}

	/// <summary>A rectangle of cells: r1..r2, c1..c2, normalised so r1 &lt;= r2 and c1 &lt;= c2 through TopRow/BottomRow.</summary>
	public partial struct CellRange
	{
		internal C1FlexGrid grid;
		internal int r1, c1, r2, c2;

		internal CellRange(C1FlexGrid grid, int r1, int c1, int r2, int c2) { this.grid = grid; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; }

		public int TopRow { get { return Math.Min(r1, r2); } }
		public int BottomRow { get { return Math.Max(r1, r2); } }
		public int LeftCol { get { return Math.Min(c1, c2); } }
		public int RightCol { get { return Math.Max(c1, c2); } }
		public bool IsSingleCell { get { return r1 == r2 && c1 == c2; } }

		public bool Contains(int row, int col) { return row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol; }
	}

	/// <summary>What rows and columns have in common.</summary>
	public abstract partial class RowCol
	{
		internal C1FlexGrid grid;
		private bool visible = true;
		private CellStyle style;
		internal bool selected;

		public bool Visible { get { return visible; } set { visible = value; Repaint(); } }
		public abstract int Index { get; }

		public CellStyle Style { get { return style; } set { if (style == value) return; style = value; Repaint(); } }

		public virtual bool Selected { get { return selected; } set { selected = value; Repaint(); } }

		public bool AllowEditing { get; set; } = true;

		private string format = "";
		public string Format { get { return format; } set { format = value ?? ""; Repaint(); } }
		public Type DataType { get; set; }

		internal void Repaint() { if (grid != null) grid.Invalidate(); }
	}

	public partial class Row : RowCol
	{
		internal readonly List<object> cells = new List<object>();
		internal RowCollection owner;
		private int height = -1;

		public Row() { }

		public override int Index { get { return owner == null ? -1 : owner.IndexOf(this); } }
		public int Height { get { return height; } set { height = value; Repaint(); } }
		internal int HeightDisplay { get { return height < 0 ? (owner != null ? owner.DefaultSize : 17) : height; } }

		/// <summary>The bound record behind this row (null when unbound).</summary>
		public object DataSource { get; internal set; }

		public override bool Selected
		{
			get
			{
				if (selected) return true;
				if (grid == null || grid.SelectionMode == SelectionModeEnum.ListBox) return false;
				int i = Index;
				return i >= grid.Rows.Fixed && i >= Math.Min(grid.Row, grid.RowSel) && i <= Math.Max(grid.Row, grid.RowSel) && grid.Row >= 0;
			}
			set { base.Selected = value; }
		}

		public object this[int col]
		{
			get { return grid != null ? grid[Index, col] : (col < cells.Count ? cells[col] : null); }
			set { if (grid != null) grid[Index, col] = value; else { while (cells.Count <= col) cells.Add(null); cells[col] = value; } }
		}

		public object this[string colName]
		{
			get { return grid[Index, colName]; }
			set { grid[Index, colName] = value; }
		}

		internal object Get(int col) { return col >= 0 && col < cells.Count ? cells[col] : null; }
		internal void Set(int col, object value) { while (cells.Count <= col) cells.Add(null); cells[col] = value; }
	}

	public partial class Column : RowCol
	{
		internal ColumnCollection owner;
		private int width = -1;
		private string caption = "";
		private string name = "";
		private TextAlignEnum textAlign = TextAlignEnum.GeneralCenter, textAlignFixed = TextAlignEnum.GeneralCenter;

		public Column() { }

		public override int Index { get { return owner == null ? -1 : owner.IndexOf(this); } }
		public string Name { get { return name; } set { name = value ?? ""; } }
		internal string CaptionText { get { return caption != "" ? caption : name; } }
		public int Width { get { return width; } set { width = value; Repaint(); } }
		internal int WidthDisplay { get { return width < 0 ? (owner != null ? owner.DefaultSize : 90) : width; } }
		public TextAlignEnum TextAlign { get { return textAlign; } set { textAlign = value; Repaint(); } }
		public TextAlignEnum TextAlignFixed { get { return textAlignFixed; } set { textAlignFixed = value; Repaint(); } }
		public string ComboList { get; set; }
		public bool AllowSorting { get; set; } = true;
		public bool AllowResizing { get; set; } = true;
		public bool AllowDragging { get; set; } = true;
		public SortFlags Sort { get; set; }

		/// <summary>The column's header: the text of the first fixed row when there is one.</summary>
		public string Caption
		{
			get
			{
				if (grid != null && grid.Rows.Fixed > 0) { object o = grid.Rows[0].Get(Index); return o == null ? "" : o.ToString(); }
				return caption;
			}
			set
			{
				caption = value ?? "";
				if (grid != null && grid.Rows.Fixed > 0) grid.Rows[0].Set(Index, caption);
				Repaint();
			}
		}

		public object this[int row] { get { return grid[row, Index]; } set { grid[row, Index] = value; } }
	}

	public partial class RowCollection : IEnumerable
	{
		private readonly C1FlexGrid grid;
		private readonly List<Row> list = new List<Row>();
		private int fixedCount = 1;
		private int defaultSize = 17;
		private readonly bool selectionView;

		internal RowCollection(C1FlexGrid grid, bool selectionView) { this.grid = grid; this.selectionView = selectionView; }

		public int Count
		{
			get { return list.Count; }
			set
			{
				if (selectionView) throw new NotSupportedException();
				while (list.Count < value) AddRow(new Row(), list.Count);
				while (list.Count > value) list.RemoveAt(list.Count - 1);
				// fewer rows than fixed ones leave only those as fixed
				fixedCount = Math.Min(fixedCount, Math.Max(0, value));
				grid.RowsChanged();
			}
		}

		public int Fixed
		{
			get { return fixedCount; }
			set
			{
				int old = fixedCount;
				fixedCount = Math.Max(0, value);
				if (grid.IsBound)
				{
					// a bound grid keeps one row per record below its fixed rows
					list.RemoveRange(0, Math.Min(old, list.Count));
					for (int i = 0; i < fixedCount; i++) AddRow(new Row(), 0);
				}
				else if (list.Count < fixedCount) Count = fixedCount;
				if (fixedCount > 0) foreach (Column c in grid.Cols) if (list[0].Get(c.Index) == null) list[0].Set(c.Index, c.CaptionText);
				grid.RowsChanged();
			}
		}

		/// <summary>
		/// Frozen is stored but nothing in the stub reads it, so frozen rows scroll away with the
		/// rest, unlike C1FlexGrid, which keeps frozen rows in view below the fixed ones.
		/// </summary>
		public int Frozen { get; set; }
		public int DefaultSize { get { return defaultSize; } set { defaultSize = value; grid.Invalidate(); } }

		public Row this[int index] { get { return list[index]; } }

		/// <summary>The selected rows (a snapshot).</summary>
		public RowCollection Selected
		{
			get
			{
				RowCollection sel = new RowCollection(grid, true);
				for (int i = fixedCount; i < list.Count; i++) if (list[i].Selected) sel.list.Add(list[i]);
				return sel;
			}
		}

		internal int IndexOf(Row r) { return selectionView ? grid.Rows.IndexOf(r) : list.IndexOf(r); }
		internal List<Row> List { get { return list; } }

		private void AddRow(Row r, int index)
		{
			r.grid = grid; r.owner = this;
			list.Insert(index, r);
		}

		public Row Add()
		{
			Row r = new Row();
			AddRow(r, list.Count);
			grid.RowsChanged();
			return r;
		}

		public Row Insert(int index)
		{
			Row r = new Row();
			AddRow(r, index);
			grid.RowsChanged();
			return r;
		}

		public void Remove(int index) { list.RemoveAt(index); grid.RowsChanged(); }
		public void Remove(Row row) { list.Remove(row); grid.RowsChanged(); }

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public partial class ColumnCollection : IEnumerable
	{
		private readonly C1FlexGrid grid;
		private readonly List<Column> list = new List<Column>();
		private int fixedCount;
		private int defaultSize = 90;

		internal ColumnCollection(C1FlexGrid grid) { this.grid = grid; }

		public int Count
		{
			get { return list.Count; }
			set
			{
				while (list.Count < value) Insert(list.Count);
				while (list.Count > value) Remove(list.Count - 1);
			}
		}

		public int Fixed { get { return fixedCount; } set { fixedCount = Math.Max(0, value); if (list.Count < fixedCount) Count = fixedCount; grid.Invalidate(); } }
		/// <summary>
		/// Frozen is stored but never read here, so frozen columns scroll with the others, unlike
		/// C1FlexGrid, which keeps them in view.
		/// </summary>
		public int Frozen { get; set; }
		public int DefaultSize { get { return defaultSize; } set { defaultSize = value; grid.Invalidate(); } }

		public Column this[int index] { get { return list[index]; } }

		public Column this[string name]
		{
			get
			{
				int i = IndexOf(name);
				if (i < 0) throw new ArgumentException("Column '" + name + "' not found.");
				return list[i];
			}
		}

		internal int IndexOf(Column c) { return list.IndexOf(c); }

		public int IndexOf(string name)
		{
			for (int i = 0; i < list.Count; i++) if (string.Equals(list[i].Name, name, StringComparison.OrdinalIgnoreCase)) return i;
			return -1;
		}

		public bool Contains(string name) { return IndexOf(name) >= 0; }

		public Column Add() { return Insert(list.Count); }

		public Column Insert(int index)
		{
			Column c = new Column();
			c.grid = grid; c.owner = this;
			list.Insert(index, c);
			foreach (Row r in grid.Rows.List) if (r.cells.Count > index) r.cells.Insert(index, null);
			grid.Invalidate();
			return c;
		}

		public void Remove(int index)
		{
			list.RemoveAt(index);
			foreach (Row r in grid.Rows.List) if (r.cells.Count > index) r.cells.RemoveAt(index);
			grid.Invalidate();
		}

		public void Move(int oldIndex, int newIndex)
		{
			Column c = list[oldIndex];
			list.RemoveAt(oldIndex);
			list.Insert(newIndex, c);
			foreach (Row r in grid.Rows.List)
			{
				object v = r.Get(oldIndex);
				if (r.cells.Count > oldIndex) r.cells.RemoveAt(oldIndex);
				while (r.cells.Count < newIndex) r.cells.Add(null);
				r.cells.Insert(newIndex, v);
			}
			grid.Invalidate();
		}

		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>The grid.</summary>
	public partial class C1FlexGrid : Control, ISupportInitialize
	{
		private readonly RowCollection rows;
		private readonly ColumnCollection cols;
		private CellStyleCollection styles;
		private int row = -1, col = -1, rowSel = -1, colSel = -1;
		private int topRow, leftCol;
		private bool redraw = true;
		private object dataSource;
		private string dataMember = "";
		private DataView boundView;
		private bool writingToSource;
		private bool enterDown;
		private Column sortColumn;
		private readonly VScrollBar vScroll = new VScrollBar();
		private readonly HScrollBar hScroll = new HScrollBar();
		private ScrollBars scrollBars = ScrollBars.Both;
		private Control editor;
		private int editRow = -1, editCol = -1;
		private Point lastMouse;
		private string searchText = "";
		private DateTime lastSearchKey = DateTime.MinValue;

		public event SortColEventHandler BeforeSort;
		public event SortColEventHandler AfterSort;
		public event RowColEventHandler BeforeEdit;
		public event RowColEventHandler StartEdit;
		public event RowColEventHandler AfterEdit;
		public event ValidateEditEventHandler ValidateEdit;
		public event RangeEventHandler AfterRowColChange;
		public event CancelEventHandler SelChange;
		public event OwnerDrawCellEventHandler OwnerDrawCell;
		public event ListChangedEventHandler AfterDataRefresh;

		public C1FlexGrid()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			rows = new RowCollection(this, false);
			cols = new ColumnCollection(this);
			styles = new CellStyleCollection("");
			styles.grid = this;
			BackColor = SystemColors.Window;
			cols.Fixed = 1;
			cols.Count = 10;
			rows.Count = 50;
			rows.Fixed = 1;
			vScroll.Dock = DockStyle.Right;
			hScroll.Dock = DockStyle.Bottom;
			vScroll.Visible = hScroll.Visible = false;
			vScroll.ValueChanged += delegate { if (topRow != vScroll.Value) { topRow = vScroll.Value; Invalidate(); } };
			hScroll.ValueChanged += delegate { if (leftCol != hScroll.Value) { leftCol = hScroll.Value; Invalidate(); } };
			Controls.Add(vScroll);
			Controls.Add(hScroll);
			AllowEditing = true;
			AllowSorting = AllowSortingEnum.SingleColumn;
			HighLight = HighLightEnum.Always;
			SelectionMode = SelectionModeEnum.Default;
			KeyActionEnter = KeyActionEnum.MoveDown;
			AutoSearchDelay = 2;
		}

		// ----- settings kept for the callers -----
		public bool AllowEditing { get; set; }
		/// <summary>A bound grid shows an empty row below its records; a value set in it adds a record to the source.</summary>
		public bool AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; if (IsBound) LoadRows(); } }
		private bool allowAddNew;
		/// <summary>
		/// AllowDelete, AllowDragging, AllowResizing, AutoResize, FocusRect, ShowButtons,
		/// ShowCursor, DrawMode aside, DropMode, DoubleBuffer and BorderStyle are only stored;
		/// nothing in the stub reads them, so the Delete key removes no rows, columns cannot be
		/// dragged or resized with the mouse and no focus rectangle or border is drawn, unlike
		/// C1FlexGrid, which acts on these settings.
		/// </summary>
		public bool AllowDelete { get; set; }
		public AllowDraggingEnum AllowDragging { get; set; }
		public AllowResizingEnum AllowResizing { get; set; }
		public AllowSortingEnum AllowSorting { get; set; }
		public bool AutoResize { get; set; }
		public AutoSearchEnum AutoSearch { get; set; }
		public double AutoSearchDelay { get; set; }
		public bool ExtendLastCol { get; set; }
		public FocusRectEnum FocusRect { get; set; }
		public HighLightEnum HighLight { get; set; }
		public KeyActionEnum KeyActionEnter { get; set; }
		public SelectionModeEnum SelectionMode { get; set; }
		public ShowButtonsEnum ShowButtons { get; set; }
		public bool ShowCursor { get; set; }
		public DrawModeEnum DrawMode { get; set; }
		public DropModeEnum DropMode { get; set; }
		public bool DoubleBuffer { get; set; }
		public BorderStyle BorderStyle { get; set; }

		public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; UpdateScrollBars(); } }
		public RowCollection Rows { get { return rows; } }
		public ColumnCollection Cols { get { return cols; } }

		/// <summary>Stops (false) or resumes (true) painting while the grid is being changed.</summary>
		public bool Redraw { get { return redraw; } set { redraw = value; if (value) { UpdateScrollBars(); Invalidate(); } } }

		/// <summary>Sets the column count, fixed columns and default width: "count,fixed,0,0,0,width,Columns:".</summary>
		public string ColumnInfo
		{
			get { return cols.Count + "," + cols.Fixed + ",0,0,0," + cols.DefaultSize + ",Columns:"; }
			set
			{
				string[] parts = (value ?? "").Split(',');
				int n;
				if (parts.Length > 5 && int.TryParse(parts[5], out n)) cols.DefaultSize = n;
				if (parts.Length > 1 && int.TryParse(parts[1], out n)) cols.Fixed = n;
				if (parts.Length > 0 && int.TryParse(parts[0], out n)) cols.Count = Math.Max(n, cols.Fixed);
			}
		}

		public CellStyleCollection Styles
		{
			get { return styles; }
			set { styles = value ?? new CellStyleCollection(""); styles.grid = this; Invalidate(); }
		}

		public string StyleInfo
		{
			get { return styles.ToString(); }
			set { styles.Parse(value); Invalidate(); }
		}

		// ----- cell data -----
		public object this[int row, int col]
		{
			get { return GetData(row, col); }
			set { SetData(row, col, value); }
		}

		public object this[int row, string colName]
		{
			get { return GetData(row, colName); }
			set { SetData(row, cols[colName].Index, value); }
		}

		public object GetData(int row, int col)
		{
			if (row < 0 || row >= rows.Count || col < 0 || col >= cols.Count) throw new IndexOutOfRangeException();
			return rows[row].Get(col);
		}

		public object GetData(int row, string colName) { return GetData(row, cols[colName].Index); }

		public bool SetData(int row, int col, object value) { return SetData(row, col, value, true); }

		public bool SetData(int row, int col, object value, bool coerce)
		{
			if (row < 0 || row >= rows.Count || col < 0 || col >= cols.Count) throw new IndexOutOfRangeException();
			Column c = cols[col];
			if (coerce && row >= rows.Fixed && c.DataType != null && value != null && !(value is DBNull) && !c.DataType.IsInstanceOfType(value))
			{
				try
				{
					if (value is string && ((string)value).Trim() == "" && c.DataType != typeof(string)) value = DBNull.Value;
					else value = Convert.ChangeType(value, Nullable.GetUnderlyingType(c.DataType) ?? c.DataType, CultureInfo.CurrentCulture);
				}
				catch (Exception) { return false; }
			}
			Row r = rows[row];
			r.Set(col, value);
			DataRowView drv = r.DataSource as DataRowView;
			if (drv == null && allowAddNew && boundView != null && row >= rows.Fixed && row == rows.Count - 1)
			{
				// the new row: a record is added to the source, and a new empty row shown below it
				writingToSource = true;
				try { drv = boundView.AddNew(); }
				finally { writingToSource = false; }
				r.DataSource = drv;
				foreach (Column other in cols)
					if (other.Index >= cols.Fixed && other.Index != col && boundView.Table.Columns.Contains(other.Name)) r.Set(other.Index, drv[other.Name]);
				Row add = new Row();
				add.grid = this; add.owner = rows;
				rows.List.Add(add);
				RowsChanged();
			}
			if (drv != null && row >= rows.Fixed && drv.DataView.Table.Columns.Contains(c.Name))
			{
				writingToSource = true;
				try { drv[c.Name] = value ?? DBNull.Value; drv.EndEdit(); }
				catch (Exception) { }
				finally { writingToSource = false; }
			}
			if (redraw) Invalidate();
			return true;
		}

		/// <summary>Adds a row whose cells are the tab-separated parts of the text.</summary>
		public Row AddItem(string item) { return AddItem(item, rows.Count); }

		public Row AddItem(string item, int index)
		{
			Row r = rows.Insert(index);
			string[] parts = (item ?? "").Split('\t');
			for (int i = 0; i < parts.Length && i < cols.Count; i++) r.Set(i, parts[i]);
			return r;
		}

		public Row AddItem(object[] items)
		{
			Row r = rows.Add();
			for (int i = 0; i < items.Length && i < cols.Count; i++) r.Set(i, items[i]);
			return r;
		}

		public void RemoveItem() { if (rows.Count > rows.Fixed) rows.Remove(rows.Count - 1); }
		public void RemoveItem(int index) { rows.Remove(index); }

		/// <summary>Empties the scrollable cells.</summary>
		public void Clear()
		{
			for (int r = rows.Fixed; r < rows.Count; r++) rows[r].cells.Clear();
			Invalidate();
		}

		// ----- binding -----
		public object DataSource
		{
			get { return dataSource; }
			set { dataSource = value; Bind(true); }
		}

		public string DataMember
		{
			get { return dataMember; }
			set { dataMember = value ?? ""; if (dataSource != null) Bind(true); }
		}

		private DataView ResolveView()
		{
			DataView dv = dataSource as DataView;
			if (dv != null) return dv;
			DataTable dt = dataSource as DataTable;
			if (dt != null) return dt.DefaultView;
			DataSet ds = dataSource as DataSet;
			if (ds != null && ds.Tables.Count > 0) return (dataMember != "" && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : ds.Tables[0]).DefaultView;
			// Only a DataView, a DataTable or a DataSet resolves to a view; any other data source,
			// such as a BindingSource or a list of objects, leaves the grid unbound with its rows
			// untouched, unlike C1FlexGrid, which binds to any IList or IBindingList source.
			return null;
		}

		private void Bind(bool newSchema)
		{
			if (boundView != null) boundView.ListChanged -= BoundView_ListChanged;
			boundView = ResolveView();
			CommitEdit(false);
			sortColumn = null;
			if (boundView == null)
			{
				if (dataSource == null) { rows.List.RemoveRange(rows.Fixed, rows.Count - rows.Fixed); RowsChanged(); }
				return;
			}
			boundView.ListChanged += BoundView_ListChanged;
			DataTable t = boundView.Table;
			if (newSchema)
			{
				cols.Count = cols.Fixed;
				foreach (DataColumn dc in t.Columns)
				{
					Column c = cols.Add();
					c.Name = dc.ColumnName;
					c.DataType = dc.DataType;
					c.Caption = dc.ColumnName;
				}
			}
			LoadRows();
			if (rows.Count > rows.Fixed) { row = rowSel = rows.Fixed; col = colSel = Math.Min(cols.Fixed, cols.Count - 1); topRow = rows.Fixed; }
			if (AfterDataRefresh != null) AfterDataRefresh(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		internal bool IsBound { get { return boundView != null; } }

		private void LoadRows()
		{
			rows.List.RemoveRange(rows.Fixed, rows.Count - rows.Fixed);
			foreach (DataRowView drv in boundView)
			{
				Row r = new Row();
				r.grid = this; r.owner = rows;
				r.DataSource = drv;
				foreach (Column c in cols)
					if (c.Index >= cols.Fixed && boundView.Table.Columns.Contains(c.Name)) r.Set(c.Index, drv[c.Name]);
				rows.List.Add(r);
			}
			if (allowAddNew)
			{
				Row add = new Row();
				add.grid = this; add.owner = rows;
				rows.List.Add(add);
			}
			RowsChanged();
		}

		private void BoundView_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (writingToSource) return;
			bool schema = e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged;
			if (schema) { Bind(true); return; }
			// a changed record only refreshes its row's cells, so the row keeps its style and selection
			Row changed = e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && rows.Fixed + e.NewIndex < rows.Count ? rows[rows.Fixed + e.NewIndex] : null;
			if (changed != null && changed.DataSource is DataRowView && ((DataRowView)changed.DataSource).Row == boundView[e.NewIndex].Row)
			{
				foreach (Column c in cols)
					if (c.Index >= cols.Fixed && boundView.Table.Columns.Contains(c.Name)) changed.Set(c.Index, boundView[e.NewIndex][c.Name]);
				Invalidate();
			}
			else
			{
				int keep = row;
				LoadRows();
				if (keep >= rows.Fixed && keep < rows.Count) Select(keep, Math.Max(col, cols.Fixed));
			}
			if (AfterDataRefresh != null) AfterDataRefresh(this, e);
		}

		internal void RowsChanged()
		{
			if (row >= rows.Count) { row = rowSel = rows.Count - 1; }
			if (rows.Count <= rows.Fixed) { row = rowSel = -1; }
			else if (row < rows.Fixed && row != -1) row = rowSel = rows.Fixed;
			if (topRow >= rows.Count) topRow = Math.Max(0, rows.Count - 1);
			UpdateScrollBars();
			if (redraw) Invalidate();
		}

		// ----- selection -----
		public int Row
		{
			get { return row; }
			set { Select(value, col < cols.Fixed ? cols.Fixed : col); }
		}

		public int Col
		{
			get { return col; }
			set { Select(row, value); }
		}

		public int RowSel
		{
			get { return rowSel; }
			set { rowSel = value; Invalidate(); }
		}

		public int ColSel { get { return colSel; } set { colSel = value; Invalidate(); } }

		internal CellRange Selection { get { return new CellRange(this, row, col, rowSel, colSel); } }

		public int TopRow
		{
			get { return Math.Max(topRow, rows.Fixed); }
			set { topRow = Math.Max(rows.Fixed, Math.Min(value, Math.Max(rows.Fixed, rows.Count - 1))); UpdateScrollBars(); Invalidate(); }
		}

		internal int LeftCol
		{
			get { return Math.Max(leftCol, cols.Fixed); }
			set { leftCol = Math.Max(cols.Fixed, Math.Min(value, Math.Max(cols.Fixed, cols.Count - 1))); UpdateScrollBars(); Invalidate(); }
		}

		internal int BottomRow
		{
			get
			{
				int y = FixedHeight(), r = TopRow;
				for (; r < rows.Count; r++) { if (!rows[r].Visible) continue; y += rows[r].HeightDisplay; if (y >= ClientHeight) break; }
				return Math.Min(r, rows.Count - 1);
			}
		}

		public int MouseCol { get { return HitCol(lastMouse.X); } }

		public void Select(int row, int col) { Select(row, col, row, col, true); }
		public void Select(int row, int col, bool show) { Select(row, col, row, col, show); }
		public void Select(int row, int col, int rowSel, int colSel) { Select(row, col, rowSel, colSel, true); }

		public void Select(int row, int col, int rowSel, int colSel, bool show)
		{
			CellRange old = Selection;
			CellRange nw = new CellRange(this, row, col, rowSel, colSel);
			// SelChange here is a CancelEventHandler raised before the selection moves, and
			// setting Cancel keeps the old selection; in C1FlexGrid, SelChange is a plain
			// EventHandler raised after the selection has changed, and BeforeSelChange is the
			// event that can cancel.
			if (SelChange != null)
			{
				CancelEventArgs ce = new CancelEventArgs();
				SelChange(this, ce);
				if (ce.Cancel) return;
			}
			CommitEdit(true);
			bool moved = row != this.row || col != this.col;
			this.row = row; this.col = col; this.rowSel = rowSel; this.colSel = colSel;
			if (show && row >= 0) ShowCell(row, col);
			Invalidate();
			if (moved && AfterRowColChange != null) AfterRowColChange(this, new RangeEventArgs(old, Selection));
		}

		/// <summary>Scrolls so the cell is in view.</summary>
		internal void ShowCell(int row, int col)
		{
			if (row >= rows.Fixed && row < rows.Count)
			{
				if (row < TopRow) topRow = row;
				else
				{
					while (topRow < row && RowTop(row) + rows[row].HeightDisplay > ClientHeight) topRow++;
				}
			}
			// A column is only ever scrolled back to the left; one lying beyond the right edge of
			// the view is not brought into view, unlike C1FlexGrid, whose ShowCell scrolls in both
			// directions until the whole cell shows.
			if (col >= cols.Fixed && col < cols.Count && col < LeftCol) leftCol = col;
			UpdateScrollBars();
		}

		// ----- searching -----
		/// <summary>First row from rowStart (wrapping when asked) whose cell in col equals the text; -1 when none.</summary>
		public int FindRow(string strFind, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
		{
			if (col < 0 || col >= cols.Count) return -1;
			int start = Math.Max(rowStart, rows.Fixed);
			StringComparison cmp = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			int n = rows.Count - rows.Fixed;
			for (int k = 0; k < n; k++)
			{
				int r = start + k;
				if (r >= rows.Count) { if (!wrap) break; r = rows.Fixed + (r - rows.Count); if (r >= start) break; }
				object v = rows[r].Get(col);
				string s = v == null ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
				string shown = FormatCell(r, col);
				if (fullMatch ? (string.Equals(s, strFind, cmp) || string.Equals(shown, strFind, cmp))
					: (s.StartsWith(strFind ?? "", cmp) || shown.StartsWith(strFind ?? "", cmp))) return r;
			}
			return -1;
		}

		public int FindRow(string strFind, int rowStart, int col, bool wrap) { return FindRow(strFind, rowStart, col, false, true, wrap); }

		public int FindRow(object objFind, int rowStart, int col, bool wrap)
		{
			if (objFind is string) return FindRow((string)objFind, rowStart, col, wrap);
			if (col < 0 || col >= cols.Count) return -1;
			int start = Math.Max(rowStart, rows.Fixed);
			for (int r = start; r < rows.Count; r++) if (SameValue(rows[r].Get(col), objFind)) return r;
			if (wrap) for (int r = rows.Fixed; r < start; r++) if (SameValue(rows[r].Get(col), objFind)) return r;
			return -1;
		}

		private static bool SameValue(object a, object b)
		{
			if (a == null || b == null || a is DBNull || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
			if (a.Equals(b)) return true;
			if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
			return string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
		}

		private static bool IsNumber(object o)
		{
			return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
		}

		// ----- sorting -----
		public Column SortColumn { get { return sortColumn; } }

		/// <summary>Marks a column as sorted (the header glyph) without sorting.</summary>
		public void ShowSortAt(SortFlags order, int col)
		{
			foreach (Column c in cols) c.Sort = SortFlags.None;
			if (col >= 0 && col < cols.Count) { cols[col].Sort = order; sortColumn = cols[col]; }
			Invalidate();
		}

		public void Sort(SortFlags order, int col) { Sort(order, col, col); }

		public void Sort(SortFlags order, int col1, int col2)
		{
			if (col1 < 0 || col1 >= cols.Count || order == SortFlags.None) return;
			CommitEdit(true);
			object current = row >= rows.Fixed && row < rows.Count ? (object)rows[row] : null;
			if (boundView != null && boundView.Table.Columns.Contains(cols[col1].Name))
			{
				DataRowView cur = current != null ? ((Row)current).DataSource as DataRowView : null;
				writingToSource = true;
				try { boundView.Sort = "[" + cols[col1].Name + "]" + ((order & SortFlags.Descending) != 0 ? " DESC" : " ASC"); }
				finally { writingToSource = false; }
				Bind(false);
				if (cur != null)
					for (int r = rows.Fixed; r < rows.Count; r++)
						if (((DataRowView)rows[r].DataSource).Row == cur.Row) { row = rowSel = r; break; }
			}
			else
			{
				List<Row> data = rows.List.GetRange(rows.Fixed, rows.Count - rows.Fixed);
				int sign = (order & SortFlags.Descending) != 0 ? -1 : 1;
				List<Row> sorted = new List<Row>(data);
				sorted.Sort(delegate (Row a, Row b)
				{
					for (int c = Math.Min(col1, col2); c <= Math.Max(col1, col2); c++)
					{
						int k = Compare(a.Get(c), b.Get(c));
						if (k != 0) return sign * k;
					}
					return data.IndexOf(a).CompareTo(data.IndexOf(b));
				});
				rows.List.RemoveRange(rows.Fixed, data.Count);
				rows.List.AddRange(sorted);
				Row cur = current as Row;
				if (cur != null) { row = rowSel = rows.List.IndexOf(cur); }
			}
			ShowSortAt(order, col1);
		}

		private static int Compare(object a, object b)
		{
			bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
			if (an || bn) return an && bn ? 0 : an ? -1 : 1;
			if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
			if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
		}

		private void SortByHeader(int col)
		{
			if (AllowSorting == AllowSortingEnum.None || !cols[col].AllowSorting) return;
			SortFlags order = sortColumn == cols[col] && cols[col].Sort == SortFlags.Ascending ? SortFlags.Descending : SortFlags.Ascending;
			SortColEventArgs e = new SortColEventArgs(col, order);
			if (BeforeSort != null) BeforeSort(this, e);
			if (e.Cancel) return;
			if (!e.Handled) Sort(e.Order, col);
			if (AfterSort != null) AfterSort(this, new SortColEventArgs(col, e.Order));
		}

		// ----- sizing -----
		/// <summary>Sets each row's height to fit its text (wrapping where the style wraps).</summary>
		public void AutoSizeRows()
		{
			using (Graphics g = CreateGraphics())
				for (int r = 0; r < rows.Count; r++)
				{
					int h = rows.DefaultSize;
					foreach (Column c in cols)
					{
						if (!c.Visible) continue;
						CellStyle st = GetCellStyleDisplay(r, c.Index);
						SizeF sz = g.MeasureString(FormatCell(r, c.Index), st.Font ?? Font, st.WordWrap ? Math.Max(1, c.WidthDisplay - 4) : 100000);
						h = Math.Max(h, (int)Math.Ceiling(sz.Height) + 4);
					}
					rows[r].Height = h;
				}
			Invalidate();
		}

		// ----- styles -----
		/// <summary>The style a cell is drawn with: its row's, else its column's, else Normal/Fixed.</summary>
		internal CellStyle GetCellStyleDisplay(int row, int col)
		{
			CellStyle s = rows[row].Style;
			if (s == null && cols[col].Style != null && row >= rows.Fixed) s = cols[col].Style;
			CellStyle basis = row < rows.Fixed || col < cols.Fixed ? styles.Fixed : styles.Normal;
			return s == null ? basis : s.Over(basis);
		}

		// ----- editing -----
		public Control Editor { get { return editor; } }

		/// <summary>Starts editing the cell with a text box, a list (column ComboList) or a check toggle (bool).</summary>
		internal bool StartEditing(int row, int col)
		{
			if (row < rows.Fixed || col < cols.Fixed || row >= rows.Count || col >= cols.Count) return false;
			if (!AllowEditing || !cols[col].AllowEditing || !rows[row].AllowEditing) return false;
			CommitEdit(true);
			RowColEventArgs be = new RowColEventArgs(row, col);
			if (BeforeEdit != null) BeforeEdit(this, be);
			if (be.Cancel) return false;
			if (row != this.row || col != this.col) Select(row, col);
			RowColEventArgs se = new RowColEventArgs(row, col);
			if (StartEdit != null) StartEdit(this, se);
			if (se.Cancel) return false;
			if (cols[col].DataType == typeof(bool))
			{
				object v = rows[row].Get(col);
				bool b = v != null && !(v is DBNull) && Convert.ToBoolean(v);
				if (!Validate(row, col)) return false;
				SetData(row, col, !b);
				if (AfterEdit != null) AfterEdit(this, new RowColEventArgs(row, col));
				return true;
			}
			Rectangle rc = CellBounds(row, col);
			string combo = cols[col].ComboList;
			// A ComboList of "..." gets a plain text box with no ellipsis button and raises no
			// button event, unlike C1FlexGrid, which shows a button in the cell and raises
			// CellButtonClick when it is pressed.
			if (!string.IsNullOrEmpty(combo) && combo != "...")
			{
				ComboBox cb = new ComboBox();
				cb.DropDownStyle = combo.StartsWith("|") ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
				foreach (string item in combo.TrimStart('|').Split('|')) cb.Items.Add(item);
				cb.Text = FormatCell(row, col);
				cb.SelectedItem = cb.Text;
				editor = cb;
			}
			else
			{
				TextBox tb = new TextBox();
				tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
				tb.Text = FormatCell(row, col);
				editor = tb;
			}
			editRow = row; editCol = col;
			editor.Font = GetCellStyleDisplay(row, col).Font ?? Font;
			editor.Bounds = rc;
			editor.KeyDown += Editor_KeyDown;
			editor.Leave += delegate { CommitEdit(true); };
			Controls.Add(editor);
			editor.Focus();
			TextBox t = editor as TextBox;
			if (t != null) t.SelectAll();
			return true;
		}

		private bool Validate(int row, int col)
		{
			if (ValidateEdit == null) return true;
			ValidateEditEventArgs ve = new ValidateEditEventArgs(row, col);
			ValidateEdit(this, ve);
			return !ve.Cancel;
		}

		private void Editor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) { CommitEdit(false); Focus(); e.Handled = true; }
			else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) { CommitEdit(true); Focus(); e.Handled = true; e.SuppressKeyPress = true; }
		}

		/// <summary>Ends an edit: validates and stores the text (save) or drops it.</summary>
		private void CommitEdit(bool save)
		{
			if (editor == null) return;
			Control ed = editor;
			int r = editRow, c = editCol;
			if (save && !Validate(r, c)) return;
			editor = null;
			editRow = editCol = -1;
			if (save && r < rows.Count && c < cols.Count)
			{
				string text = ed.Text;
				object v = text;
				Type t = cols[c].DataType;
				if (t != null && t != typeof(string) && t != typeof(object))
				{
					if (text.Trim() == "") v = DBNull.Value;
					else
					{
						try { v = Convert.ChangeType(text, Nullable.GetUnderlyingType(t) ?? t, CultureInfo.CurrentCulture); }
						catch (Exception)
						{
							try { v = Convert.ChangeType(decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture), t); }
							catch (Exception) { v = rows[r].Get(c); }
						}
					}
				}
				SetData(r, c, v);
			}
			Controls.Remove(ed);
			ed.Dispose();
			if (save && AfterEdit != null) AfterEdit(this, new RowColEventArgs(r, c));
			Invalidate();
		}

		// ----- geometry -----
		private int ClientHeight { get { return ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0); } }
		private int ClientWidth { get { return ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0); } }

		private int FixedHeight()
		{
			int h = 0;
			for (int r = 0; r < rows.Fixed && r < rows.Count; r++) if (rows[r].Visible) h += rows[r].HeightDisplay;
			return h;
		}

		private int RowTop(int r)
		{
			if (r < rows.Fixed) { int y = 0; for (int i = 0; i < r; i++) if (rows[i].Visible) y += rows[i].HeightDisplay; return y; }
			int top = FixedHeight();
			for (int i = TopRow; i < r; i++) if (rows[i].Visible) top += rows[i].HeightDisplay;
			return top;
		}

		private List<KeyValuePair<int, Rectangle>> ColumnSpans()
		{
			List<KeyValuePair<int, Rectangle>> spans = new List<KeyValuePair<int, Rectangle>>();
			int x = 0, lastVisible = -1;
			for (int c = cols.Count - 1; c >= 0; c--) if (cols[c].Visible) { lastVisible = c; break; }
			for (int c = 0; c < cols.Count; c++)
			{
				if (c >= cols.Fixed && c < LeftCol) continue;
				if (!cols[c].Visible) continue;
				int w = cols[c].WidthDisplay;
				if (ExtendLastCol && c == lastVisible && x + w < ClientWidth) w = ClientWidth - x;
				spans.Add(new KeyValuePair<int, Rectangle>(c, new Rectangle(x, 0, w, 0)));
				x += w;
			}
			return spans;
		}

		internal Rectangle CellBounds(int row, int col)
		{
			foreach (KeyValuePair<int, Rectangle> s in ColumnSpans())
				if (s.Key == col) return new Rectangle(s.Value.X, RowTop(row), s.Value.Width, rows[row].HeightDisplay);
			return Rectangle.Empty;
		}

		private int HitRow(int y)
		{
			int top = 0;
			for (int r = 0; r < rows.Fixed && r < rows.Count; r++) { if (!rows[r].Visible) continue; if (y < top + rows[r].HeightDisplay) return r; top += rows[r].HeightDisplay; }
			for (int r = TopRow; r < rows.Count; r++) { if (!rows[r].Visible) continue; if (y < top + rows[r].HeightDisplay) return r; top += rows[r].HeightDisplay; if (top > ClientHeight) break; }
			return -1;
		}

		private int HitCol(int x)
		{
			foreach (KeyValuePair<int, Rectangle> s in ColumnSpans()) if (x >= s.Value.Left && x < s.Value.Right) return s.Key;
			return -1;
		}

		private void UpdateScrollBars()
		{
			if (!redraw) return;
			int visibleRows = 0, y = FixedHeight();
			for (int r = rows.Count - 1; r >= rows.Fixed; r--)
			{
				if (!rows[r].Visible) continue;
				y += rows[r].HeightDisplay;
				if (y > ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0)) break;
				visibleRows++;
			}
			int scrollable = rows.Count - rows.Fixed;
			bool needV = scrollable > visibleRows && (scrollBars == ScrollBars.Vertical || scrollBars == ScrollBars.Both);
			vScroll.Visible = needV;
			if (needV)
			{
				vScroll.Minimum = rows.Fixed;
				vScroll.Maximum = Math.Max(rows.Fixed, rows.Count - 1);
				vScroll.LargeChange = Math.Max(1, visibleRows);
				vScroll.SmallChange = 1;
				int v = Math.Max(rows.Fixed, Math.Min(topRow, vScroll.Maximum - vScroll.LargeChange + 1));
				topRow = v;
				vScroll.Value = Math.Max(vScroll.Minimum, Math.Min(v, vScroll.Maximum));
			}
			else topRow = rows.Fixed;
			int total = 0;
			foreach (Column c in cols) if (c.Visible) total += c.WidthDisplay;
			bool needH = total > ClientSize.Width && cols.Count > cols.Fixed && (scrollBars == ScrollBars.Horizontal || scrollBars == ScrollBars.Both);
			hScroll.Visible = needH;
			if (needH)
			{
				hScroll.Minimum = cols.Fixed;
				hScroll.Maximum = cols.Count - 1;
				hScroll.LargeChange = 1;
				hScroll.Value = Math.Max(hScroll.Minimum, Math.Min(LeftCol, hScroll.Maximum));
			}
			else leftCol = cols.Fixed;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateScrollBars();
		}

		// ----- painting -----
		internal string FormatCell(int row, int col)
		{
			object v = rows[row].Get(col);
			if (v == null || v is DBNull) return "";
			Column c = cols[col];
			IFormattable f = v as IFormattable;
			if (f != null && row >= rows.Fixed && c.Format != "")
			{
				try { return f.ToString(c.Format, CultureInfo.CurrentCulture); } catch (FormatException) { }
			}
			if (v is DateTime && row >= rows.Fixed && c.Format == "") return ((DateTime)v).TimeOfDay == TimeSpan.Zero ? ((DateTime)v).ToShortDateString() : v.ToString();
			return Convert.ToString(v, CultureInfo.CurrentCulture);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!redraw) return;
			Graphics g = e.Graphics;
			g.Clear(styles.EmptyArea.BackColor.IsEmpty ? SystemColors.AppWorkspace : styles.EmptyArea.BackColor);
			List<KeyValuePair<int, Rectangle>> spans = ColumnSpans();
			List<int> drawRows = new List<int>();
			for (int r = 0; r < rows.Fixed && r < rows.Count; r++) drawRows.Add(r);
			int y0 = FixedHeight();
			for (int r = TopRow; r < rows.Count && y0 < ClientHeight; r++) { if (!rows[r].Visible) continue; drawRows.Add(r); y0 += rows[r].HeightDisplay; }
			bool focused = ContainsFocus;
			foreach (int r in drawRows)
			{
				if (!rows[r].Visible) continue;
				int top = RowTop(r), h = rows[r].HeightDisplay;
				foreach (KeyValuePair<int, Rectangle> s in spans)
				{
					int c = s.Key;
					Rectangle rc = new Rectangle(s.Value.X, top, s.Value.Width, h);
					CellStyle st = GetCellStyleDisplay(r, c);
					bool fixedCell = r < rows.Fixed || c < cols.Fixed;
					bool highlight = !fixedCell && IsSelectedCell(r, c) && (HighLight == HighLightEnum.Always || (HighLight == HighLightEnum.WithFocus && focused));
					if (highlight) st = styles.Highlight.Over(st);
					string text = FormatCell(r, c);
					if (DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
					{
						OwnerDrawCellEventArgs oe = new OwnerDrawCellEventArgs(g, r, c, rc, st, text);
						OwnerDrawCell(this, oe);
						if (oe.Handled) continue;
						st = oe.Style ?? st; text = oe.Text; 
						PaintCell(g, r, c, rc, st, text, oe.Image);
					}
					else PaintCell(g, r, c, rc, st, text, null);
				}
			}
			base.OnPaint(e);
		}

		private bool IsSelectedCell(int r, int c)
		{
			if (r < rows.Fixed) return false;
			if (rows[r].selected) return true;
			if (row < 0) return false;
			switch (SelectionMode)
			{
				case SelectionModeEnum.Row:
				case SelectionModeEnum.RowRange:
				case SelectionModeEnum.ListBox:
					return SelectionMode != SelectionModeEnum.ListBox && r >= Math.Min(row, rowSel) && r <= Math.Max(row, rowSel);
				case SelectionModeEnum.Cell:
					return r == row && c == col;
				default:
					return Selection.Contains(r, c) && !(r == row && c == col && !Selection.IsSingleCell);
			}
		}

		internal void PaintCell(Graphics g, int r, int c, Rectangle rc, CellStyle st, string text, Image image)
		{
			Color back = st.BackColor.IsEmpty ? (r < rows.Fixed || c < cols.Fixed ? SystemColors.Control : SystemColors.Window) : st.BackColor;
			using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, rc);
			Color border = st.Border.Color.IsEmpty ? SystemColors.ControlDark : st.Border.Color;
			using (Pen p = new Pen(border)) { g.DrawLine(p, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1); g.DrawLine(p, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1); }
			Rectangle inner = Rectangle.Inflate(rc, -2, -1);
			if (image != null) { g.DrawImage(image, inner.Left, inner.Top + (inner.Height - image.Height) / 2); inner.X += image.Width + 2; inner.Width -= image.Width + 2; }
			if (r >= rows.Fixed && cols[c].DataType == typeof(bool))
			{
				object v = rows[r].Get(c);
				bool on = v != null && !(v is DBNull) && Convert.ToBoolean(v);
				int sz = Math.Min(13, inner.Height);
				ControlPaint.DrawCheckBox(g, inner.Left + (inner.Width - sz) / 2, inner.Top + (inner.Height - sz) / 2, sz, sz, on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
				return;
			}
			TextAlignEnum align = r < rows.Fixed ? cols[c].TextAlignFixed : (st.TextAlign ?? cols[c].TextAlign);
			TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis | (st.WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
			string n = align.ToString();
			object rv = rows[r].Get(c);
			bool number = rv != null && IsNumber(rv);
			if (n.StartsWith("Right") || (n.StartsWith("General") && number)) flags |= TextFormatFlags.Right;
			else if (n.StartsWith("Center")) flags |= TextFormatFlags.HorizontalCenter;
			if (n.EndsWith("Center")) flags |= TextFormatFlags.VerticalCenter;
			else if (n.EndsWith("Bottom")) flags |= TextFormatFlags.Bottom;
			Color fore = st.ForeColor.IsEmpty ? ForeColor : st.ForeColor;
			TextRenderer.DrawText(g, text, st.Font ?? Font, inner, fore, flags);
			if (r == 0 && rows.Fixed > 0 && cols[c].Sort != SortFlags.None && sortColumn == cols[c])
			{
				int x = rc.Right - 10, yy = rc.Top + rc.Height / 2;
				Point[] tri = cols[c].Sort == SortFlags.Ascending
					? new[] { new Point(x, yy + 2), new Point(x + 6, yy + 2), new Point(x + 3, yy - 2) }
					: new[] { new Point(x, yy - 2), new Point(x + 6, yy - 2), new Point(x + 3, yy + 2) };
				g.FillPolygon(SystemBrushes.ControlDarkDark, tri);
			}
		}

		// ----- mouse and keys -----
		protected override void OnMouseMove(MouseEventArgs e) { lastMouse = e.Location; base.OnMouseMove(e); }

		protected override void OnMouseDown(MouseEventArgs e)
		{
			lastMouse = e.Location;
			Focus();
			int r = HitRow(e.Y), c = HitCol(e.X);
			if (e.Button == MouseButtons.Left && r >= 0 && c >= 0)
			{
				if (r < rows.Fixed) { SortByHeader(c); }
				else
				{
					int cc = Math.Max(c, cols.Fixed);
					if (SelectionMode == SelectionModeEnum.ListBox && (ModifierKeys & Keys.Control) != 0) rows[r].Selected = !rows[r].selected;
					else if (SelectionMode == SelectionModeEnum.ListBox && (ModifierKeys & Keys.Shift) != 0 && row >= rows.Fixed)
					{
						for (int i = Math.Min(row, r); i <= Math.Max(row, r); i++) rows[i].selected = true;
					}
					else if (SelectionMode == SelectionModeEnum.ListBox) { foreach (Row rr in rows.List) rr.selected = false; rows[r].selected = true; }
					if ((ModifierKeys & Keys.Shift) != 0 && row >= rows.Fixed && SelectionMode != SelectionModeEnum.Row && SelectionMode != SelectionModeEnum.Cell)
						Select(row, col, r, cc, true);
					else Select(r, cc);
					if (cols[cc].DataType == typeof(bool) && e.Clicks == 1) StartEditing(r, cc);
				}
			}
			base.OnMouseDown(e);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			int r = HitRow(lastMouse.Y), c = HitCol(lastMouse.X);
			if (r >= rows.Fixed && c >= cols.Fixed && editor == null && cols[c].DataType != typeof(bool)) StartEditing(r, c);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			TopRow = TopRow - Math.Sign(e.Delta) * 3;
			base.OnMouseWheel(e);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End: case Keys.Enter:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			enterDown = false;
			base.OnKeyDown(e);
			if (e.Handled || rows.Count <= rows.Fixed) return;
			int r = row < rows.Fixed ? rows.Fixed : row, c = col < cols.Fixed ? cols.Fixed : col;
			int page = Math.Max(1, BottomRow - TopRow);
			switch (e.KeyCode)
			{
				case Keys.Up: r = Math.Max(rows.Fixed, r - 1); break;
				case Keys.Down: r = Math.Min(rows.Count - 1, r + 1); break;
				case Keys.PageUp: r = Math.Max(rows.Fixed, r - page); break;
				case Keys.PageDown: r = Math.Min(rows.Count - 1, r + page); break;
				case Keys.Home: r = rows.Fixed; break;
				case Keys.End: r = rows.Count - 1; break;
				case Keys.Left: c = Math.Max(cols.Fixed, c - 1); break;
				case Keys.Right: c = Math.Min(cols.Count - 1, c + 1); break;
				case Keys.F2: StartEditing(r, c); e.Handled = true; return;
				// Enter moves on its KeyPress, after the KeyPress handlers (one that marks it Handled keeps the cursor)
				case Keys.Enter: enterDown = true; return;
				default: return;
			}
			e.Handled = true;
			if (e.Shift && e.KeyCode != Keys.Enter && SelectionMode != SelectionModeEnum.Row && SelectionMode != SelectionModeEnum.Cell)
				Select(row, col, r, c, true);
			else Select(r, c);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.KeyChar == '\r' && enterDown && !e.Handled && KeyActionEnter != KeyActionEnum.None && row >= rows.Fixed)
			{
				enterDown = false;
				e.Handled = true;
				if (KeyActionEnter == KeyActionEnum.MoveDown) Select(Math.Min(rows.Count - 1, row + 1), Math.Max(col, cols.Fixed));
				else Select(row, Math.Min(cols.Count - 1, Math.Max(col, cols.Fixed) + 1));
			}
			if (e.Handled || char.IsControl(e.KeyChar)) return;
			if (AllowEditing && row >= rows.Fixed && col >= cols.Fixed && cols[col].AllowEditing && cols[col].DataType != typeof(bool))
			{
				if (StartEditing(row, col))
				{
					TextBoxBase tb = editor as TextBoxBase;
					if (tb != null) { tb.Text = e.KeyChar.ToString(); tb.SelectionStart = 1; }
					e.Handled = true;
				}
				return;
			}
			if (AutoSearch != AutoSearchEnum.None && col >= 0)
			{
				if ((DateTime.Now - lastSearchKey).TotalSeconds > Math.Max(0.5, AutoSearchDelay)) searchText = "";
				lastSearchKey = DateTime.Now;
				searchText += e.KeyChar;
				int start = AutoSearch == AutoSearchEnum.FromCursor && row >= rows.Fixed ? row : rows.Fixed;
				int found = FindRow(searchText, start, col, false, false, true);
				if (found >= 0) Select(found, col);
				e.Handled = true;
			}
		}

		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

		public void BeginInit() { }
		public void EndInit() { UpdateScrollBars(); }

		protected override void Dispose(bool disposing)
		{
			if (disposing && boundView != null) { boundView.ListChanged -= BoundView_ListChanged; boundView = null; }
			base.Dispose(disposing);
		}
	}
}
