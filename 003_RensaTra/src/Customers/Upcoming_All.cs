/*
 * A modal dialog collects look-ahead limits in days, hours, cycles and landings, plus a sort
 * order, a registration filter, a fleet-only flag and an export flag, for the upcoming maintenance
 * report. ShowScreen builds the form with the previous settings, and the constructor copies them
 * into the controls through LoadStructToScreen. The lastSettings field is the only shared state
 * and is what ShowScreen returns. Continue runs ValidateInfo and, only when it passes, SetStruct
 * writes the controls back and builds the Text_Filters summary; Cancel only clears Continue.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EBisLib;
using BriroVia;
using EBisLib.Records;
using EBisLib.Records.Customers;
using CalvaTia.Formatting;
using C1.Win.C1List;
namespace RensaTra.Customers
{
	/// <summary>
	/// Settings dialog for the all upcoming items due report.
	/// </summary>
	public class Upcoming_All : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkExport;
		private System.Windows.Forms.GroupBox groupBox2;
		private C1.Win.C1Input.C1NumericEdit c1Landings;
		private C1.Win.C1Input.C1NumericEdit c1Cycles;
		private C1.Win.C1Input.C1NumericEdit c1Hrs;
		private C1.Win.C1Input.C1NumericEdit c1Days;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdContinue;
		private System.Windows.Forms.ComboBox cmbSort;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the settings loaded on open and, once the dialog closes, the result handed back by
		/// ShowScreen; its Continue flag records which button closed the dialog.
		/// </summary>
		private EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All lastSettings;
		private System.Windows.Forms.CheckBox chkFleetOnly;
		private C1.Win.C1List.C1Combo c1RegNumber;
		private System.Windows.Forms.Label label3;
		private Settings mySettings;
		
		public Upcoming_All(Settings settings, EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All last)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mySettings = settings;
			lastSettings = last;
			// Set before LoadStructToScreen so a dialog opened without saved info shows this sort,
			// while saved settings overwrite it.
			cmbSort.Text = "Data Type";

			// The captions and widths below are assigned by column position, so the aircraft list
			// must supply at least five columns.
			c1RegNumber.DataSource = (Aircraft.List_RegNumbers_And_Info(mySettings.dbString));
			c1RegNumber.Splits[0].DisplayColumns[0].Width = 90;
			c1RegNumber.Splits[0].DisplayColumns[1].Width = 90;
			c1RegNumber.Splits[0].DisplayColumns[2].Width = 90;
			c1RegNumber.Splits[0].DisplayColumns[3].Width = 80;
			c1RegNumber.Splits[0].DisplayColumns[4].Width = 100;
			c1RegNumber.Splits[0].DisplayColumns[0].DataColumn.Caption = "Reg Number";
			c1RegNumber.Splits[0].DisplayColumns[1].DataColumn.Caption = "Make";
			c1RegNumber.Splits[0].DisplayColumns[2].DataColumn.Caption = "Model";
			c1RegNumber.Splits[0].DisplayColumns[3].DataColumn.Caption = "Year";
			c1RegNumber.Splits[0].DisplayColumns[4].DataColumn.Caption = "Serial No";
			LoadStructToScreen();
		}

		/// <summary>
		/// Blocks until the dialog closes, then returns the form's settings; callers check Continue
		/// to tell whether the user confirmed. The freshly created instance assigned to ret is
		/// replaced at once by c.lastSettings.
		/// </summary>
		public static EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All ShowScreen(Settings s, EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All last)
		{
			Upcoming_All c = new Upcoming_All(s, last);
			c.ShowDialog();
			EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All ret = new EBisLib.Records.Customers.Reports.strUpcoming_Maintenance_All();
			ret = c.lastSettings;
			c.Dispose();
			c = null;
			return ret;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Upcoming_All));
            this.chkExport = new System.Windows.Forms.CheckBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.c1Landings = new C1.Win.C1Input.C1NumericEdit();
            this.c1Cycles = new C1.Win.C1Input.C1NumericEdit();
            this.c1Hrs = new C1.Win.C1Input.C1NumericEdit();
            this.c1Days = new C1.Win.C1Input.C1NumericEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkFleetOnly = new System.Windows.Forms.CheckBox();
            this.c1RegNumber = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1Landings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Cycles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Hrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RegNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // chkExport
            // 
            this.chkExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkExport.Location = new System.Drawing.Point(164, 261);
            this.chkExport.Name = "chkExport";
            this.chkExport.Size = new System.Drawing.Size(80, 16);
            this.chkExport.TabIndex = 11;
            this.chkExport.Text = "&Export Data";
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(211, 298);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(84, 24);
            this.cmdCancel.TabIndex = 21;
            this.cmdCancel.Text = "C&ancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdContinue
            // 
            this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdContinue.Location = new System.Drawing.Point(119, 298);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Size = new System.Drawing.Size(84, 24);
            this.cmdContinue.TabIndex = 20;
            this.cmdContinue.Text = "&Continue";
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 286);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(283, 4);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            // 
            // c1Landings
            // 
            this.c1Landings.EmptyAsNull = true;
            this.c1Landings.FormatType = C1.Win.C1Input.FormatTypeEnum.StandardNumber;
            this.c1Landings.Location = new System.Drawing.Point(164, 148);
            this.c1Landings.Name = "c1Landings";
            this.c1Landings.Size = new System.Drawing.Size(131, 21);
            this.c1Landings.TabIndex = 3;
            this.c1Landings.Tag = null;
            this.c1Landings.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // c1Cycles
            // 
            this.c1Cycles.EmptyAsNull = true;
            this.c1Cycles.FormatType = C1.Win.C1Input.FormatTypeEnum.StandardNumber;
            this.c1Cycles.Location = new System.Drawing.Point(164, 120);
            this.c1Cycles.Name = "c1Cycles";
            this.c1Cycles.Size = new System.Drawing.Size(131, 21);
            this.c1Cycles.TabIndex = 2;
            this.c1Cycles.Tag = null;
            this.c1Cycles.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // c1Hrs
            // 
            this.c1Hrs.EmptyAsNull = true;
            this.c1Hrs.FormatType = C1.Win.C1Input.FormatTypeEnum.StandardNumber;
            this.c1Hrs.Location = new System.Drawing.Point(164, 92);
            this.c1Hrs.Name = "c1Hrs";
            this.c1Hrs.Size = new System.Drawing.Size(131, 21);
            this.c1Hrs.TabIndex = 1;
            this.c1Hrs.Tag = null;
            this.c1Hrs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // c1Days
            // 
            this.c1Days.EmptyAsNull = true;
            this.c1Days.FormatType = C1.Win.C1Input.FormatTypeEnum.StandardNumber;
            this.c1Days.Location = new System.Drawing.Point(164, 64);
            this.c1Days.Name = "c1Days";
            this.c1Days.Size = new System.Drawing.Size(131, 21);
            this.c1Days.TabIndex = 0;
            this.c1Days.Tag = null;
            this.c1Days.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 152);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(148, 16);
            this.label11.TabIndex = 49;
            this.label11.Text = "Landings Due - Lndgs Ahead";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 16);
            this.label10.TabIndex = 48;
            this.label10.Text = "Cycles Due - Cycles Ahead";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(148, 16);
            this.label9.TabIndex = 47;
            this.label9.Text = "Time Due - Hrs Ahead";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 16);
            this.label8.TabIndex = 45;
            this.label8.Text = "Date Due - Days Ahead";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 44);
            this.label1.TabIndex = 54;
            this.label1.Text = "View a list of all upcoming maintenance items due (ADs, Appliances, Compliances, " +
                "Upcoming Next Annuals, etc.)";
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.Items.AddRange(new object[] {
            "Data Type",
            "Reg. Number",
            "Item Type"});
            this.cmbSort.Location = new System.Drawing.Point(164, 176);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(131, 21);
            this.cmbSort.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 16);
            this.label2.TabIndex = 56;
            this.label2.Text = "Sort By";
            // 
            // chkFleetOnly
            // 
            this.chkFleetOnly.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkFleetOnly.Location = new System.Drawing.Point(164, 237);
            this.chkFleetOnly.Name = "chkFleetOnly";
            this.chkFleetOnly.Size = new System.Drawing.Size(80, 16);
            this.chkFleetOnly.TabIndex = 10;
            this.chkFleetOnly.Text = "Fleet Only";
            // 
            // c1RegNumber
            // 
            this.c1RegNumber.AddItemSeparator = ';';
            this.c1RegNumber.AllowColMove = false;
            this.c1RegNumber.AutoCompletion = true;
            this.c1RegNumber.AutoDropDown = true;
            this.c1RegNumber.AutoSize = false;
            this.c1RegNumber.Caption = "";
            this.c1RegNumber.CaptionHeight = 17;
            this.c1RegNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1RegNumber.ColumnCaptionHeight = 17;
            this.c1RegNumber.ColumnFooterHeight = 17;
            this.c1RegNumber.ContentHeight = 15;
            this.c1RegNumber.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1RegNumber.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1RegNumber.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.c1RegNumber.DropDownWidth = 480;
            this.c1RegNumber.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1RegNumber.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1RegNumber.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1RegNumber.EditorHeight = 15;
            this.c1RegNumber.ExtendRightColumn = true;
            this.c1RegNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1RegNumber.Images.Add(((System.Drawing.Image)(resources.GetObject("c1RegNumber.Images"))));
            this.c1RegNumber.ItemHeight = 15;
            this.c1RegNumber.Location = new System.Drawing.Point(164, 205);
            this.c1RegNumber.MatchEntryTimeout = ((long)(100));
            this.c1RegNumber.MaxDropDownItems = ((short)(15));
            this.c1RegNumber.MaxLength = 50;
            this.c1RegNumber.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1RegNumber.Name = "c1RegNumber";
            this.c1RegNumber.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1RegNumber.Size = new System.Drawing.Size(131, 21);
            this.c1RegNumber.TabIndex = 5;
            this.c1RegNumber.PropBag = resources.GetString("c1RegNumber.PropBag");
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 16);
            this.label3.TabIndex = 57;
            this.label3.Text = "Reg. Number";
            // 
            // Upcoming_All
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(307, 334);
            this.ControlBox = false;
            this.Controls.Add(this.c1RegNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkFleetOnly);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbSort);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkExport);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdContinue);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.c1Landings);
            this.Controls.Add(this.c1Cycles);
            this.Controls.Add(this.c1Hrs);
            this.Controls.Add(this.c1Days);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upcoming_All";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All Upcoming Items Due";
            ((System.ComponentModel.ISupportInitialize)(this.c1Landings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Cycles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Hrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1RegNumber)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// The other fields keep the values loaded on open, so the caller gets the previous
			// settings back with Continue false.
			lastSettings.Continue = false;
			Close();
		}

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
			// When validation fails the dialog stays open and nothing is written to lastSettings.
			if(ValidateInfo())
			{
				SetStruct();
				lastSettings.Continue = true;
				Close();
			}
		}

		private void LoadStructToScreen()
		{
			// When HasInfo is false, the controls keep their empty values and the default sort.
			if(lastSettings.HasInfo)
			{
				// Limits of zero or less are shown as an empty field, which SetStruct turns back
				// into 0, so loading and saving round-trip.
				if(lastSettings.Next_Cycles>0) {c1Cycles.Value = lastSettings.Next_Cycles;}
				else {c1Cycles.Value = DBNull.Value;}
				
				if(lastSettings.Next_Days>0) {c1Days.Value = lastSettings.Next_Days;}
				else {c1Days.Value = DBNull.Value;}
				
				if(lastSettings.Next_Hrs>0) {c1Hrs.Value = lastSettings.Next_Hrs;}
				else {c1Hrs.Value = DBNull.Value;}
				
				if(lastSettings.Next_Landings>0) {c1Landings.Value = lastSettings.Next_Landings;}
				else {c1Landings.Value = DBNull.Value;}
				
				cmbSort.Text = lastSettings.SortBy;

				c1RegNumber.Text = lastSettings.RegNumber;
				
				chkExport.Checked = lastSettings.Export;
				chkFleetOnly.Checked = lastSettings.FleetOnly;
			}
		}

		/// <summary>
		/// The checks run in order and stop at the first failure, so only one message appears.
		/// Negative values are rejected field by field; zero or empty is accepted per field, but at
		/// least one field must be above zero. For example, days 0, hours empty and cycles 5
		/// passes, while all fields empty or 0 fails.
		/// </summary>
		private bool ValidateInfo()
		{
			bool IsValid = true;
			if(!c1Days.ValueIsDbNull && Convert.ToInt32(c1Days.Value)<0)
			{
				IsValid = false;
					c1Days.Focus();
					c1Days.SelectAll();
					MessageBox.Show("Please enter a number of days greater than zero (0) and try again.");
			}
			else if(!c1Hrs.ValueIsDbNull && Convert.ToInt32(c1Hrs.Value)<0)
			{
				IsValid = false;
				c1Hrs.Focus();
				c1Hrs.SelectAll();
				MessageBox.Show("Please enter a number of hours greater than zero (0) and try again.");
			}
			else if(!c1Cycles.ValueIsDbNull && Convert.ToInt32(c1Cycles.Value)<0)
			{
				IsValid = false;
				c1Cycles.Focus();
				c1Cycles.SelectAll();
				MessageBox.Show("Please enter a number of cycles greater than zero (0) and try again.");
			}
			else if(!c1Landings.ValueIsDbNull && Convert.ToInt32(c1Landings.Value)<0)
			{
				IsValid = false;
				c1Landings.Focus();
				c1Landings.SelectAll();
				MessageBox.Show("Please enter a number of landings greater than zero (0) and try again.");
			}
			else if((c1Landings.ValueIsDbNull || Convert.ToInt32(c1Landings.Value)<=0)
				&&(c1Cycles.ValueIsDbNull || Convert.ToInt32(c1Cycles.Value)<=0)
				&&(c1Hrs.ValueIsDbNull  || Convert.ToInt32(c1Hrs.Value)<=0)
				&&(c1Days.ValueIsDbNull || Convert.ToInt32(c1Days.Value)<=0))
			{
				IsValid=false;
				MessageBox.Show("Please enter a number into one of the \"Due\" fields and try again.");
			}
			else if(c1RegNumber.Text != "" && c1RegNumber.FindString(c1RegNumber.Text,0,0) == -1)
			{
				IsValid=false;
				MessageBox.Show("Please enter a valid registration number.");
			}
			return IsValid;
		}

		/// <summary>
		/// Stores each limit as its int value when positive and as 0 otherwise, copies the
		/// remaining controls, and sets HasInfo so the next LoadStructToScreen restores them.
		/// </summary>
		private void SetStruct()
		{
			if(!c1Cycles.ValueIsDbNull && Convert.ToInt32(c1Cycles.Value)>0)
			{
				lastSettings.Next_Cycles = Convert.ToInt32(c1Cycles.Value);
			} else {lastSettings.Next_Cycles = 0;}

			if(!c1Days.ValueIsDbNull && Convert.ToInt32(c1Days.Value)>0)
			{
				lastSettings.Next_Days = Convert.ToInt32(c1Days.Value);
			} else {lastSettings.Next_Days = 0;}
			
			if(!c1Hrs.ValueIsDbNull && Convert.ToInt32(c1Hrs.Value)>0)
			{
				lastSettings.Next_Hrs = Convert.ToInt32(c1Hrs.Value);
			} else {lastSettings.Next_Hrs = 0;}

			if(!c1Landings.ValueIsDbNull && Convert.ToInt32(c1Landings.Value)>0)
			{
				lastSettings.Next_Landings = Convert.ToInt32(c1Landings.Value);
			} else {lastSettings.Next_Landings = 0;}
			
			lastSettings.SortBy = cmbSort.Text;
			lastSettings.Export = chkExport.Checked;
			lastSettings.HasInfo = true;
			lastSettings.FleetOnly = chkFleetOnly.Checked;
			lastSettings.RegNumber = c1RegNumber.Text;

			// Setup text filter scheme for display of filters on the report
			string filters = "";
			// line_chars counts the limits placed on the current line and picks the separator
			// passed to AddToLine. For example, with days 30 and cycles 50, the count reaches 2
			// and both appends use ", ".
			int line_chars = 0;
			string seperator = "";
			if (lastSettings.Next_Days > 0)
			{
				line_chars += 1;
				if(line_chars <= 4)
					seperator = ", ";
				else
				{
					seperator = "\r\n";
					line_chars = 0;
				}
				
				filters = Formatting.AddToLine(filters, "Days Ahead: " + lastSettings.Next_Days.ToString(), seperator);
			}
			if (lastSettings.Next_Hrs > 0)
			{
				line_chars += 1;
				if(line_chars <= 4)
					seperator = ", ";
				else
				{
					seperator = "\r\n";
					line_chars = 0;
				}

				filters = Formatting.AddToLine(filters, "Hrs Ahead: " + lastSettings.Next_Hrs.ToString(), seperator);
			}
			if (lastSettings.Next_Cycles > 0)
			{
				line_chars += 1;
				if(line_chars <= 4)
					seperator = ", ";
				else
				{
					seperator = "\r\n";
					line_chars = 0;
				}

				filters = Formatting.AddToLine(filters, "Cycles Ahead: " + lastSettings.Next_Cycles.ToString(), seperator);
			}
			if (lastSettings.Next_Landings > 0)
			{
				line_chars += 1;
				if(line_chars <= 4)
					seperator = ", ";
				else
				{
					seperator = "\r\n";
					line_chars = 0;
				}

				filters = Formatting.AddToLine(filters, "Landings Ahead: " + lastSettings.Next_Landings.ToString(), seperator);
			}

			// Fleet Only and the registration start a new line when text already exists; on an
			// empty summary they go through AddToLine with the last chosen separator.
			if(chkFleetOnly.Checked)
				if(filters == "") filters = Formatting.AddToLine(filters, "Fleet Only", seperator);
				else filters = filters + "\r\n" + "Fleet Only";

			if(lastSettings.RegNumber != "")
				if(filters == "")
					filters = Formatting.AddToLine(filters, "Reg Number: " + lastSettings.RegNumber, seperator);
				else filters = filters + "\r\n" + "Reg Number: " + lastSettings.RegNumber;

			// The summary is kept in the settings so the report can show which filters produced
			// it.
			lastSettings.Text_Filters = filters;
		}
	}
}
