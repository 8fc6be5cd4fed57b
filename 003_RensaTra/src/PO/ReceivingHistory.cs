/*
 * Collects the options for a purchase-order receiving history report in a modal dialog and hands
 * them back to the caller as a struct. The constructor builds the filter list from the settings
 * flags and the service-PO flag, and loads the vendor list and the order and invoice number lists
 * once. Picking a "Show Single ..." entry shows a second combo bound to the matching preloaded
 * list. Continue closes the dialog only after validation passes, and Cancel raises a flag before
 * closing. ShowScreen reads every control off the closed form, and filter choices are matched by
 * display text throughout, so the strings in the constructor, the switches and the validation must
 * stay identical.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ObreRa;
using CalvaTia;

namespace RensaTra.PO
{
	public class ReceivingHistory : System.Windows.Forms.Form
	{

		private C1.Win.C1Input.C1DateEdit c1To;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1DateEdit c1From;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cmbFilterType;
		private System.Windows.Forms.Label label5;
		public C1.Win.C1List.C1Combo c1Indiv;
		private System.Windows.Forms.Label lblIndiv;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button cmdContinue;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.Container components = null;
		private RensaTra.Settings mySettings;
		/// <summary>
		/// dtListRO and dtListOTC stay null unless IsRO or IsOTC is set. The single-order entries
		/// that bind them are added under the same flags, so a bound list is always loaded.
		/// </summary>
		private System.Data.DataTable dtListWO, dtListRO, dtListOTC;
		private System.Windows.Forms.CheckBox chkExport;
		public C1.Win.C1List.C1Combo c1Vendor;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Only the Cancel button sets this. ShowScreen reads it after ShowDialog returns to tell a
		/// cancel from a validated Continue.
		/// </summary>
		private bool cancel=false;

		/// <summary>
		/// The entries depend on the flags. For example, with IsForServicePO true and both IsRO and
		/// IsOTC set, the list is All Destinations, Stock Only, All Work Orders Only, All Repair
		/// Orders Only, Single Work Order and Single Repair Order, because Shop and both OTC
		/// entries are left out.
		/// </summary>
		public ReceivingHistory(RensaTra.Settings settings, bool IsForServicePO)
		{
			InitializeComponent();
			mySettings=settings;

			cmbFilterType.Items.Add("Show All Destinations");
			cmbFilterType.Items.Add("Show Stock Only");
			if(!IsForServicePO)
				cmbFilterType.Items.Add("Show Shop Only");
			cmbFilterType.Items.Add("Show All Work Orders Only");
			if(mySettings.IsRO)
				cmbFilterType.Items.Add("Show All Repair Orders Only");
			if(mySettings.IsOTC && !IsForServicePO)
				cmbFilterType.Items.Add("Show All OTC Invoices Only");
			cmbFilterType.Items.Add("Show Single Work Order");
			if(mySettings.IsRO)
				cmbFilterType.Items.Add("Show Single Repair Order");
			if(mySettings.IsOTC && !IsForServicePO)
				cmbFilterType.Items.Add("Show Single OTC Invoice");
			// Selects the first entry so the filter text always matches one of the switch cases.
			cmbFilterType.Text="Show All Destinations";

			this.c1Vendor.DataSource=EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(mySettings.dbString).Tables[0];
			if(mySettings.IsOTC)
				dtListOTC=EBisLib.Records.OTC.OTC_Overview.List_AllOTCInvoices_JustNumber(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
			// The number lists are loaded once per dialog, so switching between single-order
			// filters rebinds c1Indiv without querying again.
			dtListWO=EBisLib.Records.WO.Overview.List_All_WorkOrders_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
			if(mySettings.IsRO)
				dtListRO=EBisLib.Records.WO.Overview.List_All_RepairOrders_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingHistory));
			this.c1To = new C1.Win.C1Input.C1DateEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.c1From = new C1.Win.C1Input.C1DateEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbFilterType = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.c1Indiv = new C1.Win.C1List.C1Combo();
			this.lblIndiv = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmdContinue = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.chkExport = new System.Windows.Forms.CheckBox();
			this.c1Vendor = new C1.Win.C1List.C1Combo();
			this.label6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Indiv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Vendor)).BeginInit();
			this.SuspendLayout();
			// 
			// c1To
			// 
			this.c1To.Calendar.DayNameLength = 1;
			this.c1To.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1To.Location = new System.Drawing.Point(104, 60);
			this.c1To.Name = "c1To";
			this.c1To.Size = new System.Drawing.Size(120, 21);
			this.c1To.TabIndex = 1;
			this.c1To.Tag = null;
			this.c1To.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(68, 16);
			this.label3.TabIndex = 122;
			this.label3.Text = "End Date";
			// 
			// c1From
			// 
			this.c1From.Calendar.DayNameLength = 1;
			this.c1From.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1From.Location = new System.Drawing.Point(104, 32);
			this.c1From.Name = "c1From";
			this.c1From.Size = new System.Drawing.Size(120, 21);
			this.c1From.TabIndex = 0;
			this.c1From.Tag = null;
			this.c1From.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 16);
			this.label4.TabIndex = 121;
			this.label4.Text = "Start Date";
			// 
			// groupBox2
			// 
			this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(80, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(224, 4);
			this.groupBox2.TabIndex = 125;
			this.groupBox2.TabStop = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 20);
			this.label1.TabIndex = 126;
			this.label1.Text = "Date Range";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(12, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 20);
			this.label2.TabIndex = 128;
			this.label2.Text = "Filtering Options";
			// 
			// groupBox1
			// 
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(100, 92);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(204, 4);
			this.groupBox1.TabIndex = 127;
			this.groupBox1.TabStop = false;
			// 
			// cmbFilterType
			// 
			this.cmbFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFilterType.Location = new System.Drawing.Point(104, 136);
			this.cmbFilterType.Name = "cmbFilterType";
			this.cmbFilterType.Size = new System.Drawing.Size(200, 21);
			this.cmbFilterType.TabIndex = 3;
			this.cmbFilterType.SelectedValueChanged += new System.EventHandler(this.cmbFilterType_SelectedValueChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 140);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 16);
			this.label5.TabIndex = 130;
			this.label5.Text = "Filter Type";
			// 
			// c1Indiv
			// 
			this.c1Indiv.AddItemSeparator = ';';
			this.c1Indiv.AllowColMove = false;
			this.c1Indiv.AutoCompletion = true;
			this.c1Indiv.AutoDropDown = true;
			this.c1Indiv.Caption = "";
			this.c1Indiv.CaptionHeight = 17;
			this.c1Indiv.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Indiv.ColumnCaptionHeight = 17;
			this.c1Indiv.ColumnFooterHeight = 17;
			this.c1Indiv.ColumnHeaders = false;
			this.c1Indiv.ContentHeight = 15;
			this.c1Indiv.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Indiv.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Indiv.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftRight;
			this.c1Indiv.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Indiv.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Indiv.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Indiv.EditorHeight = 15;
			this.c1Indiv.ExtendRightColumn = true;
			this.c1Indiv.Images.Add((System.Drawing.Image)(resources.GetObject("c1Indiv.Images")));
			this.c1Indiv.ItemHeight = 15;
			this.c1Indiv.Location = new System.Drawing.Point(104, 164);
			this.c1Indiv.MatchEntryTimeout = ((long)(100));
			this.c1Indiv.MaxDropDownItems = ((short)(10));
			this.c1Indiv.MaxLength = 32767;
			this.c1Indiv.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Indiv.Name = "c1Indiv";
			this.c1Indiv.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Indiv.Size = new System.Drawing.Size(200, 21);
			this.c1Indiv.TabIndex = 4;
			this.c1Indiv.Visible = false;
			this.c1Indiv.PropBag = resources.GetString("c1Indiv.PropBag");
			// 
			// lblIndiv
			// 
			this.lblIndiv.Location = new System.Drawing.Point(12, 168);
			this.lblIndiv.Name = "lblIndiv";
			this.lblIndiv.Size = new System.Drawing.Size(68, 16);
			this.lblIndiv.TabIndex = 132;
			this.lblIndiv.Visible = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox3.Location = new System.Drawing.Point(8, 196);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(296, 4);
			this.groupBox3.TabIndex = 133;
			this.groupBox3.TabStop = false;
			// 
			// cmdContinue
			// 
			this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdContinue.Location = new System.Drawing.Point(120, 212);
			this.cmdContinue.Name = "cmdContinue";
			this.cmdContinue.Size = new System.Drawing.Size(88, 24);
			this.cmdContinue.TabIndex = 10;
			this.cmdContinue.Text = "&Continue";
			this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(216, 212);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 11;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// chkExport
			// 
			this.chkExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkExport.Location = new System.Drawing.Point(8, 212);
			this.chkExport.Name = "chkExport";
			this.chkExport.Size = new System.Drawing.Size(60, 20);
			this.chkExport.TabIndex = 9;
			this.chkExport.Text = "&Export";
			// 
			// c1Vendor
			// 
			this.c1Vendor.AddItemSeparator = ';';
			this.c1Vendor.AllowColMove = false;
			this.c1Vendor.AutoCompletion = true;
			this.c1Vendor.AutoDropDown = true;
			this.c1Vendor.Caption = "";
			this.c1Vendor.CaptionHeight = 17;
			this.c1Vendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1Vendor.ColumnCaptionHeight = 17;
			this.c1Vendor.ColumnFooterHeight = 17;
			this.c1Vendor.ColumnHeaders = false;
			this.c1Vendor.ContentHeight = 15;
			this.c1Vendor.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1Vendor.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1Vendor.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftRight;
			this.c1Vendor.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1Vendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1Vendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1Vendor.EditorHeight = 15;
			this.c1Vendor.ExtendRightColumn = true;
			this.c1Vendor.Images.Add((System.Drawing.Image)(resources.GetObject("c1Vendor.Images")));
			this.c1Vendor.ItemHeight = 15;
			this.c1Vendor.Location = new System.Drawing.Point(104, 108);
			this.c1Vendor.MatchEntryTimeout = ((long)(100));
			this.c1Vendor.MaxDropDownItems = ((short)(10));
			this.c1Vendor.MaxLength = 50;
			this.c1Vendor.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Vendor.Name = "c1Vendor";
			this.c1Vendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Vendor.Size = new System.Drawing.Size(200, 21);
			this.c1Vendor.TabIndex = 2;
			this.c1Vendor.PropBag = resources.GetString("c1Vendor.PropBag");
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 112);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(68, 16);
			this.label6.TabIndex = 135;
			this.label6.Text = "Vendor";
			// 
			// ReceivingHistory
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(318, 249);
			this.ControlBox = false;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.c1Vendor);
			this.Controls.Add(this.chkExport);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdContinue);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.lblIndiv);
			this.Controls.Add(this.c1Indiv);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmbFilterType);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1To);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.c1From);
			this.Controls.Add(this.label4);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReceivingHistory";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Report Options for Receiving History";
			this.Load += new System.EventHandler(this.ReceivingHistory_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Indiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Vendor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Events
		private void ReceivingHistory_Load(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Functions
		/// <summary>
		/// Runs the checks in a fixed order and stops at the first failure. It moves focus to the
		/// failing control, shows a message and returns false. An empty vendor is accepted, but
		/// typed vendor text must match a list entry.
		/// </summary>
		private bool ValidateInfo()
		{
			if(this.c1From.ValueIsDbNull)
			{
				this.c1From.Focus();
				System.Windows.Forms.MessageBox.Show("Please enter a valid start date.");
			}
			else if(this.c1To.ValueIsDbNull)
			{
				this.c1To.Focus();
				System.Windows.Forms.MessageBox.Show("Please enter a valid end date.");
			}
			else if(!CalvaTia.Date.Compare.IsEndDateBigger(this.c1From.Value.ToString(), this.c1To.Value.ToString()))
			{
				this.c1To.Select();
				this.c1To.SelectAll();
				System.Windows.Forms.MessageBox.Show("Please enter a 'To' date that is greater than the 'From' date.", "Invalid Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
			else
			{
				if(this.cmbFilterType.Text=="Show Single Work Order")
				{
					// FindString returning -1 means the typed text matches no number in the bound
					// list.
					if(this.c1Indiv.Text=="" || this.c1Indiv.FindString(this.c1Indiv.Text)==-1)
					{
						System.Windows.Forms.MessageBox.Show("Please select a valid Work Order or change the filtering type.");
						this.c1Indiv.Focus();
						this.c1Indiv.SelectAll();
						return false;
					}
				}
				if(this.cmbFilterType.Text=="Show Single Repair Order")
				{
					if(this.c1Indiv.Text=="" || this.c1Indiv.FindString(this.c1Indiv.Text)==-1)
					{
						System.Windows.Forms.MessageBox.Show("Please select a valid Repair Order or change the filtering type.");
						this.c1Indiv.Focus();
						this.c1Indiv.SelectAll();
						return false;
					}
				}
				if(this.cmbFilterType.Text=="Show Single OTC Invoice")
				{
					if(this.c1Indiv.Text=="" || this.c1Indiv.FindString(this.c1Indiv.Text)==-1)
					{
						System.Windows.Forms.MessageBox.Show("Please select a valid OTC Invoice or change the filtering type.");
						this.c1Indiv.Focus();
						this.c1Indiv.SelectAll();
						return false;
					}
				}

				if(this.c1Vendor.Text!="" && this.c1Vendor.FindString(this.c1Vendor.Text)==-1)
				{
					System.Windows.Forms.MessageBox.Show("Please select a valid vendor.");
					this.c1Vendor.Focus();
					this.c1Vendor.SelectAll();
					return false;
				}
				else
					return true;
			}
			// This is reached only when one of the three date checks failed.
			return false;
		}
		
		
		/// <summary>
		/// Passing true binds c1Indiv to the list for the current filter text and sets its label.
		/// Passing false only hides it, so any text typed earlier stays in c1Indiv.
		/// </summary>
		private void ShowIndividualFilter(bool Show)
		{
			if(Show) //turning controls on
			{
				switch(this.cmbFilterType.Text)
				{
					case "Show Single Work Order":
						this.lblIndiv.Text="Work Order";
						this.c1Indiv.DataSource=this.dtListWO;
						break;
					case "Show Single Repair Order":
						this.lblIndiv.Text="Repair Order";
						this.c1Indiv.DataSource=this.dtListRO;
						break;
					case "Show Single OTC Invoice":
						this.lblIndiv.Text="OTC Invoice";
						this.c1Indiv.DataSource=this.dtListOTC;
						break;
				}
			}

			this.lblIndiv.Visible=Show;
			this.c1Indiv.Visible=Show;
		}
		#endregion

		#region Buttons Events
		/// <summary>
		/// Each case string must equal the text the constructor added. An entry spelled differently
		/// would match no case and leave the individual filter unchanged.
		/// </summary>
		private void cmbFilterType_SelectedValueChanged(object sender, System.EventArgs e)
		{
			switch(this.cmbFilterType.Text)
			{
				case "Show All Destinations":
				case "Show Stock Only":
				case "Show Shop Only":
				case "Show All Work Orders Only":
				case "Show All Repair Orders Only":
				case "Show All OTC Invoices Only":
					ShowIndividualFilter(false);
					break;
				case "Show Single Work Order":
				case "Show Single Repair Order":
				case "Show Single OTC Invoice":
					ShowIndividualFilter(true);
					break;
			}
		}

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
			// When validation fails, the dialog stays open with focus on the control that needs
			// fixing.
			if(ValidateInfo())
				this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.cancel=true;
			this.Close();
		}
		#endregion
		
		#region Accessible Functions
		/// <summary>
		/// All string fields start empty, so a cancelled result carries only Cancel set to true.
		/// IndividualFilter is returned whatever FilterType says, and it may hold text from an
		/// earlier single-order choice.
		/// </summary>
		public static strctReceivingHistory ShowScreen(RensaTra.Settings settings, bool IsForServicePO)
		{
			strctReceivingHistory retVal=new strctReceivingHistory();
			retVal.Cancel=false;
			retVal.EndDate="";retVal.FilterType="";retVal.IndividualFilter="";retVal.StartDate="";retVal.Vendor="";

			ReceivingHistory obj=new ReceivingHistory(settings, IsForServicePO);
			// A form closed from ShowDialog is hidden rather than disposed, which is why its
			// controls can still be read below.
			obj.ShowDialog();
			if(obj.cancel)
			{
				retVal.Cancel=true;
			}
			else //fill in info and return it
			{
				
				System.DateTime dt;
				// Each date value goes through a string and back to a DateTime, and
				// ToShortDateString then drops any time part in the current culture's format.
				dt=System.Convert.ToDateTime(obj.c1To.Value.ToString());
				retVal.EndDate=dt.ToShortDateString();
				dt=System.Convert.ToDateTime(obj.c1From.Value.ToString());
				retVal.StartDate=dt.ToShortDateString();
				retVal.FilterType=obj.cmbFilterType.Text;
				retVal.IndividualFilter=obj.c1Indiv.Text;
				retVal.Vendor=obj.c1Vendor.Text;
				retVal.Export=obj.chkExport.Checked;
			}
			// Disposal comes only after every control value has been copied into retVal.
			obj.Dispose(); obj=null;
			return retVal;
		}
		#endregion
	}
}
