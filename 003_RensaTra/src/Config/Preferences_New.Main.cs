/*
 * The main part of the preferences screen, which no file holds: the fields the other pieces use,
 * the constructor and the controls in their plainest form (the list of users and, for the user
 * picked there, the grids of user options and user access that Preferences_New.cs fills and
 * edits; the grid of W/O options that Preferences_New.WOOptions.cs fills), and the saving of an edited
 * user when another user is picked or the screen closes, of edited options when it closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using LanraRel.Config;

namespace RensaTra.Config
{
	public partial class Preferences_New : System.Windows.Forms.Form
	{
		public mdiMain mdiScreen;
		private Settings mySettings;
		private Users myUsers;
		private Options myOptions;
		private Options_All myOptions_All;
		private LogBook myLogBook;
		private DataTable dtWOOptions;
		private bool mflgLoading = false;
		private int onRow = -1;
		private DataTable dtUserOptions;
		private DataTable dtUserAccess;
		private DataTable dtCollapsed = NewCollapsedTable();
		private DataTable dtCollapsed2 = NewCollapsedTable();

		private TabControl tabControl1;
		private TabPage tbUsers_Info;
		private TabPage tbUsers_Access;
		private ListBox list_Users;
		private C1TrueDBGrid c1UserOptions;
		private C1TrueDBGrid c1UserAccess;
		private TabPage tbWO_Options;
		private C1TrueDBGrid c1WO_01;

		public Preferences_New(mdiMain MdiScreen)
		{
			mdiScreen = MdiScreen;
			mySettings = MdiScreen.mySettings;
			InitializeComponent();
			myUsers = new Users(mySettings.dbString);
			LoadUsers_List();

			myOptions = new Options(mySettings.dbString, mySettings.glb_LocNow);
			myOptions.LoadInfo();
			myOptions.GetActualDataTable();
			myOptions_All = new Options_All(mySettings.dbString);
			myOptions_All.LoadInfo();
			myLogBook = new LogBook(myOptions);
			myLogBook.LoadInfo();
			mflgLoading = true;
			LoadWOOptions_01();
			mflgLoading = false;
			LoadOtherTabs();
			LoadWOLists();
		}

		private void InitializeComponent()
		{
			this.list_Users = new ListBox();
			this.tabControl1 = new TabControl();
			this.tbUsers_Info = new TabPage("User Options");
			this.tbUsers_Access = new TabPage("User Access");
			this.c1UserOptions = new C1TrueDBGrid();
			this.c1UserAccess = new C1TrueDBGrid();
			this.tbWO_Options = new TabPage("W/O Options");
			this.c1WO_01 = new C1TrueDBGrid();

			this.list_Users.Dock = DockStyle.Left;
			this.list_Users.Width = 160;
			this.list_Users.SelectedIndexChanged += new EventHandler(this.list_Users_SelectedIndexChanged);
			this.c1UserOptions.Dock = DockStyle.Fill;
			this.c1UserOptions.ExtendRightColumn = true;
			this.c1UserOptions.DoubleClick += new EventHandler(this.c1UserOptions_DoubleClick);
			this.c1UserAccess.Dock = DockStyle.Fill;
			this.c1UserAccess.ExtendRightColumn = true;
			this.tbUsers_Info.Controls.Add(this.c1UserOptions);
			this.tbUsers_Access.Controls.Add(this.c1UserAccess);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.TabPages.Add(this.tbUsers_Info);
			this.tabControl1.TabPages.Add(this.tbUsers_Access);
			this.c1WO_01.Dock = DockStyle.Fill;
			this.c1WO_01.ExtendRightColumn = true;
			this.tbWO_Options.Controls.Add(this.c1WO_01);
			this.tabControl1.TabPages.Add(this.tbWO_Options);

			this.ClientSize = new Size(760, 520);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.list_Users);
			this.Text = "Preferences";
			this.FormClosing += new FormClosingEventHandler(this.Preferences_New_FormClosing);
		}

		private static DataTable NewCollapsedTable()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("row", typeof(System.Int32));
			return dt;
		}

		#region USERS
		private void LoadUsers_List()
		{
			list_Users.Items.Clear();
			foreach (DataRow r in Users.ListAllUsers_DataTable_ForLoginToSystem(mySettings.dbString).Rows)
				list_Users.Items.Add(r["username"].ToString());
		}

		private void list_Users_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (list_Users.SelectedIndex == -1) return;
			SaveUser();
			mflgLoading = true;
			myUsers.Load(list_Users.SelectedItem.ToString());
			LoadUserOptions_List();
			LoadUserAccess_List();
			mflgLoading = false;
		}

		/// <summary>Writes the user's changed options and access; the main window's menus follow when it is the user logged in.</summary>
		private void SaveUser()
		{
			if (myUsers == null || !myUsers.IsDirty) return;
			myUsers.SaveInfo();
			if (String.Equals(myUsers.Username, mySettings.strUserName, StringComparison.OrdinalIgnoreCase))
				mdiScreen.Menu_SetAccess(mySettings.strUserName);
		}

		private void Preferences_New_FormClosing(object sender, FormClosingEventArgs e)
		{
			SaveUser();
			if (myOptions.IsDirty) myOptions.SaveInfo();
			if (myOptions_All.IsDirty) myOptions_All.SaveInfo();
		}
		#endregion

		#region W/O OPTIONS
		private void dtWOOptions_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if (mflgLoading) return;
			if (e.Column.Caption == "val")
			{
				// the flags of every location are columns of Options_All, the rest (log book too) of the location's Options
				string strFld = e.Row["field_name"].ToString();
				bool newVal = System.Convert.ToBoolean(e.ProposedValue);
				if (myOptions_All.GetActualDataTable().Columns.Contains(strFld))
				{
					myOptions_All.GetActualDataTable().Rows[0][strFld] = newVal;
					myOptions_All.IsDirty = true;
				}
				else
				{
					myOptions.GetActualDataTable().Rows[0][strFld] = newVal;
					myOptions.IsDirty = true;
				}
			}
		}

		// The log book statements and the W/O and R/O rates that LoadWOOptions_01 also loads, the W/O
		// lists (statuses, sign-offs) and the time clock job codes are on their own tabs, made with 006's
		// controls (Preferences_New.WOLists.cs). No table holds preset additional charges (a W/O keeps
		// its own): nothing to load there.
		private void LoadAdditionalCharges() { }
		#endregion

		#region USER ACCESS
		private void LoadUserAccess_List()
		{
			if (this.dtUserAccess != null)
			{
				Save_CollapsedRows2();
				this.dtUserAccess.ColumnChanged -= new DataColumnChangeEventHandler(this.dtUserAccess_ColumnChanged);
			}
			this.dtUserAccess = new DataTable();
			this.dtUserAccess.ColumnChanged += new DataColumnChangeEventHandler(this.dtUserAccess_ColumnChanged);
			this.dtUserAccess.Columns.Add("section", typeof(System.String));
			this.dtUserAccess.Columns.Add("field_name", typeof(System.String));
			this.dtUserAccess.Columns.Add("val", typeof(System.Boolean));
			this.dtUserAccess.Columns.Add("prop", typeof(System.String));

			string[,] rights = {
				{"Work Orders", "view_wo", "View"}, {"Work Orders", "create_wo", "Create"},
				{"Repair Orders", "view_ro", "View"}, {"Repair Orders", "create_ro", "Create"},
				{"Over The Counter", "view_otc", "View"}, {"Over The Counter", "create_otc", "Create"}, {"Over The Counter", "edit_otc", "Edit"}, {"Over The Counter", "delete_otc", "Delete"},
				{"Cores", "view_cores", "View"}, {"Cores", "create_cores", "Create"}, {"Cores", "edit_cores", "Edit"}, {"Cores", "delete_cores", "Delete"},
				{"Purchase Orders", "view_po", "View"}, {"Purchase Orders", "create_po", "Create"}, {"Purchase Orders", "edit_po", "Edit"},
				{"Master Parts", "view_mp", "View"}, {"Master Parts", "edit_mp", "Edit"},
				{"Customers", "view_cust", "View"}, {"Customers", "create_cust", "Create"},
				{"Scheduler", "view_sch", "View"}, {"Scheduler", "edit_sch", "Edit"},
				{"Tools", "view_tools", "View"},
			};
			DataRow user = myUsers.GetActualDataTable().Rows[0];
			for (int i = 0; i < rights.GetLength(0); i++)
				this.dtUserAccess.Rows.Add(new object[] { rights[i, 0], rights[i, 1], user[rights[i, 1]], rights[i, 2] });

			this.c1UserAccess.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.GroupBy;
			this.c1UserAccess.DataSource = this.dtUserAccess;
			this.c1UserAccess.Splits[0].DisplayColumns[1].Visible = false;
			this.c1UserAccess.Splits[0].DisplayColumns[0].Locked = true;
			this.c1UserAccess.Splits[0].DisplayColumns[3].Locked = true;
			this.c1UserAccess.GroupedColumns.Insert(0, this.c1UserAccess.Columns[0]);
			this.c1UserAccess.ColumnHeaders = false;
			this.c1UserAccess.GroupByAreaVisible = false;
			for (int i = 0; i < this.c1UserAccess.Splits[0].Rows.Count; i++)
				this.c1UserAccess.ExpandGroupRow(i);
			Restore_CollapsedRows2();
			this.c1UserAccess.Refresh();
		}
		#endregion

		private void Restore_CollapsedRows()
		{
			for (int i = 0; i < this.dtCollapsed.Rows.Count; i++)
			{
				this.c1UserOptions.CollapseGroupRow((int)this.dtCollapsed.Rows[i][0]);
			}
			try
			{
				if (onRow != -1)
					this.c1UserOptions.Row = this.onRow;
			} catch (System.Exception) { }
		}
	}
}
