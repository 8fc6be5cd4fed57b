/*
 * Shows a dialog that builds a billing summary for one customer and either passes it to whoever
 * subscribes to Return_BillSummaryInfo or writes it to an Excel or CSV file. The constructor loads
 * the saved options and the customer list. Continue saves the options, checks the inputs in order,
 * then runs Reports.BillingSummary. The Export checkbox decides which output path RunReport takes,
 * and it also switches off and clears the options that only the viewer uses. Window placement is
 * restored on Load and stored on Closed under the "cust_billsum_" key for the current user.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using EBisLib.Records.Customers.Reports;
using System.Data;
using EBisLib.Records.Customers;
using LanraRel.Config;
using CalvaTia;
using ObreRa.MultiUse;
using System.IO;
using C1.C1Excel;
using CalvaTia.FileIO;
using CalvaTia.Records;
using CalvaTia.Text;
using CalvaTia.Date;

namespace RensaTra.Customers
{
	public class BillingSummary : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblSalesAgent;
		// Required designer variable.
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1Input.C1DateEdit c1To;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1DateEdit c1From;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdOverride;
		private Settings mySettings;
		/// <summary>
		/// Holds the last table passed to the viewer, and only on the non-export path.
		/// </summary>
		private System.Data.DataTable dtResult;
		private System.Windows.Forms.TextBox txtDisclaimer;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkShowParts;
		private System.Windows.Forms.CheckBox chkWO_Hrs;
		private System.Windows.Forms.CheckBox chkRO_Hrs;
		private C1.Win.C1Input.C1DateEdit c1DisplayDate;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkExport;

		/// <summary>
		/// Backing delegate for Return_BillSummaryInfo; it stays null until someone subscribes,
		/// which is why RunReport checks it before invoking.
		/// </summary>
		private RunBillSummaryReport returnBillSummaryInfoHandler;
		/// <summary>
		/// Taken from the constructor and copied unchanged into every BillingSummaryResult.
		/// </summary>
		private bool bPrintDirectly;
		private C1.Win.C1List.C1Combo c1Customer;
		private System.Windows.Forms.CheckBox chkWO;
		private System.Windows.Forms.CheckBox chkRO;
		private System.Windows.Forms.CheckBox chkOTC;
		private System.Windows.Forms.TextBox txtReportName;
		/// <summary>
		/// Rebuilt on each run from the customer name and, optionally, the date range.
		/// </summary>
		string refNumber = "";
		string reportName = "";
		private System.Windows.Forms.CheckBox chkUseDateRange;

		/// <summary>
		/// The add and remove accessors are Synchronized, so they lock on the form instance and two
		/// threads cannot combine or remove handlers at the same time.
		/// </summary>
		public event RunBillSummaryReport Return_BillSummaryInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				returnBillSummaryInfoHandler = (RunBillSummaryReport)System.Delegate.Combine(returnBillSummaryInfoHandler, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				returnBillSummaryInfoHandler = (RunBillSummaryReport)System.Delegate.Remove(returnBillSummaryInfoHandler, value);
			}
		}

		/// <summary>
		/// LoadInfo runs right after InitializeComponent, so the saved report name, date-range
		/// flag, disclaimer and show-parts values overwrite the designer defaults before the
		/// customer list and display date are filled in.
		/// </summary>
		public BillingSummary(Settings settings, string CustomerName, bool PrintDirectly)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//So C1Texts will refresh when their ValueChanged event is fired.
			c1To.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1From.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1DisplayDate.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			mySettings = settings;
			LoadInfo();
			bPrintDirectly = PrintDirectly;

			c1Customer.DataSource = EBisLib.Records.Customers.Customer.ListAllCustomerNames(mySettings.dbString);
			
			c1DisplayDate.Value = DateTime.Now.ToShortDateString();

			// An empty name leaves the combo blank; any other value preselects that customer by
			// text.
			if (CustomerName != "")
			{
				c1Customer.Text = CustomerName;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// sets the cursor for the window to the wait cursor or default based
		/// on the boolean passed
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			// The empty catch absorbs the failure when the form has no MDI parent, as during
			// construction from LoadInfo, so only the form's own cursor changes.
			try
			{
				if (Wait)
				{
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					this.MdiParent.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// base redraw calls to fix control displayt issues
		/// </summary>
		private void RefreshScreen()
		{
			// Like SetCursorWait, this stays silent when there is no MDI parent.
			try
			{
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch (Exception)
			{
			}
		}

		#region "Windows Form Designer generated code"
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillingSummary));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.c1Customer = new C1.Win.C1List.C1Combo();
			this.lblSalesAgent = new System.Windows.Forms.Label();
			this.chkWO = new System.Windows.Forms.CheckBox();
			this.chkRO = new System.Windows.Forms.CheckBox();
			this.chkOTC = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtReportName = new System.Windows.Forms.TextBox();
			this.chkUseDateRange = new System.Windows.Forms.CheckBox();
			this.c1To = new C1.Win.C1Input.C1DateEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.c1From = new C1.Win.C1Input.C1DateEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdOverride = new System.Windows.Forms.Button();
			this.txtDisclaimer = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.chkShowParts = new System.Windows.Forms.CheckBox();
			this.chkWO_Hrs = new System.Windows.Forms.CheckBox();
			this.chkRO_Hrs = new System.Windows.Forms.CheckBox();
			this.c1DisplayDate = new C1.Win.C1Input.C1DateEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.chkExport = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.c1Customer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DisplayDate)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(12, 44);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(336, 4);
			this.groupBox1.TabIndex = 100;
			this.groupBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(12, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(336, 32);
			this.label2.TabIndex = 99;
			this.label2.Text = "This will make a summary report for the selected customer for the date range spec" +
				"ified.";
			// 
			// c1Customer
			// 
			this.c1Customer.AddItemSeparator = ';';
			this.c1Customer.AllowColMove = false;
			this.c1Customer.AutoCompletion = true;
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
			this.c1Customer.Location = new System.Drawing.Point(104, 60);
			this.c1Customer.MatchEntryTimeout = ((long)(100));
			this.c1Customer.MaxDropDownItems = ((short)(10));
			this.c1Customer.MaxLength = 50;
			this.c1Customer.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Customer.Name = "c1Customer";
			this.c1Customer.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Customer.Size = new System.Drawing.Size(244, 21);
			this.c1Customer.TabIndex = 0;
			this.c1Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Customer_KeyPress);
			this.c1Customer.PropBag = resources.GetString("c1Customer.PropBag");
			// 
			// lblSalesAgent
			// 
			this.lblSalesAgent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSalesAgent.Location = new System.Drawing.Point(12, 64);
			this.lblSalesAgent.Name = "lblSalesAgent";
			this.lblSalesAgent.Size = new System.Drawing.Size(56, 16);
			this.lblSalesAgent.TabIndex = 103;
			this.lblSalesAgent.Text = "Customer";
			// 
			// chkWO
			// 
			this.chkWO.Checked = true;
			this.chkWO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWO.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWO.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWO.Location = new System.Drawing.Point(104, 92);
			this.chkWO.Name = "chkWO";
			this.chkWO.Size = new System.Drawing.Size(88, 16);
			this.chkWO.TabIndex = 1;
			this.chkWO.Text = "Work Orders";
			// 
			// chkRO
			// 
			this.chkRO.Checked = true;
			this.chkRO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRO.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkRO.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkRO.Location = new System.Drawing.Point(104, 116);
			this.chkRO.Name = "chkRO";
			this.chkRO.Size = new System.Drawing.Size(104, 16);
			this.chkRO.TabIndex = 3;
			this.chkRO.Text = "Repair Orders";
			// 
			// chkOTC
			// 
			this.chkOTC.Checked = true;
			this.chkOTC.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOTC.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkOTC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkOTC.Location = new System.Drawing.Point(104, 140);
			this.chkOTC.Name = "chkOTC";
			this.chkOTC.Size = new System.Drawing.Size(104, 16);
			this.chkOTC.TabIndex = 5;
			this.chkOTC.Text = "OTC Invoices";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 224);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 107;
			this.label1.Text = "Report Name";
			// 
			// txtReportName
			// 
			this.txtReportName.Location = new System.Drawing.Point(104, 220);
			this.txtReportName.MaxLength = 49;
			this.txtReportName.Name = "txtReportName";
			this.txtReportName.Size = new System.Drawing.Size(244, 21);
			this.txtReportName.TabIndex = 8;
			// 
			// chkUseDateRange
			// 
			this.chkUseDateRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUseDateRange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkUseDateRange.Location = new System.Drawing.Point(104, 304);
			this.chkUseDateRange.Name = "chkUseDateRange";
			this.chkUseDateRange.Size = new System.Drawing.Size(244, 16);
			this.chkUseDateRange.TabIndex = 11;
			this.chkUseDateRange.Text = "Use Date Range in Reference Number";
			// 
			// c1To
			// 
			this.c1To.Calendar.DayNameLength = 1;
			this.c1To.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1To.Location = new System.Drawing.Point(104, 192);
			this.c1To.Name = "c1To";
			this.c1To.Size = new System.Drawing.Size(120, 21);
			this.c1To.TabIndex = 7;
			this.c1To.Tag = null;
			this.c1To.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 192);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 16);
			this.label3.TabIndex = 112;
			this.label3.Text = "End Date";
			// 
			// c1From
			// 
			this.c1From.Calendar.DayNameLength = 1;
			this.c1From.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1From.Location = new System.Drawing.Point(104, 164);
			this.c1From.Name = "c1From";
			this.c1From.Size = new System.Drawing.Size(120, 21);
			this.c1From.TabIndex = 6;
			this.c1From.Tag = null;
			this.c1From.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 168);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 16);
			this.label4.TabIndex = 110;
			this.label4.Text = "Start Date";
			// 
			// groupBox2
			// 
			this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(12, 420);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(336, 4);
			this.groupBox2.TabIndex = 116;
			this.groupBox2.TabStop = false;
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.Location = new System.Drawing.Point(268, 436);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.TabIndex = 21;
			this.cmdClose.Text = "C&ancel";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// cmdOverride
			// 
			this.cmdOverride.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOverride.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdOverride.Location = new System.Drawing.Point(180, 436);
			this.cmdOverride.Name = "cmdOverride";
			this.cmdOverride.Size = new System.Drawing.Size(80, 24);
			this.cmdOverride.TabIndex = 20;
			this.cmdOverride.Text = "&Continue";
			this.cmdOverride.Click += new System.EventHandler(this.cmdOverride_Click);
			// 
			// txtDisclaimer
			// 
			this.txtDisclaimer.Location = new System.Drawing.Point(105, 328);
			this.txtDisclaimer.MaxLength = 3999;
			this.txtDisclaimer.Multiline = true;
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDisclaimer.Size = new System.Drawing.Size(244, 80);
			this.txtDisclaimer.TabIndex = 12;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(13, 332);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 118;
			this.label5.Text = "Disclaimer";
			// 
			// chkShowParts
			// 
			this.chkShowParts.Checked = true;
			this.chkShowParts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkShowParts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkShowParts.Location = new System.Drawing.Point(104, 280);
			this.chkShowParts.Name = "chkShowParts";
			this.chkShowParts.Size = new System.Drawing.Size(88, 16);
			this.chkShowParts.TabIndex = 10;
			this.chkShowParts.Text = "Show Parts";
			// 
			// chkWO_Hrs
			// 
			this.chkWO_Hrs.Checked = true;
			this.chkWO_Hrs.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWO_Hrs.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkWO_Hrs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkWO_Hrs.Location = new System.Drawing.Point(224, 92);
			this.chkWO_Hrs.Name = "chkWO_Hrs";
			this.chkWO_Hrs.Size = new System.Drawing.Size(124, 16);
			this.chkWO_Hrs.TabIndex = 2;
			this.chkWO_Hrs.Text = "Show Hours Worked";
			// 
			// chkRO_Hrs
			// 
			this.chkRO_Hrs.Checked = true;
			this.chkRO_Hrs.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRO_Hrs.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkRO_Hrs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkRO_Hrs.Location = new System.Drawing.Point(224, 116);
			this.chkRO_Hrs.Name = "chkRO_Hrs";
			this.chkRO_Hrs.Size = new System.Drawing.Size(124, 16);
			this.chkRO_Hrs.TabIndex = 4;
			this.chkRO_Hrs.Text = "Show Hours Worked";
			// 
			// c1DisplayDate
			// 
			this.c1DisplayDate.Calendar.DayNameLength = 1;
			this.c1DisplayDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DisplayDate.Location = new System.Drawing.Point(104, 248);
			this.c1DisplayDate.Name = "c1DisplayDate";
			this.c1DisplayDate.Size = new System.Drawing.Size(120, 21);
			this.c1DisplayDate.TabIndex = 9;
			this.c1DisplayDate.Tag = null;
			this.c1DisplayDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 252);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(68, 16);
			this.label6.TabIndex = 120;
			this.label6.Text = "Display Date";
			// 
			// chkExport
			// 
			this.chkExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkExport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkExport.Location = new System.Drawing.Point(12, 440);
			this.chkExport.Name = "chkExport";
			this.chkExport.Size = new System.Drawing.Size(125, 19);
			this.chkExport.TabIndex = 13;
			this.chkExport.Text = "Export for Customer";
			this.chkExport.CheckedChanged += new System.EventHandler(this.chkExport_CheckedChanged);
			// 
			// BillingSummary
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(362, 472);
			this.Controls.Add(this.chkExport);
			this.Controls.Add(this.c1DisplayDate);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.chkRO_Hrs);
			this.Controls.Add(this.chkWO_Hrs);
			this.Controls.Add(this.chkShowParts);
			this.Controls.Add(this.txtDisclaimer);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.cmdOverride);
			this.Controls.Add(this.c1To);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.c1From);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.chkUseDateRange);
			this.Controls.Add(this.txtReportName);
			this.Controls.Add(this.chkOTC);
			this.Controls.Add(this.chkRO);
			this.Controls.Add(this.chkWO);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1Customer);
			this.Controls.Add(this.lblSalesAgent);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BillingSummary";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Billing Summary for Customer";
			this.Load += new System.EventHandler(this.BillingSummary_Load);
			this.Closed += new System.EventHandler(this.BillingSummary_Closed);
			((System.ComponentModel.ISupportInitialize)(this.c1Customer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DisplayDate)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void cmdOverride_Click(object sender, System.EventArgs e)
		{
			ViewReport();
		}

		/// <summary>
		/// SaveInfo runs before validation, so the options are stored even when validation then
		/// rejects the run.
		/// </summary>
		private void ViewReport()
		{
			SaveInfo();
			if (ValidateInfo())
			{
				RunReport();
			}
		}

		private void RunReport()
		{
			SetCursorWait(true);

			// The dates go in as the controls' Value.ToString() text, and the export flag is
			// passed through so the query can shape the table for export.
			DataTable dt = EBisLib.Records.Customers.Reports.Reports.BillingSummary(mySettings.dbString, c1Customer.Text, chkWO.Checked,
				chkRO.Checked, chkOTC.Checked, c1From.Value.ToString(), c1To.Value.ToString(), 
				chkShowParts.Checked, chkExport.Checked);
			// An empty result only shows a message, so no event is raised and no file is written.
			if(dt.Rows.Count == 0)
			{
				MessageBox.Show("There are no invoices within the date specified for the selected customer.");
			}
			else
			{
				if(chkExport.Checked)
				{
					ExportReport(dt);
				}
				else
				{
					dtResult = dt;
					reportName = txtReportName.Text;
					// The reference starts with the customer name with spaces removed, cut to 10
					// characters; "Acme Tool Supply" gives "AcmeToolSu".
					refNumber = TextFuncs.Left(c1Customer.Text.Replace(" ", ""), 10);
					if(chkUseDateRange.Checked)
					{
						// Each date is the current culture's short date with "-" and "/" removed,
						// which gives the form name-start-end.
						refNumber += "-" + Convert.ToDateTime(c1From.Value).ToShortDateString().Replace("-", "").Replace("/", "") + "-" + Convert.ToDateTime(c1To.Value).ToShortDateString().Replace("-", "").Replace("/", "");
					}
					else
					{
						// refNumber defaults to customer name
					}

					BillingSummaryResult BS = new BillingSummaryResult();
					BS.dt = dtResult;
					BS.CustomerName = c1Customer.Text;
					BS.ReportName = reportName;
					BS.ReferenceNumber = refNumber;
					BS.PrintDirectly = bPrintDirectly;
					BS.ShowParts = chkShowParts.Checked;
					BS.ShowHrs_WO = chkWO_Hrs.Checked;
					BS.ShowHrs_RO = chkRO_Hrs.Checked;
					try
					{
						// An empty or unparseable display date falls back to today's short date.
						DateTime Date = Convert.ToDateTime(c1DisplayDate.Value);
						BS.DateToDisplay = Date.ToShortDateString();
					}
					catch(Exception) 
					{
						BS.DateToDisplay = DateTime.Now.ToShortDateString();
					}
					// With no subscriber the result is built and then dropped.
					if(returnBillSummaryInfoHandler != null)
					{
						//triger the receiving form to handle the passed info
						returnBillSummaryInfoHandler(BS);
					}
				}
			}
			SetCursorWait(false);
		}

		private void ExportReport(DataTable dt)
		{
			SaveFileDialog dlgSave = new SaveFileDialog();
			dlgSave.Filter = "Microsoft Excel (*.xls)|*.xls|Comma Separated Text (*.csv)|*.csv";
			dlgSave.CreatePrompt = false;
			dlgSave.OverwritePrompt = true;
			dlgSave.CheckPathExists = true;
			dlgSave.CheckFileExists = false;
			dlgSave.DefaultExt = ".xls";
			dlgSave.AddExtension = true;
			dlgSave.Title = "Export Billing Summary";
			if (dlgSave.ShowDialog() == DialogResult.OK)
			{
				// The test looks for ".xls" anywhere in the lowercased path. Any path without it,
				// including the .csv choice, takes the CSV branch.
				if (dlgSave.FileName.ToLower().IndexOf(".xls") != -1)
				{
					Export_XLS(dt, dlgSave.FileName);
				}
				else if (dlgSave.FileName != "")
				{
					// csv
					WriteCSV.WriteCSVFile(dt, true, dlgSave.FileName);

					//ask to view file
					if(File.Exists(dlgSave.FileName))
					{
						if(MessageBox.Show(this, "The file has been exported successfully.  Do you want to view this file now?", "Open Exported File?", 
							MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							try
							{
								Process.Start(dlgSave.FileName);
							} catch (Exception) { /* no error handling */ }
						}
					}
				}
				dlgSave.Dispose();
				dlgSave = null;
			}
		}

		/// <summary>
		/// Writes the table with ExportData, then reopens the file with C1XLBook to add heading
		/// rows to the first sheet. The customer rows go in first and the report-name rows are
		/// inserted above them. With both present, the sheet reads: report name (14pt red), blank,
		/// customer (11pt bold), blank, then the data. Each pair of rows raises Frozen by 2 so that
		/// the rows frozen before stay frozen; for example, 0 becomes 4.
		/// </summary>
		public void Export_XLS(DataTable dt, string FullOutputPath)
		{
			ExportData ED = new ExportData();
			ED.SUPPRESS_DIALOGS = true;
			ED.WriteExcelFile(dt, FullOutputPath);
			if(File.Exists(FullOutputPath))
			{
				C1XLBook XLBook = new C1XLBook();
				XLBook.Load(FullOutputPath);
				if(XLBook.Sheets.Count > 0)
				{
					XLSheet XLSheet = XLBook.Sheets[0];
					if(c1Customer.Text != "")
					{
						XLSheet.Rows.Insert(0);
						XLSheet.Rows.Insert(0);
						XLSheet[0, 0].Value = c1Customer.Text;
						XLSheet.Rows.Frozen = XLSheet.Rows.Frozen + 2;
						XLStyle CellSubject = new XLStyle(XLBook);
						CellSubject.Font = new Font("Arial", 11, FontStyle.Bold);
						CellSubject.ForeColor = Color.Black;
						XLSheet[0, 0].Style = CellSubject;
					}
					if(txtReportName.Text != "")
					{
						XLSheet.Rows.Insert(0);
						XLSheet.Rows.Insert(0);
						XLSheet[0, 0].Value = txtReportName.Text;
						XLSheet.Rows.Frozen = XLSheet.Rows.Frozen + 2;
						XLStyle CellSubject = new XLStyle(XLBook);
						CellSubject.Font = new Font("Arial", 14, FontStyle.Bold);
						CellSubject.ForeColor = Color.Red;
						XLSheet[0, 0].Style = CellSubject;
					}
					XLBook.Save(FullOutputPath);
				}
				XLBook.Dispose();
			}

			//ask to view file
			if(File.Exists(FullOutputPath))
			{
				if(MessageBox.Show(this, "The file has been exported successfully.  Do you want to view this file now?", "Open Exported File?", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					try
					{
						Process.Start(FullOutputPath);
					} catch (Exception) { /* no error handling */ }
				}
			}
		}

		/// <summary>
		///	Validates the data before saving
		///	</summary>
		/// <returns>Indication of validated data (True/False)</returns>
		private bool ValidateInfo()
		{
			bool bIsGood = true;
			SetCursorWait(true);

			//make sure a customer is enterd
			if( c1Customer.Text == "" )
			{
				bIsGood = false;
				c1Customer.Focus();
				MessageBox.Show("Please select a valid customer name.");
			}
			else if(!Customer.DoesCustomerNameExist(mySettings.dbString, c1Customer.Text))
			{
				bIsGood = false;
				c1Customer.Focus();
				c1Customer.SelectAll();
				MessageBox.Show("Please enter a customer name that exists in EBis.");
			}

			//make sure a report name is entered
			if((bIsGood)&&(txtReportName.Text == "" ))
			{
				txtReportName.Focus();
				MessageBox.Show("Please enter a name for this report.");
				bIsGood = false;
			}

			//make sure a from date is entered
			if((bIsGood)&&(c1From.ValueIsDbNull))
			{
				c1From.Focus();
				MessageBox.Show("Please enter a valid start date.");
				bIsGood = false;
			}

			//make sure a to date is entered
			if((bIsGood)&&(c1To.ValueIsDbNull))
			{
				c1To.Focus();
				MessageBox.Show("Please enter a valid end date.");
				bIsGood = false;
			}

			//check the to and from dates are valid
			if((bIsGood)&&(!Compare.IsEndDateBigger(c1From.Value.ToString(), c1To.Value.ToString())))
			{
				bIsGood = false;
				c1To.Select();
				c1To.SelectAll();
				MessageBox.Show("Please enter a 'To' date that is greater than the 'From' date.", "Invalid Info", 
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			SetCursorWait(false);
			return bIsGood;
		}

		/// <summary>
		///	Save filters and selections
		///	</summary>
		private void SaveInfo()
		{
			// Only the report name, date-range flag, disclaimer and show-parts flag are kept; the
			// customer, dates and hours options are not.
			Options_All.CustomerBillingSummary_SetInfo(mySettings.dbString, txtReportName.Text, 
				chkUseDateRange.Checked, txtDisclaimer.Text, chkShowParts.Checked);
		}

		/// <summary>
		///	Loads the saved report options
		///	</summary>
		private void LoadInfo()
		{
			SetCursorWait(true);
			
			// Slot 0 is the report name, 1 the date-range flag, 2 the disclaimer and 3 the
			// show-parts flag; a flag counts as checked only when it is exactly "1".
			string[] Info = Options_All.CustomerBillingSummary_GetInfo(mySettings.dbString);
			txtReportName.Text = Info[0];
			if(Info[1] == "1")
			{
				chkUseDateRange.Checked = true;
			}
			else
			{
				chkUseDateRange.Checked = false;
			}
			if(Info[3] == "1")
			{
				chkShowParts.Checked = true;
			}
			else
			{
				chkShowParts.Checked = false;
			}
			txtDisclaimer.Text = Info[2];

			// An empty stored name is replaced with a default, so a first run still passes the
			// report-name check.
			if(txtReportName.Text == "")
			{
				txtReportName.Text = "Customer Billing Report";
			}

			SetCursorWait(false);
		}


		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void c1Customer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 27 is Escape, so pressing Escape while typing in the customer combo closes
			// the dialog.
			if(e.KeyChar == 27)
			{
				e.Handled = true;
				Close();
			}
		}

		private void BillingSummary_Load(object sender, System.EventArgs e)
		{
			WindowSettings.GetWindowSettings_AndSet(mySettings.dbString, mySettings.strUserName, 
				"cust_billsum_", this);
		}

		private void BillingSummary_Closed(object sender, System.EventArgs e)
		{
			WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, 
				"cust_billsum_", this);
		}

		private void chkExport_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking Export disables and unchecks the viewer-only options. Unchecking it enables
			// them and sets them all back to checked, including the date-range flag, whatever
			// value was loaded before. The display date is only enabled or disabled; its value
			// stays as it was.
			bool bEnable = chkExport.Checked ? false : true;
			chkWO_Hrs.Enabled = bEnable;
			chkWO_Hrs.Checked = bEnable;
			chkRO_Hrs.Enabled = bEnable;
			chkRO_Hrs.Checked = bEnable;
			chkShowParts.Enabled = bEnable;
			chkShowParts.Checked = bEnable;
			chkUseDateRange.Enabled = bEnable;
			chkUseDateRange.Checked = bEnable;
			c1DisplayDate.Enabled = bEnable;
		}



	}
}
