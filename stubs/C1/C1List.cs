// Stands in for ComponentOne C1List (C1.Win.C1List.C1Combo): a combo box bound to a DataTable/DataView
// that shows its columns in a drop-down list, types ahead, finds and selects rows.
// Only the members the project calls; written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1List
{
	public enum DropdownPositionEnum { DefaultPosition, LeftDown, LeftRight, PreferBottomOrRight }
	public enum ComboStyleEnum { DropdownCombo, SimpleCombo, DropdownList }

	public delegate void ChangeEventHandler(object sender, EventArgs e);

	/// <summary>A data column of the combo; Text and Value read the selected row.</summary>
	public partial class C1DataColumn
	{
		internal C1Combo combo;
		internal int index;

		public string Caption { get; set; }
		public int Width { get { return combo.DisplayColumnAt(index).Width; } set { combo.DisplayColumnAt(index).Width = value; } }

		public object Value
		{
			get
			{
				DataRowView r = combo.SelectedRow;
				return r == null ? null : r[index];
			}
		}

		public string Text
		{
			get { object v = Value; return v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture); }
		}
	}

	public partial class C1DataColumnCollection
	{
		internal readonly List<C1DataColumn> list = new List<C1DataColumn>();

		public int Count { get { return list.Count; } }
		public C1DataColumn this[int index] { get { return list[index]; } }
	}

	/// <summary>How a column shows in the drop-down.</summary>
	public partial class C1DisplayColumn
	{
		public C1DataColumn DataColumn { get; internal set; }
		public bool Visible { get; set; } = true;
		public int Width { get; set; } = 100;
	}

	public partial class Split
	{
		internal readonly List<C1DisplayColumn> displayColumns = new List<C1DisplayColumn>();
		public IList<C1DisplayColumn> DisplayColumns { get { return displayColumns; } }
	}

	public partial class SplitsCollection
	{
		private readonly Split split = new Split();
		/// <summary>
		/// This stub has just one split: any index other than 0 throws, and Count is fixed at 1. In
		/// C1List a combo can have several splits.
		/// </summary>
		public Split this[int index] { get { if (index != 0) throw new ArgumentOutOfRangeException("index"); return split; } }
		public int Count { get { return 1; } }
	}

	/// <summary>The drop-down's container (its content height).</summary>
	public partial class ConnectedControlContainer
	{
		public int ContentHeight { get; set; }
	}

	public partial class C1Combo : UserControl, ISupportInitialize
	{
		private readonly TextBox editor = new TextBox();
		private readonly Button dropButton = new Button();
		private readonly ToolStripDropDown drop = new ToolStripDropDown();
		private readonly ListView listView = new ListView();
		private readonly C1DataColumnCollection columns = new C1DataColumnCollection();
		private readonly SplitsCollection splits = new SplitsCollection();
		private readonly ConnectedControlContainer container = new ConnectedControlContainer();
		private readonly List<Image> images = new List<Image>();
		private object dataSource;
		private DataView view;
		private int selectedIndex = -1;
		private string displayMember = "";
		private bool settingText;
		private bool readOnly;

		public event ChangeEventHandler Change;
		public event EventHandler SelectedValueChanged;

		public C1Combo()
		{
			editor.BorderStyle = BorderStyle.Fixed3D;
			editor.Dock = DockStyle.Fill;
			dropButton.Dock = DockStyle.Right;
			dropButton.Width = 17;
			dropButton.TabStop = false;
			dropButton.Text = "";
			Controls.Add(editor);
			Controls.Add(dropButton);
			Height = 21;
			listView.View = System.Windows.Forms.View.Details;
			listView.FullRowSelect = true;
			listView.HideSelection = false;
			listView.MultiSelect = false;
			listView.HeaderStyle = ColumnHeaderStyle.None;
			ToolStripControlHost host = new ToolStripControlHost(listView);
			host.AutoSize = false;
			host.Margin = Padding.Empty;
			drop.Padding = Padding.Empty;
			drop.Items.Add(host);
			dropButton.Click += delegate { if (drop.Visible) drop.Close(); else OpenCombo(); };
			drop.Closed += delegate { ReleaseKeyboard(); };
			editor.TextChanged += Editor_TextChanged;
			editor.KeyDown += Editor_KeyDown;
			listView.ItemActivate += delegate { PickFromList(); };
			listView.MouseClick += delegate { PickFromList(); };
			MaxDropDownItems = 8;
			MatchEntryTimeout = 2000;
			AddItemSeparator = ';';
		}

		// ----- settings kept for the callers -----
		public char AddItemSeparator { get; set; }
		/// <summary>
		/// AllowColMove and AllowSort are only stored. This stub's drop-down never lets the user
		/// move or sort columns, unlike C1Combo, where these settings enable both.
		/// </summary>
		public bool AllowColMove { get; set; }
		public bool AllowSort { get; set; }
		public bool AutoCompletion { get; set; }
		public bool AutoDropDown { get; set; }
		public string Caption { get; set; }
		public int CaptionHeight { get; set; }
		public int ColumnCaptionHeight { get; set; }
		public int ColumnFooterHeight { get; set; }
		public bool ColumnHeaders { get; set; }
		public ComboStyleEnum ComboStyle { get; set; }
		public int ContentHeight { get; set; }
		public Color DeadAreaBackColor { get; set; }
		public DropdownPositionEnum DropdownPosition { get; set; }
		public int DropDownWidth { get; set; }
		public Color EditorBackColor { get { return editor.BackColor; } set { editor.BackColor = value; } }
		public Font EditorFont { get { return editor.Font; } set { editor.Font = value; } }
		public Color EditorForeColor { get { return editor.ForeColor; } set { editor.ForeColor = value; } }
		public int EditorHeight { get; set; }
		public bool ExtendRightColumn { get; set; }
		public IList<Image> Images { get { return images; } }
		public int ItemHeight { get; set; }
		public long MatchEntryTimeout { get; set; }
		public short MaxDropDownItems { get; set; }
		public Cursor MouseCursor { get; set; }
		public string PropBag { get; set; }
		public Color RowSubDividerColor { get; set; }
		public CharacterCasing CharacterCasing { get { return editor.CharacterCasing; } set { editor.CharacterCasing = value; } }
		public int MaxLength { get { return editor.MaxLength; } set { editor.MaxLength = value; } }
		public ConnectedControlContainer ConnectedControlContainer { get { return container; } }

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; editor.ReadOnly = value; dropButton.Enabled = !value; }
		}

		public C1DataColumnCollection Columns { get { return columns; } }
		public SplitsCollection Splits { get { return splits; } }
		internal DataView View { get { return view; } }
		internal int ListCount { get { return view == null ? 0 : view.Count; } }

		// ----- data -----
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if (view != null) view.ListChanged -= View_ListChanged;
				dataSource = value;
				view = value is DataView ? (DataView)value : value is DataTable ? ((DataTable)value).DefaultView
					: value is DataSet && ((DataSet)value).Tables.Count > 0 ? ((DataSet)value).Tables[0].DefaultView : null;
				columns.list.Clear();
				splits[0].displayColumns.Clear();
				if (view != null)
				{
					view.ListChanged += View_ListChanged;
					foreach (DataColumn dc in view.Table.Columns)
					{
						C1DataColumn c = new C1DataColumn();
						c.combo = this; c.index = columns.list.Count; c.Caption = dc.ColumnName;
						columns.list.Add(c);
						C1DisplayColumn d = new C1DisplayColumn();
						d.DataColumn = c;
						splits[0].displayColumns.Add(d);
					}
				}
				// a text set before the list is bound stays, and picks its row when the list has it
				selectedIndex = FindString(editor.Text);
			}
		}

		private void View_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (selectedIndex >= ListCount) selectedIndex = -1;
		}

		public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; } }

		internal C1DisplayColumn DisplayColumnAt(int index) { return splits[0].displayColumns[index]; }

		/// <summary>The column whose text shows in the box: DisplayMember, else the first visible column.</summary>
		private int DisplayIndex
		{
			get
			{
				if (view == null) return -1;
				if (displayMember != "" && view.Table.Columns.Contains(displayMember)) return view.Table.Columns[displayMember].Ordinal;
				for (int i = 0; i < splits[0].displayColumns.Count; i++) if (splits[0].displayColumns[i].Visible) return i;
				return view.Table.Columns.Count > 0 ? 0 : -1;
			}
		}

		private string ItemText(int row, int col)
		{
			object v = view[row][col];
			return v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
		}

		internal DataRowView SelectedRow { get { return view != null && selectedIndex >= 0 && selectedIndex < view.Count ? view[selectedIndex] : null; } }

		public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				if (value < -1 || value >= ListCount) throw new ArgumentOutOfRangeException("value");
				bool changed = value != selectedIndex;
				selectedIndex = value;
				int d = DisplayIndex;
				SetEditorText(value >= 0 && d >= 0 ? ItemText(value, d) : "");
				if (changed) OnSelectedValueChanged();
			}
		}

		public string SelectedText { get { return editor.SelectedText; } set { editor.SelectedText = value; } }
		public int SelectionStart { get { return editor.SelectionStart; } set { editor.SelectionStart = value; } }
		public int SelectionLength { get { return editor.SelectionLength; } set { editor.SelectionLength = value; } }

		/// <summary>The box's text; setting it selects the row that shows it (or none).</summary>
		public override string Text
		{
			get { return editor.Text; }
			set
			{
				SetEditorText(value ?? "");
				int found = FindString(value ?? "");
				if (found != selectedIndex) { selectedIndex = found; OnSelectedValueChanged(); }
			}
		}

		private void SetEditorText(string text)
		{
			settingText = true;
			try { editor.Text = text; }
			finally { settingText = false; }
		}

		/// <summary>First row from start whose text in the column equals the text (ignoring case); -1 when none.</summary>
		public int FindString(string text, int start, int col)
		{
			if (view == null || col < 0 || col >= view.Table.Columns.Count) return -1;
			for (int i = Math.Max(0, start); i < view.Count; i++)
				if (string.Equals(ItemText(i, col), text, StringComparison.OrdinalIgnoreCase)) return i;
			return -1;
		}

		public int FindString(string text, int start) { return FindString(text, start, DisplayIndex); }
		public int FindString(string text) { return FindString(text, 0, DisplayIndex); }

		public void SelectAll() { editor.SelectAll(); }

		public void BeginInit() { }
		public void EndInit() { }

		// ----- typing and the drop-down -----
		protected virtual void OnChange(EventArgs e) { if (Change != null) Change(this, e); }
		protected virtual void OnSelectedValueChanged() { OnSelChange(); if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty); }

		private void Editor_TextChanged(object sender, EventArgs e)
		{
			OnTextChanged(e);
			if (settingText) return;
			string typed = editor.Text;
			int found = FindString(typed);
			if (found < 0 && AutoCompletion && typed != "" && view != null)
			{
				int d = DisplayIndex;
				for (int i = 0; i < view.Count; i++)
					if (ItemText(i, d).StartsWith(typed, StringComparison.OrdinalIgnoreCase))
					{
						SetEditorText(ItemText(i, d));
						editor.SelectionStart = typed.Length;
						editor.SelectionLength = editor.Text.Length - typed.Length;
						found = i;
						break;
					}
			}
			if (found != selectedIndex) { selectedIndex = found; OnSelectedValueChanged(); }
			if (AutoDropDown && !drop.Visible && typed != "" && Focused) OpenCombo();
			OnChange(EventArgs.Empty);
		}

		private void Editor_KeyDown(object sender, KeyEventArgs e)
		{
			OnKeyDown(e);
			if (e.Handled || readOnly) return;
			if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { OpenCombo(); e.Handled = true; }
			else if (e.KeyCode == Keys.Down && ListCount > 0) { SelectedIndex = Math.Min(ListCount - 1, selectedIndex + 1); OnChange(EventArgs.Empty); e.Handled = true; }
			else if (e.KeyCode == Keys.Up && ListCount > 0 && selectedIndex > 0) { SelectedIndex = selectedIndex - 1; OnChange(EventArgs.Empty); e.Handled = true; }
			else if (ComboStyle == ComboStyleEnum.DropdownList && (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)) e.SuppressKeyPress = true;
		}

		/// <summary>Shows the list of rows under the box.</summary>
		private void OpenCombo()
		{
			if (readOnly || !Enabled || view == null) return;
			listView.BeginUpdate();
			listView.Columns.Clear();
			listView.Items.Clear();
			listView.HeaderStyle = ColumnHeaders ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
			List<int> shown = new List<int>();
			for (int c = 0; c < columns.Count; c++)
				if (splits[0].displayColumns[c].Visible) { shown.Add(c); listView.Columns.Add(columns[c].Caption, splits[0].displayColumns[c].Width); }
			for (int r = 0; r < view.Count; r++)
			{
				ListViewItem item = new ListViewItem(shown.Count > 0 ? ItemText(r, shown[0]) : "");
				for (int k = 1; k < shown.Count; k++) item.SubItems.Add(ItemText(r, shown[k]));
				listView.Items.Add(item);
			}
			listView.EndUpdate();
			if (selectedIndex >= 0) { listView.Items[selectedIndex].Selected = true; listView.Items[selectedIndex].EnsureVisible(); }
			int width = Math.Max(Width, DropDownWidth);
			int rows = Math.Min(Math.Max(1, view.Count), Math.Max(1, (int)MaxDropDownItems));
			drop.Show(this, new Point(0, Height));
			// sized once shown, each row as high as the list draws it: the drop-down then lays the list out at its top (Mono
			// places a hosted control below it until the drop-down is sized again), all of it over the form
			int row = listView.Items.Count > 0 ? listView.GetItemRect(0).Height : 17;
			Size size = new Size(width, rows * row + (ColumnHeaders ? row + 4 : 0) + 4);
			drop.AutoSize = false;
			drop.Size = size;
			drop.Items[0].Size = size;
			listView.Size = size;
			if (shown.Count == 1)
				listView.Columns[0].Width = listView.ClientSize.Width - (view.Count > rows ? SystemInformation.VerticalScrollBarWidth : 0);
		}

		private void PickFromList()
		{
			if (listView.SelectedIndices.Count == 0) return;
			SelectedIndex = listView.SelectedIndices[0];
			drop.Close();
			editor.Focus();
			OnChange(EventArgs.Empty);
		}

		/// <summary>Mono keeps a drop-down with no owner item as the application's keyboard capture once it closes, and its
		/// message loop then reaches it after it is disposed with the combo: the capture is given back.</summary>
		private void ReleaseKeyboard()
		{
			System.Reflection.PropertyInfo active = typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			if (active != null) active.SetValue(drop, false, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) { ReleaseKeyboard(); drop.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
