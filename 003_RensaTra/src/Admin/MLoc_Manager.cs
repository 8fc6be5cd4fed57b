/*
 * Lets an administrator reassign selected rows of several tables to another location or, in
 * company mode, to another company. On Load, LoadLocationList fills the source and target combo
 * boxes. LoadInfo then queries the rows of the chosen type at the chosen source into c1List1,
 * whose hidden column 0 holds each row's id. The user copies rows into c1List2 by double-click or
 * Add All, and MoveRecords checks the choices and calls ActualMoveItems, which sends one
 * parameterised UPDATE per c1List2 row; row 0 of each grid is always the header. IsMCompMode, set
 * only by Initialize_ForMultipleCompany before the form loads, switches every step from loc_id to
 * company_name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using System.Windows.Forms;

namespace RensaTra.Admin
{
	/// <summary>
	/// Moves records between locations or companies.
	/// </summary>
	public class MLoc_Manager : System.Windows.Forms.Form
	{
		#region Variables
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdLoad;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdMove;

        private System.Windows.Forms.ComboBox cmbType;

		private System.Windows.Forms.Button cmdAddAll;
		private System.Windows.Forms.Button cmdRemoveAll;
		private System.Windows.Forms.Button cmdClose;

        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.ComboBox cmbNewLocation;
        private System.ComponentModel.Container components;
		public C1.Win.C1FlexGrid.C1FlexGrid c1List2;
        public C1.Win.C1FlexGrid.C1FlexGrid c1List1;

        private Settings mySettings;

		/// <summary>
		/// True only after Initialize_ForMultipleCompany. In that mode the combo boxes hold company
		/// names, the Cores, OTC, PO and WO/RO queries also filter by company_name, and the moves
		/// update company_name instead of loc_id.
		/// </summary>
		private bool IsMCompMode = false;
		/// <summary>
		/// Location name passed to Initialize_ForMultipleCompany. In company mode it is the fixed
		/// loc_id filter for every load query, and under IsProXL it also picks the owning company.
		/// </summary>
		private string strLocID = "";

        #endregion

        /// <summary>
        /// mySettings supplies the connection string dbString and the IsProX and IsProXL flags that
        /// steer the company-name lookups.
        /// </summary>
        public MLoc_Manager(Settings settings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.mySettings = settings;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Must run before the form is shown, because LoadLocationList reads IsMCompMode from the
		/// Load event. It drops the five record types whose move methods only change loc_id, so
		/// every type left has a company_name branch. Items.Remove matches by string, so these
		/// texts must stay identical to the entries added in InitializeComponent.
		/// </summary>
		public void Initialize_ForMultipleCompany(string LocationName)
		{
            strLocID = LocationName;
			IsMCompMode = true;

			this.Text = "Multiple Company Manager";
			cmbType.Items.Remove("Master Parts - Per Location");
			cmbType.Items.Remove("Master Parts - Non S/N Stock");
			cmbType.Items.Remove("Master Parts - S/N Stock");
			cmbType.Items.Remove("Tools");
			cmbType.Items.Remove("Users");

			label2.Text = "Current Company";
			groupBox3.Text = "Step Three: Move to Company";
			label3.Text = "New Company";
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			#region Generated Variables
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MLoc_Manager));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbLocation = new System.Windows.Forms.ComboBox();
			this.cmbType = new System.Windows.Forms.ComboBox();
			this.cmdLoad = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.c1List2 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.c1List1 = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdRemoveAll = new System.Windows.Forms.Button();
			this.cmdAddAll = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmbNewLocation = new System.Windows.Forms.ComboBox();
			this.cmdMove = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.cmdClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1List2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			#endregion
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.cmbLocation);
			this.groupBox1.Controls.Add(this.cmbType);
			this.groupBox1.Controls.Add(this.cmdLoad);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(428, 72);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Step One: Pick Data Criteria";
			//
			// cmbLocation
			//
			this.cmbLocation.Location = new System.Drawing.Point(192, 36);
			this.cmbLocation.Name = "cmbLocation";
			this.cmbLocation.Size = new System.Drawing.Size(140, 21);
			this.cmbLocation.TabIndex = 4;
			this.cmbLocation.SelectedValueChanged += new System.EventHandler(this.cmbLocation_SelectedValueChanged);
			//
			// cmbType
			//
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Items.AddRange(new object[] {
														 "Cores",
														 "Master Parts - Per Location",
														 "Master Parts - Non S/N Stock",
														 "Master Parts - S/N Stock",
														 "OTC Estimates",
														 "OTC Invoices",
														 "Purchase Orders",
														 "Repair Orders",
														 "Tools",
														 "Users",
														 "Work Orders"});
			this.cmbType.Location = new System.Drawing.Point(12, 36);
			this.cmbType.MaxDropDownItems = 20;
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(172, 21);
			this.cmbType.TabIndex = 3;
			this.cmbType.SelectedValueChanged += new System.EventHandler(this.cmbType_SelectedValueChanged);
			//
			// cmdLoad
			//
			this.cmdLoad.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdLoad.Location = new System.Drawing.Point(340, 36);
			this.cmdLoad.Name = "cmdLoad";
			this.cmdLoad.Size = new System.Drawing.Size(76, 24);
			this.cmdLoad.TabIndex = 2;
			this.cmdLoad.Text = "&Load Info";
			this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(192, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Current Location";
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(12, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(124, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Type of Records";
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.c1List2);
			this.groupBox2.Controls.Add(this.c1List1);
			this.groupBox2.Controls.Add(this.cmdRemoveAll);
			this.groupBox2.Controls.Add(this.cmdAddAll);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(12, 92);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(428, 284);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Step Two: Select Desired Info";
			//
			// c1List2
			//
			this.c1List2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List2.AllowEditing = false;
			this.c1List2.AutoResize = false;
			this.c1List2.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List2.AutoSearchDelay = 2;
			this.c1List2.ColumnInfo = "1,0,0,0,0,90,Columns:";
			this.c1List2.ExtendLastCol = true;
			this.c1List2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
			this.c1List2.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			this.c1List2.Location = new System.Drawing.Point(220, 20);
			this.c1List2.Name = "c1List2";
			this.c1List2.Rows.Count = 0;
			this.c1List2.Rows.Fixed = 0;
			this.c1List2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List2.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1List2.ShowCursor = true;
			this.c1List2.Size = new System.Drawing.Size(196, 220);
			this.c1List2.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tAlternate{BackColor:255, 235, 205;}\tFixed{BackColor:236, 233, 216;ForeColor:0, 0, 0;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tSearch{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tFrozen{BackColor:245, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}\tSubtotal0{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal1{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal2{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal3{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal4{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal5{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\t");
			this.c1List2.TabIndex = 7;
			this.c1List2.DoubleClick += new System.EventHandler(this.c1List2_DoubleClick);
			this.c1List2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List2_KeyDown);
			//
			// c1List1
			//
			this.c1List1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List1.AllowEditing = false;
			this.c1List1.AutoResize = false;
			this.c1List1.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.c1List1.AutoSearchDelay = 2;
			this.c1List1.ColumnInfo = "4,0,0,0,0,90,Columns:";
			this.c1List1.ExtendLastCol = true;
			this.c1List1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Inset;
			this.c1List1.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			this.c1List1.Location = new System.Drawing.Point(12, 20);
			this.c1List1.Name = "c1List1";
			this.c1List1.Rows.Count = 0;
			this.c1List1.Rows.Fixed = 0;
			this.c1List1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List1.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
			this.c1List1.ShowCursor = true;
			this.c1List1.Size = new System.Drawing.Size(196, 220);
			this.c1List1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("Normal{Font:Tahoma, 8.25pt;}\tAlternate{BackColor:255, 235, 205;}\tFixed{BackColor:236, 233, 216;ForeColor:0, 0, 0;Border:Flat,1,ControlDark,Both;}\tHighlight{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tSearch{BackColor:49, 106, 197;ForeColor:255, 255, 255;}\tFrozen{BackColor:245, 245, 220;}\tEmptyArea{BackColor:128, 128, 128;Border:Flat,1,ControlDarkDark,Both;}\tGrandTotal{BackColor:0, 0, 0;ForeColor:255, 255, 255;}\tSubtotal0{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal1{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal2{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal3{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal4{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\tSubtotal5{BackColor:113, 111, 100;ForeColor:255, 255, 255;}\t");
			this.c1List1.TabIndex = 6;
			this.c1List1.DoubleClick += new System.EventHandler(this.c1List1_DoubleClick);
			//
			// cmdRemoveAll
			//
			this.cmdRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdRemoveAll.Location = new System.Drawing.Point(220, 248);
			this.cmdRemoveAll.Name = "cmdRemoveAll";
			this.cmdRemoveAll.Size = new System.Drawing.Size(88, 24);
			this.cmdRemoveAll.TabIndex = 5;
			this.cmdRemoveAll.Text = "Remove All";
			this.cmdRemoveAll.Click += new System.EventHandler(this.cmdRemoveAll_Click);
			//
			// cmdAddAll
			//
			this.cmdAddAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAddAll.Location = new System.Drawing.Point(120, 248);
			this.cmdAddAll.Name = "cmdAddAll";
			this.cmdAddAll.Size = new System.Drawing.Size(88, 24);
			this.cmdAddAll.TabIndex = 4;
			this.cmdAddAll.Text = "Add All";
			this.cmdAddAll.Click += new System.EventHandler(this.cmdAddAll_Click);
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.cmbNewLocation);
			this.groupBox3.Controls.Add(this.cmdMove);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(12, 380);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(428, 72);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Step Three: Move to Location";
			//
			// cmbNewLocation
			//
			this.cmbNewLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNewLocation.Location = new System.Drawing.Point(12, 36);
			this.cmbNewLocation.Name = "cmbNewLocation";
			this.cmbNewLocation.Size = new System.Drawing.Size(196, 21);
			this.cmbNewLocation.TabIndex = 5;
			//
			// cmdMove
			//
			this.cmdMove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMove.Location = new System.Drawing.Point(220, 32);
			this.cmdMove.Name = "cmdMove";
			this.cmdMove.Size = new System.Drawing.Size(88, 24);
			this.cmdMove.TabIndex = 4;
			this.cmdMove.Text = "&Move Records";
			this.cmdMove.Click += new System.EventHandler(this.cmdMove_Click);
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(12, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(124, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "New Location";
			//
			// cmdClose
			//
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(352, 464);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(88, 24);
			this.cmdClose.TabIndex = 5;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			//
			// MLoc_Manager
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(454, 500);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MLoc_Manager";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Multiple Location Manager";
			this.Load += new System.EventHandler(this.MLoc_Manager_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1List2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List1)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code

		#region Events
		private void cmdLoad_Click(object sender, System.EventArgs e)
		{
			LoadInfo();
		}
		private void cmdAddAll_Click(object sender, System.EventArgs e)
		{
			AddAllToList();
		}
		private void cmdRemoveAll_Click(object sender, System.EventArgs e)
		{
			RemoveAllFromList();
		}
		private void cmdMove_Click(object sender, System.EventArgs e)
		{
			MoveRecords();
		}
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion Events

		/// <summary>
		/// In location mode cmbLocation gets the ListAllCompanies rows, a leading "(no location)"
		/// entry and the first column of Companies_ListOtherLocations. cmbNewLocation gets only the
		/// ListAllCompanies rows, so records can be picked from more sources than they can be moved
		/// to.
		/// </summary>
		private void LoadLocationList()
		{
			if (!IsMCompMode)
			{
				DataTable thisTable;

				thisTable = LanraRel.Config.Company_MLocations.ListAllCompanies(mySettings.dbString);
				ObreRa.Controls.ComboBoxItems.FillCombo(cmbLocation, thisTable, 0);
				// Inserted at index 0 so it sits above the listed locations; the LoadInfo_*
				// methods turn this text into an empty loc_id.
				cmbLocation.Items.Insert(0, "(no location)");
				SqlCommand myComm = new SqlCommand();
				DataTable myTable = CalvaTia.Data.AccessSP.Table_SP(mySettings.dbString, "Companies_ListOtherLocations", myComm);
				// Disposed right after the call, since the command is not used again.
				myComm.Dispose(); myComm = null;
				for (int i = 0; i < myTable.Rows.Count; i++)
				{
					cmbLocation.Items.Add(myTable.Rows[i][0].ToString());
				}

				ObreRa.Controls.ComboBoxItems.FillCombo(cmbNewLocation, thisTable, 0);
			}
			else //IsMCompMode True
			{
				// In company mode LocCompName is the parent company for the list. Under IsProXL it
				// is taken from strLocID; otherwise it is the main company.
				string LocCompName = "";

				if (mySettings.IsProXL)
					LocCompName = LanraRel.Config.Company_MLocations.GetCompanyNameFromLocName(mySettings.dbString, strLocID);
				else
					LocCompName = LanraRel.Config.CompanyInfo.GetMainCompanyName(mySettings.dbString);

				System.Collections.ArrayList AList;
				// ListAllCompanies_ForMain returns the companies configured under a parent; both
				// branches pass the parent company's name.
				if (mySettings.IsProXL)
					AList = LanraRel.Config.Company_MCompanies.ListAllCompanies_ForMain(mySettings.dbString, LocCompName);
				else
					AList = LanraRel.Config.Company_MCompanies.ListAllCompanies_ForMain(mySettings.dbString, LanraRel.Config.CompanyInfo.GetMainCompanyName(mySettings.dbString));

				//Remove all items from combobox.  We need to now insert the configured multiple company names
				//so they can be used to modify the data.
				cmbLocation.Items.Clear();
				cmbNewLocation.Items.Clear();

				//Create list for company names.  We need to take the company names and
				//add them to the list which exists in both the cmbLocation and cmbNewLocation
				for (int i = 0; i < AList.Count; i++)
				{
					cmbLocation.Items.Add(AList[i].ToString());
					cmbNewLocation.Items.Add(AList[i].ToString());
				}

				// The parent company itself is appended last to both lists, after its configured
				// companies.
				cmbLocation.Items.Add(LocCompName);
				cmbNewLocation.Items.Add(LocCompName);

				SqlCommand myComm = new SqlCommand();
				// Companies from Companies_ListOthers go only into the source list, so they can be
				// chosen as a current company but never as a target.
				DataTable myTable = CalvaTia.Data.AccessSP.Table_SP(mySettings.dbString, "Companies_ListOthers", myComm);
				myComm.Dispose(); myComm = null;
				for (int i = 0; i < myTable.Rows.Count; i++)
				{
					cmbLocation.Items.Add(myTable.Rows[i][0].ToString());
				}

				// Preselects the parent company as the current company, so a load works without
				// the user choosing one.
				cmbLocation.Text = LocCompName;
			}
		}
		/// <summary>
		/// Fills the combo boxes once when the form loads, after any Initialize_ForMultipleCompany
		/// call.
		/// </summary>
		private void MLoc_Manager_Load(object sender, System.EventArgs e)
		{
            LoadLocationList();
        }
		private void c1List1_DoubleClick(object sender, System.EventArgs e)
		{
			AddToRightList();
		}
		private void c1List2_DoubleClick(object sender, System.EventArgs e)
		{
			RemoveFromRightList();
		}
		private void c1List2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Backspace (8), Delete (46) and Enter (13) remove the selected row from the
			// right-hand list.
			if (e.KeyValue == 8 || e.KeyValue == 46 || e.KeyValue == 13)
				RemoveFromRightList();
		}

		#region Add/Remove From Lists
		private void AddToRightList()
		{
			if (c1List1.Rows.Count > 1 && c1List1.RowSel > 0)
			{
				// Reads the hidden id in column 0 of the selected row. AddToList uses the id only
				// for the duplicate check and copies the row itself from the selection.
				long ID = Convert.ToInt64(c1List1[c1List1.RowSel,0]);
				AddToList(ID);
			}
		}
		private void RemoveFromRightList()
		{
			// RowSel > 0 keeps row 0, the fixed header row set up by the LoadInfo_* methods, from
			// being removed.
			if (c1List2.Rows.Count > 0 && c1List2.RowSel > 0)
				c1List2.RemoveItem(c1List2.RowSel);
		}
		/// <summary>
		/// Adds the selected c1List1 row unless its id already appears in column 0 of c1List2.
		/// FindRow searches from row 0 with case-insensitive matching and returns -1 when the id is
		/// absent, so double-clicking id 42 twice adds one row. Any grid exception is shown with
		/// code 6800 rather than thrown.
		/// </summary>
		private void AddToList(long ID)
		{
			try
			{
				object[] RowInfo = GetInfoForRightSide();
				// When c1List2 has no rows at all, as after UserChangedDropDown, there is nothing
				// to search, so the row is added directly.
				if (c1List2.Rows.Count > 0)
				{
					int FindRow = c1List2.FindRow(ID.ToString(), 0, 0, false);
					if (FindRow == -1)
						c1List2.AddItem(RowInfo);
				}
				else
					c1List2.AddItem(RowInfo);
			}
			catch (Exception ex)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "6800", ex.StackTrace);
			}
		}

		/// <summary>
		/// Copies every column of c1List1's RowSel row as strings, id first. c1List2 must have at
		/// least as many columns; each LoadInfo_* method ensures this by setting Cols.Count to the
		/// query's column count.
		/// </summary>
		private object[] GetInfoForRightSide()
		{
			object[] myObj = new object[c1List1.Cols.Count];
			for (int i=0; i < c1List1.Cols.Count; i++)
			{
				myObj[i] = c1List1[c1List1.RowSel, i].ToString();
			}
			return myObj;
		}
		/// <summary>
		/// Truncates c1List2 to its header row, then walks c1List1 from row 1 (row 0 is its
		/// header). It moves the selection to each row because GetInfoForRightSide reads RowSel. No
		/// duplicate check is needed since the list starts empty, and c1List1's selection is left
		/// on its last row.
		/// </summary>
		private void AddAllToList()
		{
			SetCursorWait(true);
			// Redraw is off during the loop so the grid repaints once at the end rather than once
			// per added row.
			c1List2.Redraw = false;
			c1List2.Rows.Count = 1;
			for (int i = 1; i < c1List1.Rows.Count; i++)
			{
				c1List1.Row = i;
				c1List1.RowSel = i;
				c1List2.AddItem(GetInfoForRightSide());
			}
			c1List2.Redraw = true;
			SetCursorWait(false);
		}
		private void RemoveAllFromList()
		{
			c1List2.Redraw = false;
			// Keeps row 0, the header, so the captions and column layout stay for the next
			// additions.
			c1List2.Rows.Count = 1;
			c1List2.Redraw = true;
		}
		#endregion

		/// <summary>
		/// Sets the cursor on this form and on its MDI parent. When the form has no MdiParent, the
		/// second assignment throws and the empty catch ignores it; this form's own cursor is
		/// already set by then.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if (Wait)
				{
					this.Cursor = Cursors.WaitCursor;
					this.MdiParent.Cursor = Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;
				}
			}
			catch {}
		}
		/// <summary>
		/// The checks run in order: c1List2 must hold a data row beyond its header, a target must
		/// be chosen, and the target text must differ from the source text. After the updates, the
		/// right list is cut back to its header and LoadInfo queries the source again, so moved
		/// rows disappear from c1List1.
		/// </summary>
		private void MoveRecords()
		{
			// A count of 1 means only the header row; 0 means the grids were emptied by
			// UserChangedDropDown.
			if (c1List2.Rows.Count <= 1)
			{
				MessageBox.Show("Please select at least one item to change.");
				return;
			}
			if (cmbNewLocation.Text == "")
			{
				cmbNewLocation.Focus();
				if (!IsMCompMode)
					MessageBox.Show("Please select a new location");
				else
					MessageBox.Show("Please select a new company");
				return;
			}
			// Compares display texts only. In location mode "(no location)" never appears in
			// cmbNewLocation, so that source always passes this check.
			if (cmbNewLocation.Text == cmbLocation.Text)
			{
				cmbNewLocation.Focus();
				if (!IsMCompMode)
					MessageBox.Show("The \"New Location\" must be different than the \"Current Location\" field.");
				else
					MessageBox.Show("The \"New Company\" must be different than the \"Current Company\" field.");
			
				return;
			}
					
			ActualMoveItems();
			c1List2.Rows.Count = 1;
			LoadInfo();
			MessageBox.Show("The selected items have been moved.");
		}
		private void cmbType_SelectedValueChanged(object sender, System.EventArgs e)
		{
			UserChangedDropDown();
		}
		private void cmbLocation_SelectedValueChanged(object sender, System.EventArgs e)
		{
			UserChangedDropDown();
		}
		/// <summary>
		/// Any change of type or source empties both grids, header rows included, so rows picked
		/// under the old criteria cannot be moved. MoveRecords refuses until LoadInfo runs again.
		/// </summary>
		private void UserChangedDropDown()
		{
			c1List1.DataSource = null;
			c1List1.Rows.Count = 0;
			c1List2.Rows.Count = 0;
		}

		/// <summary>
		/// Checks the type and, in location mode only, the source, then dispatches on the exact
		/// cmbType text; a text matching no case loads nothing. Each LoadInfo_* method binds
		/// c1List1 and resets c1List2 to a header row whose column count and captions mirror
		/// c1List1.
		/// </summary>
		private void LoadInfo()
		{
			if (cmbType.Text == "")
			{
				cmbType.Focus();
				MessageBox.Show("Please select a \"Type of Record\".");
				return;
			}
			// In company mode a blank cmbLocation passes, and the queries then filter on an empty
			// company_name.
			if (cmbLocation.Text == "" && !IsMCompMode)
			{
				cmbLocation.Focus();
				if (!IsMCompMode)
					MessageBox.Show("Please select a \"Current Location\".");
				else
					MessageBox.Show("Please select a \"Current Company\".");
				return;
			}
			
			SetCursorWait(true);
			// These case strings must match the cmbType items exactly; ActualMoveItems repeats the
			// same list.
			switch (cmbType.Text)
			{
				case "Cores":
					LoadInfo_Cores();
					break;
				case "Master Parts - Per Location":
					LoadInfo_MP_PerLoc();
					break;
				case "Master Parts - Non S/N Stock":
					LoadInfo_MP_NonSN();
					break;
				case "Master Parts - S/N Stock":
					LoadInfo_MP_SN();
					break;
				case "OTC Estimates":
					LoadInfo_OTC(false);
					break;
				case "OTC Invoices":
					LoadInfo_OTC(true);
					break;
				case "Purchase Orders":
					LoadInfo_PurchaseOrders();
					break;
				case "Repair Orders":
					LoadInfo_WORO(true);
					break;
				case "Tools":
					LoadInfo_Tools();
					break;
				case "Users":
					LoadInfo_Users();
					break;
				case "Work Orders":
					LoadInfo_WORO(false);
					break;
			}
			SetCursorWait(false);

		}

		private void LoadInfo_Cores()
		{
			// Choosing "(no location)" queries with an empty loc_id, listing rows whose loc_id is
			// the empty string.
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			DataTable myTable;
			// In company mode the rows are filtered by strLocID and by the company chosen in
			// cmbLocation.
			if (!IsMCompMode)
			{
				myCommand.Parameters.Add("@loc_id", LocID);
				myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, manual_destination as Destination, customer_name as Customer FROM Cores WHERE loc_id = @loc_id ORDER BY type ASC, manual_destination ASC", myCommand).Tables[0];
			}
			else
			{
				myCommand.Parameters.Add("@loc_id", strLocID);
				myCommand.Parameters.Add("@company_name", cmbLocation.Text);
				myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, manual_destination as Destination, customer_name as Customer FROM Cores WHERE loc_id = @loc_id AND company_name = @company_name ORDER BY type ASC, manual_destination ASC", myCommand).Tables[0];
			}

			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			// Column 0 holds the id. It stays hidden, but AddToList, FindRow and the Move_*
			// methods read it.
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 100;
			// ExtendLastCol is set on both grids, so the small width on the last column is
			// stretched to fill the grid.
			c1List1.Cols[2].Width = 5;
			c1List1.Cols[1].Caption = "Destination";
			c1List1.Cols[2].Caption = "Customer";
			c1List1.Redraw = true;

			// Rows.Count 1 with Rows.Fixed 1 leaves just the header row. Cols.Count 3 matches the
			// three selected columns, so the array copied by GetInfoForRightSide fits.
			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 3;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 100;
			c1List2.Cols[2].Width = 5;
			// Captions are copied from c1List1 so both lists show the same headers.
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}

		/// <summary>
		/// Lists the per-location master part rows. It has no company branch because this type is
		/// removed in company mode.
		/// </summary>
		private void LoadInfo_MP_PerLoc()
		{
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@loc_id", LocID);
			DataTable myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, part_number FROM MParts_PerLoc WHERE loc_id = @loc_id ORDER BY part_number ASC", myCommand).Tables[0];

			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 5;
			c1List1.Cols[1].Caption = "Part Number";
			c1List1.Redraw = true;

			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 2;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 5;
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}

		private void LoadInfo_MP_NonSN()
		{
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@loc_id", LocID);
			DataTable myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, part_number, qty FROM MParts_Stock WHERE loc_id = @loc_id ORDER BY part_number ASC", myCommand).Tables[0];

			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 120;
			c1List1.Cols[1].Caption = "Part Number";
			c1List1.Cols[2].Width = 5;
			c1List1.Cols[2].Caption = "Qty";
			// SetAlignmnet is applied to both grids so the copied rows line up the same way.
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List1, C1.Win.C1FlexGrid.TextAlignEnum.LeftTop);
			c1List1.Redraw = true;

			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 3;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 120;
			c1List2.Cols[2].Width = 5;
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List2, C1.Win.C1FlexGrid.TextAlignEnum.LeftTop);
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}
		private void LoadInfo_MP_SN()
		{
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@loc_id", LocID);
			DataTable myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, part_number, serial FROM MParts_Serial WHERE loc_id = @loc_id ORDER BY part_number ASC, serial ASC", myCommand).Tables[0];

			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 110;
			c1List1.Cols[1].Caption = "Part Number";
			c1List1.Cols[2].Width = 5;
			c1List1.Cols[2].Caption = "Serial";
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List1, C1.Win.C1FlexGrid.TextAlignEnum.LeftTop);
			c1List1.Redraw = true;

			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 3;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 110;
			c1List2.Cols[2].Width = 5;
			ObreRa.Controls.AlignAllColumns.SetAlignmnet(c1List2, C1.Win.C1FlexGrid.TextAlignEnum.LeftTop);
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}

		private void LoadInfo_Tools()
		{
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@loc_id", LocID);
			DataTable myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, tool_name, serial FROM Tools WHERE loc_id = @loc_id ORDER BY tool_name ASC", myCommand).Tables[0];

			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 110;
			c1List1.Cols[2].Width = 5;
			c1List1.Cols[1].Caption = "Tool Name";
			c1List1.Cols[2].Caption = "Serial";
			c1List1.Redraw = true;

			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 3;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 110;
			c1List2.Cols[2].Width = 5;
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}

		private void LoadInfo_Users()
		{
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@loc_id", LocID);
			DataTable myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, username FROM Users WHERE loc_id = @loc_id ORDER BY username ASC", myCommand).Tables[0];

			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 5;
			c1List1.Cols[1].Caption = "Username";
			c1List1.Redraw = true;

			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 2;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 5;
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}

		/// <summary>
		/// Estimates and invoices share OTC_Overview and are split only by is_invoice, so the flag
		/// decides both the query and the caption.
		/// </summary>
		private void LoadInfo_OTC(bool IsInvoices)
		{
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			DataTable myTable;
			if (!IsMCompMode)
			{
				myCommand.Parameters.Add("@loc_id", LocID);
				myCommand.Parameters.Add("@is_invoice", IsInvoices);
				myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, num FROM OTC_Overview WHERE loc_id = @loc_id AND is_invoice = @is_invoice ORDER BY num ASC", myCommand).Tables[0];
			}
			else
			{
				myCommand.Parameters.Add("@loc_id", strLocID);
				myCommand.Parameters.Add("@company_name", cmbLocation.Text);
				myCommand.Parameters.Add("@is_invoice", IsInvoices);
				myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, num FROM OTC_Overview WHERE loc_id = @loc_id AND company_name = @company_name AND is_invoice = @is_invoice ORDER BY num ASC", myCommand).Tables[0];
			}
			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 5;
			if (IsInvoices)
				c1List1.Cols[1].Caption = "OTC Invoice";
			else
				c1List1.Cols[1].Caption = "OTC Quote";
			c1List1.Redraw = true;

			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 2;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 5;
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}

		/// <summary>
		/// Work and repair orders share WO_Overview and are split by is_ro; IsRO true lists repair
		/// orders.
		/// </summary>
		private void LoadInfo_WORO(bool IsRO)
		{
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			DataTable myTable;
			if (!IsMCompMode)
			{
				myCommand.Parameters.Add("@loc_id", LocID);
				myCommand.Parameters.Add("@is_ro", IsRO);
				myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, work_order FROM WO_Overview WHERE loc_id = @loc_id AND is_ro = @is_ro ORDER BY work_order ASC", myCommand).Tables[0];
			}
			else
			{
				myCommand.Parameters.Add("@loc_id", strLocID);
				myCommand.Parameters.Add("@company_name", cmbLocation.Text);
				myCommand.Parameters.Add("@is_ro", IsRO);
				myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, work_order FROM WO_Overview WHERE loc_id = @loc_id AND company_name = @company_name AND is_ro = @is_ro ORDER BY work_order ASC", myCommand).Tables[0];
			}
			
			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 5;
			if (IsRO)
				c1List1.Cols[1].Caption = "Repair Order";
			else
				c1List1.Cols[1].Caption = "Work Order";
			c1List1.Redraw = true;

			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 2;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 5;
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}
		/// <summary>
		/// Lists purchase orders by po number; the company branch follows the same filter as
		/// LoadInfo_Cores.
		/// </summary>
		private void LoadInfo_PurchaseOrders()
		{
			string LocID = "";
			if (cmbLocation.Text == "(no location)")
				LocID = "";
			else
				LocID = cmbLocation.Text;
			
			SqlCommand myCommand = new SqlCommand();
			DataTable myTable;
			if (!IsMCompMode)
			{
				myCommand.Parameters.Add("@loc_id", LocID);
				myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, po FROM PO_Overview WHERE loc_id = @loc_id ORDER BY po ASC", myCommand).Tables[0];
			}
			else
			{
				myCommand.Parameters.Add("@loc_id", strLocID);
				myCommand.Parameters.Add("@company_name", cmbLocation.Text);
				myTable = CalvaTia.Data.AccessSP.Manual_Query_DataSet(mySettings.dbString, "SELECT id, po FROM PO_Overview WHERE loc_id = @loc_id AND company_name = @company_name ORDER BY po ASC", myCommand).Tables[0];
			}
			
			c1List1.Redraw = false;
			c1List1.DataSource = myTable;
			c1List1.Rows.Fixed = 1;
			c1List1.Cols[0].Visible = false;
			c1List1.Cols[1].Width = 5;
			c1List1.Cols[1].Caption = "PO Number";
			c1List1.Redraw = true;

			c1List2.Rows.Count = 1;
			c1List2.Rows.Fixed = 1;
			c1List2.Cols.Count = 2;
			c1List2.Cols[0].Visible = false;
			c1List2.Cols[1].Width = 5;
			for (int i = 0; i < c1List1.Cols.Count; i++)
			{
				c1List2.Cols[i].Caption = c1List1.Cols[i].Caption;
			}
		}

		/// <summary>
		/// Both OTC types, and both WO/RO types, share one move method each, because the UPDATE
		/// targets rows by id whatever their is_invoice or is_ro flag.
		/// </summary>
		private void ActualMoveItems()
		{
			SetCursorWait(true);
			switch (cmbType.Text)
			{
				case "Cores":
					Move_Cores();
					break;
				case "Master Parts - Per Location":
					Move_MP_PerLoc();
					break;
				case "Master Parts - Non S/N Stock":
					Move_MP_NonSN();
					break;
				case "Master Parts - S/N Stock":
					Move_MP_SN();
					break;
				case "OTC Estimates":
					Move_OTCEstimatesInvoices();
					break;
				case "OTC Invoices":
					Move_OTCEstimatesInvoices();
					break;
				case "Purchase Orders":
					Move_POs();
					break;
				case "Repair Orders":
					Move_WORO();
					break;
				case "Tools":
					Move_Tools();
					break;
				case "Users":
					Move_Users();
					break;
				case "Work Orders":
					Move_WORO();
					break;
			}
			SetCursorWait(false);
		}
		private void Move_Cores()
		{
			string SQL;
			int i = 0;
			SqlCommand myCommand = new SqlCommand();
			if (!IsMCompMode)
			{
				myCommand.Parameters.Add("@id", SqlDbType.BigInt);
				myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);

				string myCompanyName = "";
				if (mySettings.IsProX || mySettings.IsProXL)
					myCompanyName = LanraRel.Config.Company_MLocations.GetCompanyNameFromLocName(mySettings.dbString, cmbNewLocation.Text);
				else
					myCompanyName = LanraRel.Config.CompanyInfo.GetMainCompanyName(mySettings.dbString);
				
				myCommand.Parameters.Add("@company_name", myCompanyName);
				SQL = "UPDATE Cores SET company_name = @company_name, loc_id = @loc_id WHERE id = @id";
				for (i = 1; i < c1List2.Rows.Count; i++)
				{
					// Column 0 is the hidden id, copied as a string from c1List1; Convert.ToInt64
					// turns it back into the BigInt parameter value.
					myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
					CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
				}
			}
			else
			{
				myCommand.Parameters.Add("@id", SqlDbType.BigInt);
				myCommand.Parameters.Add("@company_name", cmbNewLocation.Text);
				SQL = "UPDATE Cores SET company_name = @company_name WHERE id = @id";
				for (i = 1; i < c1List2.Rows.Count; i++)
				{
					myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
					CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
				}
			}
		}
		/// <summary>
		/// Same pattern as Move_Cores against OTC_Overview, serving both estimates and invoices.
		/// </summary>
		private void Move_OTCEstimatesInvoices()
		{
			string SQL;
			int i = 0;
			SqlCommand myCommand = new SqlCommand();
			if (!IsMCompMode)
			{
				myCommand.Parameters.Add("@id", SqlDbType.BigInt);
				myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);

				string myCompanyName = "";
				if (mySettings.IsProX || mySettings.IsProXL)
					myCompanyName = LanraRel.Config.Company_MLocations.GetCompanyNameFromLocName(mySettings.dbString, cmbNewLocation.Text);
				else
					myCompanyName = LanraRel.Config.CompanyInfo.GetMainCompanyName(mySettings.dbString);
				
				myCommand.Parameters.Add("@company_name", myCompanyName);
				SQL = "UPDATE OTC_Overview SET loc_id = @loc_id, company_name = @company_name WHERE id = @id";
				for (i = 1; i < c1List2.Rows.Count; i++)
				{
					myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
					CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
				}
			}
			else
			{
				myCommand.Parameters.Add("@id", SqlDbType.BigInt);
				myCommand.Parameters.Add("@company_name", cmbNewLocation.Text);
				SQL = "UPDATE OTC_Overview SET company_name = @company_name WHERE id = @id";
				for (i = 1; i < c1List2.Rows.Count; i++)
				{
					myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
					CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
				}
			}
		}
		/// <summary>
		/// Same pattern as Move_Cores against PO_Overview.
		/// </summary>
		private void Move_POs()
		{
			string SQL;
			int i = 0;
			SqlCommand myCommand = new SqlCommand();
			if (!IsMCompMode)
			{
				myCommand.Parameters.Add("@id", SqlDbType.BigInt);
				myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);
				string myCompanyName = "";
				if (mySettings.IsProX || mySettings.IsProXL)
					myCompanyName = LanraRel.Config.Company_MLocations.GetCompanyNameFromLocName(mySettings.dbString, cmbNewLocation.Text);
				else
					myCompanyName = LanraRel.Config.CompanyInfo.GetMainCompanyName(mySettings.dbString);
				
				myCommand.Parameters.Add("@company_name", myCompanyName);
				SQL = "UPDATE PO_Overview SET loc_id = @loc_id, company_name = @company_name WHERE id = @id";
				for (i = 1; i < c1List2.Rows.Count; i++)
				{
					myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
					CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
				}
			}
			else
			{
				myCommand.Parameters.Add("@id", SqlDbType.BigInt);
				myCommand.Parameters.Add("@company_name", cmbNewLocation.Text);
				SQL = "UPDATE PO_Overview SET company_name = @company_name WHERE id = @id";
				for (i = 1; i < c1List2.Rows.Count; i++)
				{
					myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
					CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
				}
			}
		}
		/// <summary>
		/// Same pattern as Move_Cores against WO_Overview, serving both work and repair orders.
		/// </summary>
		private void Move_WORO()
		{
			string SQL;
			int i = 0;
			SqlCommand myCommand = new SqlCommand();
			if (!IsMCompMode)
			{
				myCommand.Parameters.Add("@id", SqlDbType.BigInt);
				myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);
				string myCompanyName = "";
				if (mySettings.IsProX || mySettings.IsProXL)
					myCompanyName = LanraRel.Config.Company_MLocations.GetCompanyNameFromLocName(mySettings.dbString, cmbNewLocation.Text);
				else
					myCompanyName = LanraRel.Config.CompanyInfo.GetMainCompanyName(mySettings.dbString);
				
				myCommand.Parameters.Add("@company_name", myCompanyName);
				SQL = "UPDATE WO_Overview SET loc_id = @loc_id, company_name = @company_name WHERE id = @id";
				for (i = 1; i < c1List2.Rows.Count; i++)
				{
					myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
					CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
				}
			}
			else
			{
				myCommand.Parameters.Add("@id", SqlDbType.BigInt);
				myCommand.Parameters.Add("@company_name", cmbNewLocation.Text);
				SQL = "UPDATE WO_Overview SET company_name = @company_name WHERE id = @id";
				for (i = 1; i < c1List2.Rows.Count; i++)
				{
					myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
					CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
				}
			}
		}
		/// <summary>
		/// Only loc_id changes and company_name is left as it was; this type is not offered in
		/// company mode.
		/// </summary>
		private void Move_Tools()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@id", SqlDbType.BigInt);
			myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);
			string SQL = "UPDATE Tools SET loc_id = @loc_id WHERE id = @id";
			for (int i = 1; i < c1List2.Rows.Count; i++)
			{
				myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
				CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
			}
		}

		/// <summary>
		/// Same as Move_Tools against Users: only loc_id changes.
		/// </summary>
		private void Move_Users()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@id", SqlDbType.BigInt);
			myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);
			string SQL = "UPDATE Users SET loc_id = @loc_id WHERE id = @id";
			for (int i = 1; i < c1List2.Rows.Count; i++)
			{
				myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
				CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
			}
		}

		/// <summary>
		/// Each selected row runs one batch with its own id and part number, read from columns 0
		/// and 1 of c1List2.
		/// </summary>
		private void Move_MP_PerLoc()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@id", SqlDbType.BigInt);
			myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);
			// Added with an empty value so the parameter exists; the loop sets the real part
			// number for each row.
			myCommand.Parameters.Add("@part_number", "");
			myCommand.Parameters.Add("@old_loc_id", cmbLocation.Text == "(no location)" ? "" : cmbLocation.Text);
			// The DELETE line removes the same part number from the new location,
			//   otherwise posting will fail.
			string SQL = "DELETE FROM MParts_PerLoc WHERE part_number = @part_number AND loc_id = @loc_id; UPDATE MParts_PerLoc SET loc_id = @loc_id WHERE id = @id; UPDATE MParts_History SET loc_id = @loc_id WHERE part_number = @part_number AND loc_id = @old_loc_id;UPDATE MParts_LostSales SET loc_id = @loc_id WHERE part_number = @part_number AND loc_id = @old_loc_id;UPDATE MParts_Usage SET loc_id = @loc_id WHERE part_number = @part_number AND loc_id = @old_loc_id;";
			// The DELETE must come before the first UPDATE; run afterwards, it would remove the
			// moved row itself, which then carries the new loc_id and the same part number. The
			// History, LostSales and Usage updates match on part_number and the source loc_id, so
			// only that part's rows at the source location are moved.
			for (int i = 1; i < c1List2.Rows.Count; i++)
			{
				myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
				myCommand.Parameters["@part_number"].Value = c1List2[i,1].ToString();
				CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
			}
		}
		/// <summary>
		/// Moves stock rows by id only; qty is carried over unchanged.
		/// </summary>
		private void Move_MP_NonSN()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@id", SqlDbType.BigInt);
			myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);
			string SQL = "UPDATE MParts_Stock SET loc_id = @loc_id WHERE id = @id";
			for (int i = 1; i < c1List2.Rows.Count; i++)
			{
				myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
				CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
			}
		}
		/// <summary>
		/// Moves serialised stock rows by id; serial and part number are not touched.
		/// </summary>
		private void Move_MP_SN()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.Parameters.Add("@id", SqlDbType.BigInt);
			myCommand.Parameters.Add("@loc_id", cmbNewLocation.Text);
			string SQL = "UPDATE MParts_Serial SET loc_id = @loc_id WHERE id = @id";
			for (int i = 1; i < c1List2.Rows.Count; i++)
			{
				myCommand.Parameters["@id"].Value = Convert.ToInt64(c1List2[i,0]);
				CalvaTia.Data.AccessSP.Manual_Query(mySettings.dbString, SQL, myCommand);
			}
		}

	
	}
}
