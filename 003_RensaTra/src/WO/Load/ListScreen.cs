/*
 * The frame of the W/O list screens (lists of orders, items, timers, logs): a row of filters on top,
 * a read-only grid whose hidden first column holds each row's id, and a status line. A subclass
 * fills the filter row and the grid (LoadList); a double-click or Enter on a row calls OpenRow with
 * the row's id. The window's place is kept per user and screen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.WO.Load
{
	public class ListScreen : System.Windows.Forms.Form
	{
		protected Settings mySettings;
		protected Panel pnlFilter;
		protected C1.Win.C1FlexGrid.C1FlexGrid c1List;
		protected Label lblCount;

		public ListScreen()
		{
		}

		protected ListScreen(Settings settings, string Caption)
		{
			mySettings = settings;
			this.Text = Caption;
			this.Font = new Font("Tahoma", 8.25F);
			this.ClientSize = new Size(760, 460);
			pnlFilter = new Panel();
			pnlFilter.Dock = DockStyle.Top;
			pnlFilter.Height = 40;
			c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(c1List)).BeginInit();
			c1List.Dock = DockStyle.Fill;
			c1List.AllowEditing = false;
			c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			c1List.ExtendLastCol = true;
			c1List.Cols.Fixed = 0;
			((System.ComponentModel.ISupportInitialize)(c1List)).EndInit();
			c1List.DoubleClick += delegate { OpenSelected(); };
			c1List.KeyPress += delegate(object s, KeyPressEventArgs e) { if (e.KeyChar == (char)13) { e.Handled = true; OpenSelected(); } };
			lblCount = new Label();
			lblCount.Dock = DockStyle.Bottom;
			lblCount.Height = 18;
			this.Controls.Add(c1List);
			this.Controls.Add(pnlFilter);
			this.Controls.Add(lblCount);
			this.Name = this.GetType().Name;
			this.Load += delegate
			{
				int[] wnd = RensaTra.Controls.WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
				if (wnd != null && (wnd[0] != 0 || wnd[1] != 0)) { this.Left = wnd[0]; this.Top = wnd[1]; }
				LoadList();
			};
			this.Closed += delegate { RensaTra.Controls.WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top); };
		}

		/// <summary>Fills the grid again.</summary>
		public virtual void LoadList()
		{
		}

		/// <summary>The row picked (its id).</summary>
		protected virtual void OpenRow(long ID)
		{
		}

		protected void ShowTable(DataTable dt)
		{
			c1List.Redraw = false;
			c1List.DataSource = dt;
			if (c1List.Cols.Count > 0)
				c1List.Cols[0].Visible = false;
			for (int i = 1; i < c1List.Cols.Count; i++)
				c1List.Cols[i].Caption = c1List.Cols[i].Caption.Replace("_", " ");
			c1List.Redraw = true;
			lblCount.Text = dt.Rows.Count.ToString() + " record" + (dt.Rows.Count == 1 ? "" : "s");
		}

		protected long SelectedID()
		{
			if (c1List.Row <= 0 || c1List.Row >= c1List.Rows.Count || c1List[c1List.Row, 0] == null || c1List[c1List.Row, 0] == DBNull.Value)
				return 0;
			return Convert.ToInt64(c1List[c1List.Row, 0]);
		}

		private void OpenSelected()
		{
			long id = SelectedID();
			if (id > 0)
				OpenRow(id);
		}

		protected Control AddFilter(Control c, int X, int Width)
		{
			c.Location = new Point(X, 9);
			c.Width = Width;
			pnlFilter.Controls.Add(c);
			return c;
		}

		protected Label AddLabel(string Text, int X)
		{
			Label l = new Label();
			l.Text = Text;
			l.AutoSize = true;
			l.Location = new Point(X, 12);
			pnlFilter.Controls.Add(l);
			return l;
		}

		protected Button AddButton(string Text, int X, int Width, EventHandler Click)
		{
			Button b = new Button();
			b.Text = Text;
			b.Location = new Point(X, 7);
			b.Size = new Size(Width, 24);
			b.Click += Click;
			pnlFilter.Controls.Add(b);
			return b;
		}
	}
}
