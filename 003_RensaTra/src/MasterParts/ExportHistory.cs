/*
 * Collects part-history filters, validates them when Export is clicked, then runs the PART_HISTORY
 * stored procedure and passes the returned table to ExportData to be written out. The constructor
 * builds the controls, restores the saved window size and position for the user, and fills three
 * combo boxes from one support-list query. Clicking Export goes through ValidateInfo and then
 * ActualRun, which shows a LongStatus window while the query runs. ExportData reports back through
 * three callbacks that repaint the form, switch the wait cursor and close the status window.
 * LongStatus_Show and LongStatus_Hide share the myFrmLongStatus field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using C1.Win.C1Input;

using ObreRa.Controls;

using CalvaTia.Text;
using CalvaTia.Data;
using CalvaTia.Records;

using ObreRa;
using ObreRa.MultiUse;

namespace RensaTra.MasterParts
{
	public class ExportHistory : System.Windows.Forms.Form
	{
		#region Class and Data Declarations

		private System.ComponentModel.IContainer components;

		private C1.Win.C1List.C1Combo c1Customer;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdExport;
		private C1.Win.C1List.C1Combo c1RegNum;
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label33;
        private C1.Win.C1Input.C1DateEdit c1Compl1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private C1.Win.C1Input.C1DateEdit c1Compl2;
        private System.Windows.Forms.TextBox txtPN;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtNewSN;
        private System.Windows.Forms.Label label47;
        private C1.Win.C1List.C1Combo c1POVendor;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button button_ClearFilters;

        /// <summary>
        /// Supplies the connection string and user name used by every database call; set in the
        /// constructor.
        /// </summary>
        private Settings mySettings;

        // Long Status form used to keep user informed during long operations
        private RensaTra.Reports.LongStatus myFrmLongStatus = null;

		#endregion

		#region Clean up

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

		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportHistory));
			this.c1Customer = new C1.Win.C1List.C1Combo();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdExport = new System.Windows.Forms.Button();
			this.c1RegNum = new C1.Win.C1List.C1Combo();
			this.label1 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.c1Compl1 = new C1.Win.C1Input.C1DateEdit();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.c1Compl2 = new C1.Win.C1Input.C1DateEdit();
			this.c1POVendor = new C1.Win.C1List.C1Combo();
			this.label50 = new System.Windows.Forms.Label();
			this.txtNewSN = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.txtPN = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.button_ClearFilters = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1Customer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1RegNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Compl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Compl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1POVendor)).BeginInit();
			this.SuspendLayout();
			// 
			// c1Customer
			// 
			this.c1Customer.AddItemSeparator = ';';
			this.c1Customer.AllowColMove = false;
			this.c1Customer.AutoDropDown = true;
			this.c1Customer.Caption = "";
			this.c1Customer.CaptionHeight = 17;
			this.c1Customer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Customer.ColumnCaptionHeight = 17;
			this.c1Customer.ColumnFooterHeight = 17;
			this.c1Customer.ColumnHeaders = false;
			this.c1Customer.ContentHeight = 15;
			this.c1Customer.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Customer.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Customer.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Customer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Customer.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Customer.EditorHeight = 15;
			this.c1Customer.ExtendRightColumn = true;
            this.c1Customer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1Customer.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Customer.Images"))));
			this.c1Customer.ItemHeight = 15;
			this.c1Customer.Location = new System.Drawing.Point(140, 9);
			this.c1Customer.MatchEntryTimeout = ((long)(100));
			this.c1Customer.MaxDropDownItems = ((short)(12));
			this.c1Customer.MaxLength = 32767;
			this.c1Customer.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Customer.Name = "c1Customer";
			this.c1Customer.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Customer.Size = new System.Drawing.Size(243, 21);
			this.c1Customer.TabIndex = 0;
			this.c1Customer.PropBag = resources.GetString("c1Customer.PropBag");
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 21);
			this.label2.TabIndex = 17;
			this.label2.Text = "Primary Customer";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmdExport
			// 
			this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdExport.Location = new System.Drawing.Point(283, 211);
			this.cmdExport.Name = "cmdExport";
			this.cmdExport.Size = new System.Drawing.Size(100, 28);
			this.cmdExport.TabIndex = 21;
			this.cmdExport.Text = "&Export";
			this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
			// 
			// c1RegNum
			// 
			this.c1RegNum.AddItemSeparator = ';';
			this.c1RegNum.AllowColMove = false;
			this.c1RegNum.AutoDropDown = true;
			this.c1RegNum.Caption = "";
			this.c1RegNum.CaptionHeight = 17;
			this.c1RegNum.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1RegNum.ColumnCaptionHeight = 17;
			this.c1RegNum.ColumnFooterHeight = 17;
			this.c1RegNum.ColumnHeaders = false;
			this.c1RegNum.ContentHeight = 15;
			this.c1RegNum.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1RegNum.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1RegNum.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1RegNum.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1RegNum.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1RegNum.EditorHeight = 15;
			this.c1RegNum.ExtendRightColumn = true;
            this.c1RegNum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1RegNum.Images.Add(((System.Drawing.Image)(resources.GetObject("c1RegNum.Images"))));
			this.c1RegNum.ItemHeight = 15;
			this.c1RegNum.Location = new System.Drawing.Point(140, 36);
			this.c1RegNum.MatchEntryTimeout = ((long)(100));
			this.c1RegNum.MaxDropDownItems = ((short)(12));
			this.c1RegNum.MaxLength = 32767;
			this.c1RegNum.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1RegNum.Name = "c1RegNum";
			this.c1RegNum.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1RegNum.Size = new System.Drawing.Size(243, 21);
			this.c1RegNum.TabIndex = 1;
			this.c1RegNum.PropBag = resources.GetString("c1RegNum.PropBag");
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 21);
			this.label1.TabIndex = 26;
			this.label1.Text = "Reg. Number";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(12, 147);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(74, 21);
			this.label33.TabIndex = 86;
			this.label33.Text = "Completed";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1Compl1
			// 
			this.c1Compl1.Calendar.DayNameLength = 1;
			this.c1Compl1.EmptyAsNull = true;
			this.c1Compl1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Compl1.Location = new System.Drawing.Point(140, 147);
			this.c1Compl1.Name = "c1Compl1";
			this.c1Compl1.Size = new System.Drawing.Size(116, 21);
			this.c1Compl1.TabIndex = 10;
			this.c1Compl1.Tag = null;
			this.c1Compl1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(92, 147);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(36, 21);
			this.label34.TabIndex = 82;
			this.label34.Text = "From";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(92, 175);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(32, 21);
			this.label35.TabIndex = 83;
			this.label35.Text = "To";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// c1Compl2
			// 
			this.c1Compl2.Calendar.DayNameLength = 1;
			this.c1Compl2.EmptyAsNull = true;
			this.c1Compl2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Compl2.Location = new System.Drawing.Point(140, 175);
			this.c1Compl2.Name = "c1Compl2";
			this.c1Compl2.Size = new System.Drawing.Size(116, 21);
			this.c1Compl2.TabIndex = 11;
			this.c1Compl2.Tag = null;
			this.c1Compl2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// c1POVendor
			// 
			this.c1POVendor.AddItemSeparator = ';';
			this.c1POVendor.AllowColMove = false;
			this.c1POVendor.AutoDropDown = true;
			this.c1POVendor.Caption = "";
			this.c1POVendor.CaptionHeight = 17;
			this.c1POVendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1POVendor.ColumnCaptionHeight = 17;
			this.c1POVendor.ColumnFooterHeight = 17;
			this.c1POVendor.ColumnHeaders = false;
			this.c1POVendor.ContentHeight = 15;
			this.c1POVendor.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1POVendor.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1POVendor.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1POVendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1POVendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1POVendor.EditorHeight = 15;
			this.c1POVendor.ExtendRightColumn = true;
            this.c1POVendor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1POVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("c1POVendor.Images"))));
			this.c1POVendor.ItemHeight = 15;
			this.c1POVendor.Location = new System.Drawing.Point(140, 117);
			this.c1POVendor.MatchEntryTimeout = ((long)(100));
			this.c1POVendor.MaxDropDownItems = ((short)(12));
			this.c1POVendor.MaxLength = 32767;
			this.c1POVendor.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1POVendor.Name = "c1POVendor";
			this.c1POVendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1POVendor.Size = new System.Drawing.Size(243, 21);
			this.c1POVendor.TabIndex = 4;
			this.c1POVendor.PropBag = resources.GetString("c1POVendor.PropBag");
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(12, 117);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(122, 21);
			this.label50.TabIndex = 74;
			this.label50.Text = "PO Vendor";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtNewSN
			// 
			this.txtNewSN.Location = new System.Drawing.Point(140, 90);
			this.txtNewSN.MaxLength = 100;
			this.txtNewSN.Name = "txtNewSN";
			this.txtNewSN.Size = new System.Drawing.Size(243, 21);
			this.txtNewSN.TabIndex = 3;
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(12, 90);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(122, 21);
			this.label47.TabIndex = 71;
			this.label47.Text = "New Serial No.";
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtPN
			// 
			this.txtPN.Location = new System.Drawing.Point(140, 63);
			this.txtPN.MaxLength = 100;
			this.txtPN.Name = "txtPN";
			this.txtPN.Size = new System.Drawing.Size(243, 21);
			this.txtPN.TabIndex = 2;
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(12, 63);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(122, 21);
			this.label43.TabIndex = 65;
			this.label43.Text = "Part Number";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button_ClearFilters
			// 
			this.button_ClearFilters.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_ClearFilters.Location = new System.Drawing.Point(14, 211);
			this.button_ClearFilters.Name = "button_ClearFilters";
			this.button_ClearFilters.Size = new System.Drawing.Size(100, 28);
			this.button_ClearFilters.TabIndex = 20;
			this.button_ClearFilters.TabStop = false;
			this.button_ClearFilters.Text = "Clear Filters";
			this.button_ClearFilters.Click += new System.EventHandler(this.button_ClearFilters_Click);
			// 
			// ExportHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(396, 251);
			this.Controls.Add(this.button_ClearFilters);
			this.Controls.Add(this.c1POVendor);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label33);
			this.Controls.Add(this.txtPN);
			this.Controls.Add(this.label43);
			this.Controls.Add(this.txtNewSN);
			this.Controls.Add(this.label47);
			this.Controls.Add(this.c1Compl1);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.c1Compl2);
			this.Controls.Add(this.c1RegNum);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdExport);
			this.Controls.Add(this.c1Customer);
			this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExportHistory";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export Parts History from W/O, R/O, and OTC";
			this.Load += new System.EventHandler(this.BigExport_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BigExport_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.c1Customer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1RegNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Compl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Compl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1POVendor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        public ExportHistory(Settings settings)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Must be assigned before the window-settings call and LoadLists, because both read
            // dbString from it.
            mySettings = settings;

            // Load Stored Size/Position Settings
            WindowSettings.GetWindowSettings_AndSet(settings.dbString, settings.strUserName, "wo_bigexport_", this);

            LoadLists();
        }

        /// <summary>
        /// Uses the same "wo_bigexport_" prefix that the constructor reads, so the next opening
        /// restores this size and position.
        /// </summary>
        private void BigExport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Store Size/Position Settings
            WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, "wo_bigexport_", this);
        }

		private void LoadLists()
		{
			// The procedure returns several result sets, and only tables 0, 1 and 18 are bound
			// here, so these indexes depend on the procedure's result order.
			DataSet ds = AccessSP.Manual_Query_DataSet(mySettings.dbString,"WOROExport_SupportLists", null);
            c1Customer.DataSource = ds.Tables[0];
            c1RegNum.DataSource = ds.Tables[1];
            c1POVendor.DataSource = ds.Tables[18];
            c1Customer.Focus();
		}

		private void BigExport_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// An empty editor or a value that fails TextFuncs.IsDate sends DBNull. Otherwise the value
		/// is reduced to a short date string, dropping any time part, and the DateTime parameter
		/// receives that string.
		/// </summary>
		private void SetParam(SqlCommand c, string ParameterName, C1DateEdit d)
		{
			if (d.ValueIsDbNull || TextFuncs.IsDate(d.Value.ToString())==false)
			{
				c.Parameters[ParameterName].Value = System.DBNull.Value;
			}
				else
			{
                c.Parameters[ParameterName].Value = Convert.ToDateTime(d.Value.ToString()).ToShortDateString();
			}
		}


		private void button_ClearFilters_Click(object sender, System.EventArgs e)
		{
			// Only resets the filter controls; nothing is queried or exported.
			LockFields.ClearFields(this);
		}

		private void exp_SetWaitCursor(bool b)
		{
			// If MdiParent is null, the second cursor assignment throws and the empty catch
			// swallows it. The form's own cursor still changes, but in the false branch
			// LongStatus_Hide is skipped; ActualRun hides the status window again afterwards.
			try
			{
				if (b) // Do Wait Cursor
				{
					this.Cursor = Cursors.WaitCursor;
					this.MdiParent.Cursor = Cursors.WaitCursor;
				}
				else  // Do Normal Cursor
				{
					this.Cursor = Cursors.Default;
					this.MdiParent.Cursor = Cursors.Default;
					LongStatus_Hide();
				}
			}
			catch (Exception)
			{
			}

		}

		private void exp_Refresh_Screen()
		{
			this.Refresh();
		}

		private void cmdExport_Click(object sender, System.EventArgs e)
		{
			// FIRST VALIDATE THE DATA
			if (ValidateInfo()==true)
			{
				ActualRun();
			}
		}

		/// <summary>
		/// Checks stop at the first failure, in this order: date range, customer, registration
		/// number, vendor. The part number and serial text boxes are not checked.
		/// </summary>
		private bool ValidateInfo()
		{
			bool ReturnResult = true;

            if (ValidateC1Controls.ValidateDateRange("completed", c1Compl1, c1Compl2) == false)
            {
                ReturnResult = false;
            }
            else if (ValidateC1Controls.ValidateC1Combo("primary customer", c1Customer) == false)
            {
                ReturnResult = false;
            }
            else if (ValidateC1Controls.ValidateC1Combo("registration number", c1RegNum) == false)
            {
                ReturnResult = false;
            }
            else if (ValidateC1Controls.ValidateC1Combo("P/O vendor", c1POVendor) == false)
            {
                ReturnResult = false;
            }

			return (ReturnResult);
		}

        /// <summary>
        /// Shows status screen located in center of parent
        /// </summary>
        private void LongStatus_Show(string Title, string Info)
        {
            // A new window is created on each call, so callers hide the previous one first;
            // TopMost keeps it above the dialog while the query blocks.
            myFrmLongStatus = new RensaTra.Reports.LongStatus();
            myFrmLongStatus.Text = Title;
            myFrmLongStatus.TopMost = true;
            myFrmLongStatus.Show();
            myFrmLongStatus.Refresh();
        }

        /// <summary>
        /// Hides status screen if it exists
        /// </summary>
        private void LongStatus_Hide()
        {
            // Nulling the field after disposing it lets this run more than once, from both
            // ActualRun and the ExportData callback.
            if (myFrmLongStatus!=null)
            {
                myFrmLongStatus.Close();
                myFrmLongStatus.Dispose();
                myFrmLongStatus = null;
            }
        }

        private void ActualRun()
        {
            // Blank text boxes and combos are sent as empty strings, while empty dates become
            // DBNull through SetParam.
            SqlCommand c = new SqlCommand();
            c.Parameters.Add("@part_number", SqlDbType.VarChar, 50);
            c.Parameters.Add("@serial", SqlDbType.VarChar, 50);
            c.Parameters.Add("@vendor", SqlDbType.VarChar, 50);
            c.Parameters.Add("@customer", SqlDbType.VarChar, 50);
            c.Parameters.Add("@nnumber", SqlDbType.VarChar, 50);
            c.Parameters.Add("@complete_from", SqlDbType.DateTime, 8);
            c.Parameters.Add("@complete_to", SqlDbType.DateTime, 8);

            c.Parameters["@part_number"].Value = txtPN.Text;
            c.Parameters["@serial"].Value = txtNewSN.Text;
            c.Parameters["@vendor"].Value = c1POVendor.Text;
            c.Parameters["@customer"].Value = c1Customer.Text;
            c.Parameters["@nnumber"].Value = c1RegNum.Text;

            SetParam(c, "@complete_from", c1Compl1);
            SetParam(c, "@complete_to", c1Compl2);

            LongStatus_Show("Retrieving Data", "Retrieving Data from Database, Please Wait...");

            // Runs on the UI thread and blocks it; the Refresh in LongStatus_Show lets the status
            // window paint before this call.
            System.Data.DataTable dt;
            try
            {
                dt = CalvaTia.Data.AccessSP.Table_SP(mySettings.dbString, "PART_HISTORY", c);
            }
            catch
            {
                LongStatus_Hide();
                throw;
            }
            finally
            {
                c.Dispose();
                c = null;
            }

            if (dt.Rows.Count == 0)
            {
                // The TopMost status window is closed first so it does not sit over the message
                // box.
                LongStatus_Hide();

                MessageBox.Show("No data was found for the search criteria entered.");
            }
            else
            {
                ExportData e = new ExportData();
                // These handlers are attached only while ExportToRawData runs and are detached
                // right after it.
                e.Refresh_Screen += new ObreRa.MultiUse.GeneralDelegate(exp_Refresh_Screen);
                e.SetWaitCursor += new ObreRa.MultiUse.GeneralDelegate_Boolean(exp_SetWaitCursor);
                e.KillAnyProgressScreen += new ObreRa.MultiUse.GeneralDelegate(LongStatus_Hide);
                e.ExportToRawData("Export Information", "PartHistoryExport", dt);
                e.Refresh_Screen -= new ObreRa.MultiUse.GeneralDelegate(exp_Refresh_Screen);
                e.SetWaitCursor -= new ObreRa.MultiUse.GeneralDelegate_Boolean(exp_SetWaitCursor);
                e.KillAnyProgressScreen -= new ObreRa.MultiUse.GeneralDelegate(LongStatus_Hide);

                e = null;

                // Closes the status window when ExportData did not close it through
                // KillAnyProgressScreen.
                LongStatus_Hide();
            }

            dt.Dispose();
            dt = null;
        }
	}
}
