/*
 * A Windows Forms dialog that edits one aircraft time profile at a time through
 * Aircraft_Times_Profiles calls, each of which returns a DataSet. Every result goes through
 * ProcessDataset, which either shows an error or loads the "overview" row into the name and check
 * boxes and the "list_indiv" table into the grid. Edits only set _isDirty, and SaveRecord writes
 * them back before navigating, adding a profile or adding a field. _loadedID ties each server call
 * to the profile on screen, and _onListRow carries the selected grid row across a field delete.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1Command;
using EBisLib;
using EBisLib.Records.Customers;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using EBisLib.Records;

namespace RensaTra.Config.AC_Times_Profiles
{
	public class Main : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkBlank;
		private System.Windows.Forms.CheckBox chkZero;
		private System.Windows.Forms.CheckBox chkHelicopter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtName;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.GroupBox groupBox1;
		private C1.Win.C1Command.C1ToolBar c1ToolBar1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink1;
		private C1.Win.C1Command.C1Command c1Profile_New;
		private C1.Win.C1Command.C1CommandLink c1CommandLink2;
		private C1.Win.C1Command.C1Command c1Profile_Delete;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1Command c1Indiv_New;
		private C1.Win.C1Command.C1Command c1Indiv_Delete;
		private C1.Win.C1Command.C1ToolBar c1ToolBar2;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1.Win.C1Command.C1CommandLink c1CommandLink5;
		private C1.Win.C1Command.C1Command c1Nav0;
		private C1.Win.C1Command.C1CommandLink c1CommandLink6;
		private C1.Win.C1Command.C1Command c1Nav1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink7;
		private C1.Win.C1Command.C1Command v1Nav2;
		private C1.Win.C1Command.C1CommandLink c1CommandLink8;
		private C1.Win.C1Command.C1Command c1Nav3;
		private System.Windows.Forms.Panel panelInfo;
		private System.Windows.Forms.Label label2;
		private C1.Win.C1Command.C1CommandLink c1CommandLink9;
		private C1.Win.C1Command.C1Command c1ReportDefaults;

		#region Shared

		private Settings mySettings;
		/// <summary>
		/// Id of the profile on screen, 0 when no profile is loaded, which DeleteRecord treats as
		/// nothing to delete.
		/// </summary>
		private int _loadedID;
		private bool _isDirty;
		/// <summary>
		/// Set only by a "save_error" result; AddField reads it to skip opening its dialog after a
		/// failed save.
		/// </summary>
		private bool _lastSave_Error;
		private string _loadedName = "";
		/// <summary>
		/// Grid row to reselect after the list reloads, -1 for none.
		/// </summary>
		private int _onListRow = -1; 

		#endregion

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.chkBlank = new System.Windows.Forms.CheckBox();
            this.chkZero = new System.Windows.Forms.CheckBox();
            this.chkHelicopter = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1Nav0 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1Nav1 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.v1Nav2 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1Nav3 = new C1.Win.C1Command.C1Command();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1Profile_New = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1Profile_Delete = new C1.Win.C1Command.C1Command();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1Indiv_New = new C1.Win.C1Command.C1Command();
            this.c1Indiv_Delete = new C1.Win.C1Command.C1Command();
            this.c1ToolBar2 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.c1ReportDefaults = new C1.Win.C1Command.C1Command();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            this.panelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkBlank
            // 
            this.chkBlank.AutoSize = true;
            this.chkBlank.Location = new System.Drawing.Point(5, 38);
            this.chkBlank.Name = "chkBlank";
            this.chkBlank.Size = new System.Drawing.Size(141, 17);
            this.chkBlank.TabIndex = 1;
            this.chkBlank.Text = "Show Data That is Blank";
            this.chkBlank.UseVisualStyleBackColor = true;
            this.chkBlank.CheckedChanged += new System.EventHandler(this.chkBlank_CheckedChanged);
            // 
            // chkZero
            // 
            this.chkZero.AutoSize = true;
            this.chkZero.Location = new System.Drawing.Point(5, 61);
            this.chkZero.Name = "chkZero";
            this.chkZero.Size = new System.Drawing.Size(123, 17);
            this.chkZero.TabIndex = 2;
            this.chkZero.Text = "Show Data That = 0";
            this.chkZero.UseVisualStyleBackColor = true;
            this.chkZero.CheckedChanged += new System.EventHandler(this.chkZero_CheckedChanged);
            // 
            // chkHelicopter
            // 
            this.chkHelicopter.AutoSize = true;
            this.chkHelicopter.Location = new System.Drawing.Point(5, 84);
            this.chkHelicopter.Name = "chkHelicopter";
            this.chkHelicopter.Size = new System.Drawing.Size(86, 17);
            this.chkHelicopter.TabIndex = 3;
            this.chkHelicopter.Text = "Is Helicopter";
            this.chkHelicopter.UseVisualStyleBackColor = true;
            this.chkHelicopter.CheckedChanged += new System.EventHandler(this.chkHelicopter_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(78, 7);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(339, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List.AutoSearchDelay = 2D;
            this.c1List.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List.ExtendLastCol = true;
            this.c1List.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this.c1List.Location = new System.Drawing.Point(12, 234);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 5;
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.Rows.Fixed = 0;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.c1List.ShowCursor = true;
            this.c1List.Size = new System.Drawing.Size(415, 263);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(415, 4);
            this.groupBox1.TabIndex = 84;
            this.groupBox1.TabStop = false;
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.AccessibleName = "Tool Bar";
            this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.Single;
            this.c1ToolBar1.CommandHolder = null;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink5,
            this.c1CommandLink6,
            this.c1CommandLink7,
            this.c1CommandLink8,
            this.c1CommandLink1,
            this.c1CommandLink2,
            this.c1CommandLink9});
            this.c1ToolBar1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1ToolBar1.Location = new System.Drawing.Point(12, 12);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(277, 28);
            this.c1ToolBar1.Text = "c1ToolBar1";
            this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink5.Command = this.c1Nav0;
            // 
            // c1Nav0
            // 
            this.c1Nav0.Name = "c1Nav0";
            this.c1Nav0.Text = "<<";
            this.c1Nav0.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Nav0_Click);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink6.Command = this.c1Nav1;
            this.c1CommandLink6.SortOrder = 1;
            // 
            // c1Nav1
            // 
            this.c1Nav1.Name = "c1Nav1";
            this.c1Nav1.Text = "<";
            this.c1Nav1.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Nav1_Click);
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink7.Command = this.v1Nav2;
            this.c1CommandLink7.SortOrder = 2;
            // 
            // v1Nav2
            // 
            this.v1Nav2.Name = "v1Nav2";
            this.v1Nav2.Text = ">";
            this.v1Nav2.Click += new C1.Win.C1Command.ClickEventHandler(this.v1Nav2_Click);
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink8.Command = this.c1Nav3;
            this.c1CommandLink8.SortOrder = 3;
            // 
            // c1Nav3
            // 
            this.c1Nav3.Name = "c1Nav3";
            this.c1Nav3.Text = ">>";
            this.c1Nav3.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Nav3_Click);
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink1.Command = this.c1Profile_New;
            this.c1CommandLink1.Delimiter = true;
            this.c1CommandLink1.SortOrder = 4;
            // 
            // c1Profile_New
            // 
            this.c1Profile_New.Name = "c1Profile_New";
            this.c1Profile_New.Text = "New";
            this.c1Profile_New.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Profile_New_Click);
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink2.Command = this.c1Profile_Delete;
            this.c1CommandLink2.SortOrder = 5;
            // 
            // c1Profile_Delete
            // 
            this.c1Profile_Delete.Name = "c1Profile_Delete";
            this.c1Profile_Delete.Text = "Delete";
            this.c1Profile_Delete.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Profile_Delete_Click);
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1Profile_New);
            this.c1CommandHolder1.Commands.Add(this.c1Profile_Delete);
            this.c1CommandHolder1.Commands.Add(this.c1Indiv_New);
            this.c1CommandHolder1.Commands.Add(this.c1Indiv_Delete);
            this.c1CommandHolder1.Commands.Add(this.c1Nav0);
            this.c1CommandHolder1.Commands.Add(this.c1Nav1);
            this.c1CommandHolder1.Commands.Add(this.v1Nav2);
            this.c1CommandHolder1.Commands.Add(this.c1Nav3);
            this.c1CommandHolder1.Commands.Add(this.c1ReportDefaults);
            this.c1CommandHolder1.Owner = this;
            // 
            // c1Indiv_New
            // 
            this.c1Indiv_New.Name = "c1Indiv_New";
            this.c1Indiv_New.Text = "Add Field";
            this.c1Indiv_New.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Indiv_New_Click);
            // 
            // c1Indiv_Delete
            // 
            this.c1Indiv_Delete.Name = "c1Indiv_Delete";
            this.c1Indiv_Delete.Text = "Remove Maintenance Field";
            this.c1Indiv_Delete.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Indiv_Delete_Click);
            // 
            // c1ToolBar2
            // 
            this.c1ToolBar2.AccessibleName = "Tool Bar";
            this.c1ToolBar2.Border.Style = C1.Win.C1Command.BorderStyleEnum.Single;
            this.c1ToolBar2.CommandHolder = null;
            this.c1ToolBar2.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink3,
            this.c1CommandLink4});
            this.c1ToolBar2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1ToolBar2.Location = new System.Drawing.Point(12, 197);
            this.c1ToolBar2.Movable = false;
            this.c1ToolBar2.Name = "c1ToolBar2";
            this.c1ToolBar2.Size = new System.Drawing.Size(275, 28);
            this.c1ToolBar2.Text = "c1ToolBar2";
            this.c1ToolBar2.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1ToolBar2.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink3.Command = this.c1Indiv_New;
            this.c1CommandLink3.Text = "Add Maintenance Field";
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink4.Command = this.c1Indiv_Delete;
            this.c1CommandLink4.Delimiter = true;
            this.c1CommandLink4.SortOrder = 1;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.label1);
            this.panelInfo.Controls.Add(this.chkBlank);
            this.panelInfo.Controls.Add(this.chkZero);
            this.panelInfo.Controls.Add(this.chkHelicopter);
            this.panelInfo.Controls.Add(this.txtName);
            this.panelInfo.Location = new System.Drawing.Point(10, 80);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(424, 106);
            this.panelInfo.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(419, 29);
            this.label2.TabIndex = 85;
            this.label2.Text = "Aircraft Time Profiles are used on the Customer Estimate/Invoice, and Log Book Labels, to display the desired aircraft times.";
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink9.Command = this.c1ReportDefaults;
            this.c1CommandLink9.Delimiter = true;
            this.c1CommandLink9.SortOrder = 6;
            // 
            // c1ReportDefaults
            // 
            this.c1ReportDefaults.Name = "c1ReportDefaults";
            this.c1ReportDefaults.Text = "Report Defaults";
            this.c1ReportDefaults.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ReportDefaults_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 508);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.c1ToolBar2);
            this.Controls.Add(this.c1ToolBar1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1List);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Aircraft Time Profiles";
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.ResumeLayout(false);

		}


		/// <summary>
		/// A given name or id loads that profile with direction -1; otherwise direction 0 loads the
		/// same record as the "&lt;&lt;" button.
		/// </summary>
		public Main(Settings settings, string gotoProfile, int gotoProfileID)
		{
			InitializeComponent();
			mySettings = settings;

			if(gotoProfile != "" || gotoProfileID != 0)
			{
				NavigateToRecord(gotoProfile, gotoProfileID, -1); 
			}
			else
			{
				NavigateToRecord("", 0, 0); 
			}
		}

		#region Data / File Methods

		private void NavigateToRecord(string gotoName, int loadID, int navDirection)
		{

			// Clears any leftover row so a navigation reload keeps the grid's default selection.
			_onListRow = -1;

			// With pending edits, the navigation direction and target name travel with the save,
			// and that result is shown instead; returning avoids a second load.
			if(_isDirty)
			{
				SaveRecord(navDirection, gotoName);
				return;
			}

			DataSet dsT = Aircraft_Times_Profiles.Profile_Load(mySettings.dbString, _loadedID, gotoName, loadID, navDirection);
			ProcessDataset(dsT);
		}

		private void ProcessDataset(DataSet dsT)
		{
			if(dsT.Tables.Count == 1 && dsT.Tables[0].TableName == "error")
			{
				// An error table carries its message in the first cell of its first row.
				MessageBox.Show(dsT.Tables[0].Rows[0][0].ToString());
			}
			else if(dsT.Tables.Count == 1 && dsT.Tables[0].TableName == "save_error")
			{
				_lastSave_Error = true;
				// Restores the last loaded name on screen after a rejected save.
				txtName.Text = _loadedName;
				MessageBox.Show(dsT.Tables[0].Rows[0][0].ToString());
			}
			else if(dsT.Tables.Count >= 1)
			{
				// Either table may be missing, so a result holding only "list_indiv" refreshes the
				// grid and leaves the fields untouched.
				if(dsT.Tables.Contains("overview"))
				{
					LoadOverview(dsT.Tables["overview"]);
				}

				if(dsT.Tables.Contains("list_indiv"))
				{
					LoadIndivList(dsT.Tables["list_indiv"]);
				}
			}
			else
			{
				MessageBox.Show("No data was returned.");
			}
		}

		private void LoadOverview(DataTable dt)
		{
			// No row means no profile, so the fields are cleared and every edit command except New
			// is disabled.
			if(dt.Rows.Count == 0)
			{
				txtName.Text = "";
				chkBlank.Checked = false;
				chkHelicopter.Checked = false;
				chkZero.Checked = false;

				_loadedID = 0;
				// Must follow the control assignments, because their change events set _isDirty;
				// loading never counts as an edit.
				_isDirty = false;
				panelInfo.Enabled = false;
				c1Profile_Delete.Enabled = false;
				c1Indiv_New.Enabled = false;
				c1Indiv_Delete.Enabled = false;
			}
			else
			{
				DataRow dr = dt.Rows[0];

				txtName.Text = dr["profile_name"].ToString();

				chkBlank.Checked = Convert.ToBoolean(dr["show_blanks"]);
				chkZero.Checked = Convert.ToBoolean(dr["show_zeros"]);
				chkHelicopter.Checked = Convert.ToBoolean(dr["is_heli"]);

				panelInfo.Enabled = true;
				c1Profile_Delete.Enabled = true;

				_loadedID = Convert.ToInt32(dr["id"]);
				_loadedName = dr["profile_name"].ToString();
				// Same ordering as above: cleared after the controls are filled.
				_isDirty = false;

				c1Indiv_New.Enabled = true;
				c1Indiv_Delete.Enabled = true;

			}
			txtName.SelectionStart = 0;
			txtName.SelectionLength = 0;
		}

		private void LoadIndivList(DataTable dt)
		{
			// Drawing is paused while the grid rebinds and the selection moves.
			c1List.Redraw = false;
			c1List.DataSource = dt;

			// Column 0 holds the list entry id that DeleteField reads, so it is hidden rather than
			// dropped.
			c1List.Cols[0].Width = 0;
			c1List.Cols[1].Width = 300;

			// The helicopter flag can be changed only while the profile has no fields.
			chkHelicopter.Enabled = (dt.Rows.Count > 0 ? false : true);

			#region Update the row highlight

			// Selection errors are swallowed so the grid is always redrawn.
			try
			{
				if(_onListRow != -1)
				{
					// Clamps a row past the end, e.g. _onListRow 5 with 3 rows becomes 2; an empty
					// grid gives -1 and no selection.
					if(c1List.Rows.Count <= _onListRow)
						_onListRow = c1List.Rows.Count - 1;

					if(_onListRow != -1)
					{
						c1List.RowSel = _onListRow;
						c1List.Row = _onListRow;			
					}
					
					_onListRow = -1;
				}
			}
			catch(Exception)
			{
			}

			#endregion

			c1List.Redraw = true;
		}

		private void AddProfile()
		{
			// Pending edits to the current profile are saved first, with no navigation.
			SaveRecord(-1, "");

			string name = ObreRa.MultiUse.EnterName.ShowScreen_100MaxLength("Add New Profile", "Profile", "",
				false, false, "Add", false);

			// A blank or all-space name cancels; otherwise the add result is shown like any load.
			if(name.Trim() != "")
			{
				DataSet dsT = Aircraft_Times_Profiles.Profile_Add(mySettings.dbString, name);
				ProcessDataset(dsT);
			}
		}

		private void SaveRecord(int navDirection, string gotoProfileName)
		{
			// Reset on every call so the flag reflects only this attempt.
			_lastSave_Error = false;
			// Nothing is sent when no field has changed since the last load.
			if(_isDirty)
			{
				DataSet dsT = Aircraft_Times_Profiles.Profile_Save(mySettings.dbString,
					_loadedID, txtName.Text, chkBlank.Checked, chkZero.Checked, chkHelicopter.Checked,
					navDirection, gotoProfileName);
				ProcessDataset(dsT);
			}
		}

		private void DeleteRecord()
		{
			if(_loadedID > 0)
			{
				if(MessageBox.Show("Are you sure you want to delete this profile?  This cannot be undone." + 
					"\r\n\r\nContinue with delete?", "Delete Profile?", MessageBoxButtons.YesNo, 
					MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					DataSet dsT = Aircraft_Times_Profiles.Profile_Delete(mySettings.dbString, _loadedID);
					ProcessDataset(dsT);
				}
			}
		}

		#endregion

		#region Form Events

		private void txtName_TextChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

		private void chkBlank_CheckedChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

		private void chkZero_CheckedChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

		private void chkHelicopter_CheckedChanged(object sender, System.EventArgs e)
		{
			SetIsDirty();
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// The only place _isDirty becomes true; only LoadOverview clears it.
		/// </summary>
		private void SetIsDirty()
		{
			_isDirty = true;
		}

		#endregion

		#region Command Events

		/// <summary>
		/// The four navigation buttons pass directions 0 to 3 ("&lt;&lt;", "&lt;", "&gt;",
		/// "&gt;&gt;") with no target name or id.
		/// </summary>
		private void c1Nav0_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			NavigateToRecord("", 0, 0);
		}

		private void c1Nav1_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			NavigateToRecord("", 0 , 1);
		}

		private void v1Nav2_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			NavigateToRecord("", 0 , 2);
		}

		private void c1Nav3_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			NavigateToRecord("", 0 , 3);
		}

		private void c1Profile_New_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			AddProfile();
		}

		private void c1Profile_Delete_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			DeleteRecord();
		}

		private void c1Indiv_New_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			AddField();
		}

		private void c1Indiv_Delete_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			DeleteField();
		}

		private void AddField()
		{
			// The field dialog needs the saved profile, so it opens only if this save did not
			// fail.
			SaveRecord(-1, "");
			if(!_lastSave_Error)
			{
				AddField aF = new AddField(mySettings, _loadedID);

				// The modal dialog pushes refreshed tables back through these handlers; they are
				// detached before it is disposed.
				aF.Refresh_Overview += new GeneralDelegate_DT(a_Refresh_Overview);
				aF.Refresh_List += new GeneralDelegate_DT(a_Refresh_List);

				aF.ShowDialog();

				aF.Refresh_Overview -= new GeneralDelegate_DT(a_Refresh_Overview);
				aF.Refresh_List -= new GeneralDelegate_DT(a_Refresh_List);

				aF.Dispose();
				aF = null;
			}
		}

		private void a_Refresh_List(DataTable dt)
		{
			LoadIndivList(dt);
		}

		private void a_Refresh_Overview(DataTable dt)
		{
			LoadOverview(dt);
		}
	
		private void DeleteField()
		{
			// RowSel is -1 with no selection; the grid has no fixed rows, so row 0 is a data row.
			if(c1List.RowSel >= 0)
			{
				int z = Convert.ToInt32(c1List[c1List.RowSel, 0]); // Time Profile List ID
				string n = c1List[c1List.RowSel, 1].ToString();

				if(MessageBox.Show("Are you sure you want to remove this entry \"" + n + "\"?  Continue?",
					"Remove Field?", MessageBoxButtons.YesNo, 
					MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					// Remembered so LoadIndivList can reselect the same position, or the last row,
					// after the list reloads.
					_onListRow = c1List.RowSel;
					DataSet dsT = Aircraft_Times_Profiles.Profile_Indiv_Delete(mySettings.dbString, _loadedID, z);
					ProcessDataset(dsT);
				}
			}
		}

		#endregion

		/// <summary>
		/// Opens the report defaults dialog without saving pending profile edits first.
		/// </summary>
		private void c1ReportDefaults_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			Reports aF = new Reports(mySettings);
			aF.ShowDialog();
			aF.Dispose();
			aF = null;
		}


	}
}
