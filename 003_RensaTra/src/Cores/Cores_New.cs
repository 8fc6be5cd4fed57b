/*
 * Collects a returned core's part number, customer, vendor and destination, checks them against
 * the parts, invoice and order records, and passes a finished CoreFullDestination to whoever
 * subscribed to Add_CoreRecord before closing. On load, a background thread fills the OTC,
 * work-order and repair-order number tables and binds the customer and vendor lists. Choosing a
 * destination later swaps the matching table into the shared number combo. Create runs
 * TryToAddCoreRecord, which checks the common fields and then branches on the destination text to
 * the Stock, OTC or WO/RO path. Each path copies the common fields through
 * SetGeneralDestinationInfo, sets its own ID, type, item and main number, and raises the event.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

namespace RensaTra.Cores
{
	/// <summary>
	/// Dialog whose only output is the record passed through Add_CoreRecord; cancelling or failing
	/// a check sends nothing.
	/// </summary>
	public class Cores_New : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdCreate;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.ComboBox cmbPart;
		private C1.Win.C1List.C1Combo c1cmb_Customer;
		private C1.Win.C1List.C1Combo c1cmb_vendor;
		private System.Windows.Forms.ComboBox cmbDest;
		private C1.Win.C1Input.C1NumericEdit c1ItemNum;
		private System.Windows.Forms.Label lblItemNum;
		private System.Windows.Forms.Label lblDestinationName;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Supplies the connection string, current location and company that every lookup in this
		/// form uses.
		/// </summary>
		private Settings mySettings;
		/// <summary>
		/// Background loader started from Load; Closing checks it and aborts it if it is still
		/// running.
		/// </summary>
		private System.Threading.Thread thrLists;
		/// <summary>
		/// Parts collection from the caller, passed to the fill-in helper while the user types a
		/// part number.
		/// </summary>
		private EBisLib.Records.DCG myObj_Coll;
		/// <summary>
		/// Number lists filled by LoadLists and bound to c1cmb_Number when OTC Invoice or Work
		/// Order is chosen; they stay null until the loader sets them.
		/// </summary>
		private System.Data.DataTable dtOTC, dtWO;
		private C1.Win.C1List.C1Combo c1cmb_Number;
		/// <summary>
		/// Repair-order counterpart of dtWO, built by the same list call with only its last
		/// argument changed.
		/// </summary>
		private System.Data.DataTable dtRO;
		//////////////////
		// EVENT SECTION
		//////////////////
		public event AddCoreRecord Add_CoreRecord;
		public event GeneralDelegate Refresh_MDIScreen;

		//////////////////
		// OTHER VARIABLES
		//////////////////
		RensaTra.Controls.Combo_Fillin myObjCombo = new RensaTra.Controls.Combo_Fillin();

		/// <summary>
		/// Settings and the parts collection are stored before Load, because the loader thread and
		/// the part fill-in both read them.
		/// </summary>
		public Cores_New(Settings settings, EBisLib.Records.DCG partsDCG)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Set up numeric mask edits
			c1ItemNum.ValueChangedBehavior=C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			// Get settings
			mySettings=settings;

			//Get list of possible parts
			myObj_Coll=partsDCG;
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

		private void Cores_New_Load(object sender, System.EventArgs e)
		{
			Start_LoadingLists();
		}

		/// <summary>
		/// Stops the list loader if the form closes before it finishes; any exception from the
		/// abort is ignored so closing is not blocked here.
		/// </summary>
		private void Cores_New_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(thrLists.IsAlive)
			{
				try
				{
					thrLists.Abort();
				}
				catch(Exception)
				{ // Ignore
				}
			}
		}

		#region "Threaded" routines
		private void Start_LoadingLists()
		{
			//Create a thread
			thrLists=new System.Threading.Thread(new System.Threading.ThreadStart(LoadLists));
			thrLists.Name="LoadNewCoresList";
			thrLists.Start();
		}
		/// <summary>
		/// Runs on thrLists. One try covers every list, so a failure shows a single error message
		/// and leaves the later fields and data sources unset.
		/// </summary>
		private void LoadLists()
		{
			try
			{
				dtOTC=EBisLib.Records.OTC.OTC_Overview.List_OnlyOTCInvoices(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false);
				dtWO=EBisLib.Records.WO.Overview.List_Open_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, false);
				// Same call as the work-order line; only the final argument differs (true here),
				// and its result is what the Repair Order choice binds.
				dtRO=EBisLib.Records.WO.Overview.List_Open_JustNumbers(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, true);
				object customers=EBisLib.Records.Customers.Customer.ListAllCustomerNames(mySettings.dbString);
				object vendors=EBisLib.Records.Vendors.Vendor.ListAll_JustVendors(mySettings.dbString).Tables[0];
				this.Invoke(new MethodInvoker(delegate()
				{
					c1cmb_Customer.DataSource=customers;
					c1cmb_vendor.DataSource=vendors;
					if(c1cmb_Number.DataSource==null)
					{
						if(cmbDest.Text=="OTC Invoice") {c1cmb_Number.DataSource=dtOTC;}
						else if(cmbDest.Text=="Work Order") {c1cmb_Number.DataSource=dtWO;}
						else if(cmbDest.Text=="Repair Order") {c1cmb_Number.DataSource=dtRO;}
					}
				}));
			}
			catch(System.Exception e)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(e.Message,"Error In Loading Cores New",e.StackTrace);
			}
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// The cmbDest item texts set below are the exact strings compared in
		/// RefreshDestinationList, TryToAddCoreRecord and StartAdd_WORO, so changing one here
		/// breaks those branches. All destination detail controls start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cores_New));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.c1cmb_Customer = new C1.Win.C1List.C1Combo();
			this.label3 = new System.Windows.Forms.Label();
			this.c1cmb_vendor = new C1.Win.C1List.C1Combo();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.c1cmb_Number = new C1.Win.C1List.C1Combo();
			this.lblItemNum = new System.Windows.Forms.Label();
			this.c1ItemNum = new C1.Win.C1Input.C1NumericEdit();
			this.lblDestinationName = new System.Windows.Forms.Label();
			this.cmbDest = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdCreate = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmbPart = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_Customer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_vendor)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_Number)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ItemNum)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 27;
			this.label1.Text = "Part Number";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 29;
			this.label2.Text = "Customer Name";
			// 
			// c1cmb_Customer
			// 
			this.c1cmb_Customer.AddItemSeparator = ';';
			this.c1cmb_Customer.AllowColMove = false;
			this.c1cmb_Customer.AutoCompletion = true;
			this.c1cmb_Customer.AutoDropDown = true;
			this.c1cmb_Customer.Caption = "";
			this.c1cmb_Customer.CaptionHeight = 17;
			this.c1cmb_Customer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1cmb_Customer.ColumnCaptionHeight = 17;
			this.c1cmb_Customer.ColumnFooterHeight = 17;
			this.c1cmb_Customer.ColumnHeaders = false;
			this.c1cmb_Customer.ContentHeight = 15;
			this.c1cmb_Customer.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1cmb_Customer.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1cmb_Customer.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1cmb_Customer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1cmb_Customer.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1cmb_Customer.EditorHeight = 15;
			this.c1cmb_Customer.ExtendRightColumn = true;
			this.c1cmb_Customer.Images.Add(((System.Drawing.Image)(resources.GetObject("c1cmb_Customer.Images"))));
			this.c1cmb_Customer.ItemHeight = 15;
			this.c1cmb_Customer.Location = new System.Drawing.Point(12, 68);
			this.c1cmb_Customer.MatchEntryTimeout = ((long)(100));
			this.c1cmb_Customer.MaxDropDownItems = ((short)(5));
			this.c1cmb_Customer.MaxLength = 32767;
			this.c1cmb_Customer.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1cmb_Customer.Name = "c1cmb_Customer";
			this.c1cmb_Customer.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1cmb_Customer.Size = new System.Drawing.Size(292, 21);
			this.c1cmb_Customer.TabIndex = 1;
			this.c1cmb_Customer.PropBag = resources.GetString("c1cmb_Customer.PropBag");
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 92);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 16);
			this.label3.TabIndex = 31;
			this.label3.Text = "Vendor";
			// 
			// c1cmb_vendor
			// 
			this.c1cmb_vendor.AddItemSeparator = ';';
			this.c1cmb_vendor.AllowColMove = false;
			this.c1cmb_vendor.AutoCompletion = true;
			this.c1cmb_vendor.AutoDropDown = true;
			this.c1cmb_vendor.Caption = "";
			this.c1cmb_vendor.CaptionHeight = 17;
			this.c1cmb_vendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1cmb_vendor.ColumnCaptionHeight = 17;
			this.c1cmb_vendor.ColumnFooterHeight = 17;
			this.c1cmb_vendor.ColumnHeaders = false;
			this.c1cmb_vendor.ContentHeight = 15;
			this.c1cmb_vendor.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1cmb_vendor.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1cmb_vendor.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1cmb_vendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1cmb_vendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1cmb_vendor.EditorHeight = 15;
			this.c1cmb_vendor.ExtendRightColumn = true;
			this.c1cmb_vendor.Images.Add(((System.Drawing.Image)(resources.GetObject("c1cmb_vendor.Images"))));
			this.c1cmb_vendor.ItemHeight = 15;
			this.c1cmb_vendor.Location = new System.Drawing.Point(12, 108);
			this.c1cmb_vendor.MatchEntryTimeout = ((long)(100));
			this.c1cmb_vendor.MaxDropDownItems = ((short)(5));
			this.c1cmb_vendor.MaxLength = 32767;
			this.c1cmb_vendor.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1cmb_vendor.Name = "c1cmb_vendor";
			this.c1cmb_vendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1cmb_vendor.Size = new System.Drawing.Size(292, 21);
			this.c1cmb_vendor.TabIndex = 2;
			this.c1cmb_vendor.PropBag = resources.GetString("c1cmb_vendor.PropBag");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.c1cmb_Number,
																					this.lblItemNum,
																					this.c1ItemNum,
																					this.lblDestinationName,
																					this.cmbDest,
																					this.label4});
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 136);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(404, 68);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Destination";
			// 
			// c1cmb_Number
			// 
			this.c1cmb_Number.AddItemSeparator = ';';
			this.c1cmb_Number.AllowColMove = false;
			this.c1cmb_Number.AutoCompletion = true;
			this.c1cmb_Number.AutoDropDown = true;
			this.c1cmb_Number.Caption = "";
			this.c1cmb_Number.CaptionHeight = 17;
			this.c1cmb_Number.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1cmb_Number.ColumnCaptionHeight = 17;
			this.c1cmb_Number.ColumnFooterHeight = 17;
			this.c1cmb_Number.ColumnHeaders = false;
			this.c1cmb_Number.ContentHeight = 15;
			this.c1cmb_Number.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1cmb_Number.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1cmb_Number.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1cmb_Number.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1cmb_Number.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1cmb_Number.EditorHeight = 15;
			this.c1cmb_Number.ExtendRightColumn = true;
			this.c1cmb_Number.Images.Add(((System.Drawing.Image)(resources.GetObject("c1cmb_Number.Images"))));
			this.c1cmb_Number.ItemHeight = 15;
			this.c1cmb_Number.Location = new System.Drawing.Point(136, 36);
			this.c1cmb_Number.MatchEntryTimeout = ((long)(100));
			this.c1cmb_Number.MaxDropDownItems = ((short)(5));
			this.c1cmb_Number.MaxLength = 32767;
			this.c1cmb_Number.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1cmb_Number.Name = "c1cmb_Number";
			this.c1cmb_Number.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1cmb_Number.Size = new System.Drawing.Size(160, 21);
			this.c1cmb_Number.TabIndex = 1;
			this.c1cmb_Number.Visible = false;
			this.c1cmb_Number.PropBag = resources.GetString("c1cmb_Number.PropBag");
			// 
			// lblItemNum
			// 
			this.lblItemNum.Location = new System.Drawing.Point(304, 20);
			this.lblItemNum.Name = "lblItemNum";
			this.lblItemNum.Size = new System.Drawing.Size(88, 16);
			this.lblItemNum.TabIndex = 38;
			this.lblItemNum.Text = "Item No.";
			this.lblItemNum.Visible = false;
			// 
			// c1ItemNum
			// 
			this.c1ItemNum.Location = new System.Drawing.Point(304, 36);
			this.c1ItemNum.Name = "c1ItemNum";
			this.c1ItemNum.Size = new System.Drawing.Size(88, 21);
			this.c1ItemNum.TabIndex = 2;
			this.c1ItemNum.Tag = null;
			this.c1ItemNum.Visible = false;
			this.c1ItemNum.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// lblDestinationName
			// 
			this.lblDestinationName.Location = new System.Drawing.Point(136, 20);
			this.lblDestinationName.Name = "lblDestinationName";
			this.lblDestinationName.Size = new System.Drawing.Size(152, 16);
			this.lblDestinationName.TabIndex = 36;
			this.lblDestinationName.Text = "Destination";
			this.lblDestinationName.Visible = false;
			// 
			// cmbDest
			// 
			this.cmbDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDest.Items.AddRange(new object[] {
														 "Work Order",
														 "Repair Order",
														 "OTC Invoice",
														 "Stock"});
			this.cmbDest.Location = new System.Drawing.Point(8, 36);
			this.cmbDest.Name = "cmbDest";
			this.cmbDest.Size = new System.Drawing.Size(120, 21);
			this.cmbDest.TabIndex = 0;
			this.cmbDest.SelectedValueChanged += new System.EventHandler(this.cmbDest_SelectedValueChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 16);
			this.label4.TabIndex = 34;
			this.label4.Text = "Destination";
			// 
			// cmdCreate
			// 
			this.cmdCreate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCreate.Location = new System.Drawing.Point(240, 216);
			this.cmdCreate.Name = "cmdCreate";
			this.cmdCreate.Size = new System.Drawing.Size(84, 24);
			this.cmdCreate.TabIndex = 4;
			this.cmdCreate.Text = "&Create";
			this.cmdCreate.Click += new System.EventHandler(this.cmdCreate_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(332, 216);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(84, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmbPart
			// 
			this.cmbPart.Location = new System.Drawing.Point(12, 28);
			this.cmbPart.MaxDropDownItems = 30;
			this.cmbPart.Name = "cmbPart";
			this.cmbPart.Size = new System.Drawing.Size(292, 21);
			this.cmbPart.TabIndex = 0;
			this.cmbPart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPart_KeyPress);
			this.cmbPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPart_KeyDown);
			// 
			// Cores_New
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(430, 253);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cmbPart,
																		  this.cmdCancel,
																		  this.cmdCreate,
																		  this.groupBox1,
																		  this.label3,
																		  this.c1cmb_vendor,
																		  this.label2,
																		  this.c1cmb_Customer,
																		  this.label1});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Cores_New";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Core Record";
			this.Load += new System.EventHandler(this.Cores_New_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Cores_New_Closing);
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_Customer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_vendor)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1cmb_Number)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ItemNum)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region "Add Controls" Command Buttons
		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cmbPart_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Fill in the combo.
			try { // This may call a COM exception, that we need to catch
				// Enter on a box that already has text is left alone. Any other key, or Enter on
				// an empty box, goes on: Escape (27) closes the dialog, and everything else goes
				// to the fill-in helper with the parts collection.
				if (e.KeyChar != ('\r') || (cmbPart.Text == ""))
				{
					if (e.KeyChar == (char)27) {Close();}
					else {myObjCombo.KeyPress(cmbPart, myObj_Coll, e);}
				}
			}
			catch(System.ArgumentException)
			{// My COM exception
			}
		}

		private void cmdCreate_Click(object sender, System.EventArgs e)
		{
			TryToAddCoreRecord();
		}
		#endregion

		private void cmbDest_SelectedValueChanged(object sender, System.EventArgs e)
		{
			RefreshDestinationList();
		}
		/// <summary>
		/// Switches the shared number combo between destinations and clears its text before
		/// rebinding, so a number typed for one destination never carries over. Work and repair
		/// orders also show the item box and reset it to DBNull, which StartAdd_WORO rejects until
		/// a new item number is entered. OTC hides the item box because its record always gets item
		/// 0. Stock and any other text hide every destination control.
		/// </summary>
		private void RefreshDestinationList()
		{
			if(cmbDest.Text=="OTC Invoice")
			{
				lblDestinationName.Text="OTC Invoice Number";
				lblDestinationName.Visible=true;
				c1cmb_Number.Text="";
				c1cmb_Number.DataSource=dtOTC;
				c1cmb_Number.Visible=true;
				lblItemNum.Visible=false;
				c1ItemNum.Visible=false;
			}
			else if(cmbDest.Text=="Work Order")
			{
				lblDestinationName.Text="Work Order";
				lblDestinationName.Visible=true;
				c1cmb_Number.Text="";
				c1cmb_Number.DataSource=dtWO;
				c1cmb_Number.Visible=true;
				lblItemNum.Visible=true;
				c1ItemNum.Visible=true;
				c1ItemNum.Value=DBNull.Value;
			}
			else if(cmbDest.Text=="Repair Order")
			{
				lblDestinationName.Text="Repair Order";
				lblDestinationName.Visible=true;
				c1cmb_Number.Text="";
				c1cmb_Number.DataSource=dtRO;
				c1cmb_Number.Visible=true;
				lblItemNum.Visible=true;
				c1ItemNum.Visible=true;
				c1ItemNum.Value=DBNull.Value;
			}
			else if(cmbDest.Text=="Stock")
			{
				HideAllDestinationInfo();
			}
			else
			{
				HideAllDestinationInfo();
			}
		}
		private void HideAllDestinationInfo()
		{
			lblDestinationName.Visible=false;
			c1cmb_Number.Visible=false;
			lblItemNum.Visible=false;
			c1ItemNum.Visible=false;
		}
		/// <summary>
		/// Checks run in order and stop at the first gap, focusing that control. Customer may be
		/// blank only for Stock; part, vendor and destination are always required.
		/// </summary>
		private void TryToAddCoreRecord()
		{
			if(cmbPart.Text=="")
			{
				MessageBox.Show("Please enter a part number.", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cmbPart.Select();
				return;
			} // end if missing info
			if(c1cmb_Customer.Text=="" && cmbDest.Text!="Stock")
			{
				MessageBox.Show("Please enter a customer name.", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				c1cmb_Customer.Select();
				return;
			} // end if missing info
			if(c1cmb_vendor.Text=="")
			{
				MessageBox.Show("Please enter a vendor.", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				c1cmb_vendor.Select();
				return;
			} // end if missing info
			if(cmbDest.Text=="")
			{
				MessageBox.Show("Please enter a destination.", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cmbDest.Select();
				return;
			} // end if missing info
			// cmbDest is a drop-down list of four fixed texts, so once the empty check passes, one
			// of the three cases always matches.
			switch(cmbDest.Text)
			{
				case "Stock":
					// Add a stock core
					StartAdd_Stock();
					break;
				case "OTC Invoice":
					// Add an OTC Invoice core
					StartAdd_OTC();
					break;
				case "Work Order":
				case "Repair Order":
					// Add a W.O. / R.O. core
					StartAdd_WORO();
					break;
				default:
					break;
			} // end switch cmbDest.Text
		} // end TryToAddCoreRecord

		/// <summary>
		/// A part missing from Master Parts only warns, and answering No (the default button) keeps
		/// the dialog open. A stock core has no destination row, so its ID, item number, main
		/// number and serial number are zero or empty.
		/// </summary>
		private void StartAdd_Stock()
		{
			bool CanContinue=true;
			
			if(!EBisLib.Records.MasterParts.General.DoesPartNumberExist(mySettings.dbString, cmbPart.Text))
			{
				if(MessageBox.Show(this,"This part number does not exist in the Master Parts database.  Continue?", "Part Does Not Exist?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==DialogResult.No)
				{
					cmbDest.Select();
					CanContinue=false;
				} // end if 
			} // end if part number does not exist
			if(CanContinue)
			{
				// Add the core record
				EBisLib.Records.Cores.CoreFullDestination c=new EBisLib.Records.Cores.CoreFullDestination();
				SetGeneralDestinationInfo(ref c);
				c.destinationID=0;
				c.destinationType=EBisLib.Records.Cores.CoreDestination.Stock;
				c.ItemNumber=0;
				c.MainNumber="";
				c.SerialNumber="";
				try
				{
					// With no subscribers the event is null and invoking it throws, which is
					// caught before Close runs, so the dialog stays open.
					Add_CoreRecord(c);
					Close();
				}
				catch(NullReferenceException)
				{
					// No methods registered
				}
			} // end if can continue
		} // End StartAdd_Stock
		
		/// <summary>
		/// Finds the destination ID in stages. It first looks for the part on the invoice and uses
		/// that instance ID if found. Otherwise it checks that the invoice exists, then looks for
		/// the part inside a kit on it. Example: part absent from the invoice lines but found in
		/// kit 15 gives destinationID 15 and OTC_PartsKit_ID from GetID_ForPart. If neither lookup
		/// finds it, the user may still continue, and destinationID stays 0.
		/// </summary>
		private void StartAdd_OTC()
		{
			bool CanContinue=true;
			long OTCInstanceID=0;
			long OTCPartsKitID=0;
			
			if(c1cmb_Number.Text=="")
			{
				MessageBox.Show("Please select an OTC invoice number.", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				CanContinue=false;
			} // end if blank OTC number
			if(CanContinue)
			{
				// See if this number is in the in-between zone (Big Machine part or Serial#-based part(
				OTCInstanceID=EBisLib.Records.OTC.Parts.GetIDofPart(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, c1cmb_Number.Text, cmbPart.Text);
				if(OTCInstanceID==0)
				{
					// Could not find this part number on this OTC Invoice number
					// Check to see if this OTCInvoice number, period, exists
					if(!EBisLib.Records.OTC.OTC_Overview.DoesOTCNumberExist(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany, c1cmb_Number.Text, true, false))
					{
						MessageBox.Show("This OTC number does not exist.", "OTC number does not exist", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						CanContinue=false;
					}
					else
					{
						// Can't find the part in the "Parts" table in OTC database, so try the Parts_Kit table (Big Machine part)
						// First get the id from the otc_overview table of the main invoice num . . .
						bool FoundPartKitAlready=false;
						long PartKit_MainNumID=EBisLib.Records.OTC.OTC_Overview.GetMainID_FromOTCNumber(mySettings.dbString, c1cmb_Number.Text, mySettings.glb_LocNow, mySettings.UsingCompany, true, false);
						if(PartKit_MainNumID!=0)
						{
							OTCPartsKitID=EBisLib.Records.OTC.Parts_Kit.GetMainPartNumberID_FromPartInKit(mySettings.dbString, PartKit_MainNumID, cmbPart.Text);
							if(OTCPartsKitID!=0)
							{
								FoundPartKitAlready=true;
							} // end if OTCPartsKitID!=0
						} // end if PartKit_MainID!=0
						if(!FoundPartKitAlready)
						{
							if(MessageBox.Show("This part number does not exist on this OTC invoice.  Continue?", "Part Does Not Exist on OTC Invoice?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==DialogResult.No)
							{
								CanContinue=false;
							}
						}
					} // end if not DoesOTCNumberExist
				} // end if PartID==0
				if(CanContinue)
				{
					// Add the core record
					EBisLib.Records.Cores.CoreFullDestination c=new EBisLib.Records.Cores.CoreFullDestination();
					SetGeneralDestinationInfo(ref c);
					c.SerialNumber="";
					c.destinationID=OTCInstanceID;
					c.destinationType=EBisLib.Records.Cores.CoreDestination.OTC_Invoice;
					c.ItemNumber=0;
					c.MainNumber=c1cmb_Number.Text;
					if(OTCPartsKitID!=0)
					{
						c.destinationID=OTCPartsKitID;
						c.OTC_PartsKit_ID=EBisLib.Records.OTC.Parts_Kit.GetID_ForPart(mySettings.dbString, OTCPartsKitID, cmbPart.Text);
					}
					try
					{
						Add_CoreRecord(c);
						Close();
					}
					catch(NullReferenceException)
					{
						// No methods registered
					}
				} // end if CanContinue (part exists so add it)
			} // end if CanContinue (Blank PartNum Check)
		} // End StartAdd_OTC

		/// <summary>
		/// Repaints after the modal picker closes; if there is no MDI parent, the null access
		/// throws and is swallowed.
		/// </summary>
		private void RefreshScreen()
		{
			try
			{
				this.Refresh();
				this.MdiParent.Refresh();
			}
			catch(Exception){} // Ignore any errors
		}
		private void StartAdd_WORO()
		{
			bool IsRepairOrder=false;
			bool CanContinue=true;
			long WO_InstanceID_id=0;
			double WO_instance_qty=0;
			
			if(cmbDest.Text=="Repair Order")
			{
				IsRepairOrder=true;
			}
			if(c1cmb_Number.Text=="")
			{
				MessageBox.Show("Please select a " + cmbDest.Text + ".", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				c1cmb_Number.Focus();
				CanContinue=false;
			} // end if blank WO/RO number
			else
			{
				// An item number of 0 is treated the same as a blank one.
				if(c1ItemNum.ValueIsDbNull || c1ItemNum.Value.ToString()=="0")
				{
					MessageBox.Show("Please enter a valid item number.", "Missing Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					c1ItemNum.Focus();
					CanContinue=false;
				}
			} // end if not blank WO/RO Number
			if(CanContinue)
			{
				System.Data.DataSet myDS;
				// Get the WO/RO info
				myDS=EBisLib.Records.WO.Overview.GetInfoForCoresAdd(mySettings.dbString,mySettings.glb_LocNow,mySettings.UsingCompany, c1cmb_Number.Text,Convert.ToInt32(c1ItemNum.Value),cmbPart.Text, IsRepairOrder);
				// A first cell of "0" in the first table means no matching order was found. The
				// second table lists part instances, with an "id" column and the quantity in
				// column 1.
				if(myDS.Tables[0].Rows[0][0].ToString()=="0")
				{
					MessageBox.Show("Please enter a valid " + cmbDest.Text + ".");
					CanContinue=false;
				}
				else
				{
					// Returned a valid WO/RO
					if(myDS.Tables[1].Rows.Count==0)
					{
						// With no instance rows the user may still continue, leaving destinationID
						// and Qty at 0.
						if(MessageBox.Show("This part number does not exist on this " + cmbDest.Text + ", Item #" + c1ItemNum.Value.ToString() + ".  Continue?", "Part Does Not Exist", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==DialogResult.No)
						{
							CanContinue=false;
						}
					}
					else
					{
						// With several instances the user picks one from a grid, and the returned
						// text is the chosen id; an empty result or 0 cancels. Example: rows (7,
						// 2) and (9, 1), user picks 9, giving destinationID 9 and Qty 1.
						if(myDS.Tables[1].Rows.Count>1)
						{
							ArrayList vals_alAdd = new ArrayList();
							vals_alAdd.Add("0");
							vals_alAdd.Add("0.2");
							string thename=ObreRa.MultiUse.EnterName_FromC1Flex.ShowScreen("Select the part instance", "Select the part instance", myDS.Tables[1], true, 0, vals_alAdd);
							RefreshScreen();
							if(thename!="")
							{
								WO_InstanceID_id=Convert.ToInt64(thename);
							}
							if(WO_InstanceID_id==0)
							{
								CanContinue=false;
							} // end else if not valid id
							else
							{
								// Get the quantity
								for(int i=0; i<myDS.Tables[1].Rows.Count; i++)
								{
									if(Convert.ToInt64(myDS.Tables[1].Rows[i]["id"])==WO_InstanceID_id)
									{
										WO_instance_qty=Convert.ToDouble(myDS.Tables[1].Rows[i][1]);
									} // end if right ID
								} // end for i
							} // end if valid id
						} // end list select screen
						else
						{
							// Get the id and quantity automatically
							WO_InstanceID_id=Convert.ToInt64(myDS.Tables[1].Rows[0]["id"]);
							WO_instance_qty=Convert.ToDouble(myDS.Tables[1].Rows[0][1]);
						} // end automatically select first one
					}
				} // end if valid WO/RO number
			} // end if CanContinue
			if(CanContinue)
			{
				// Add the record here
				EBisLib.Records.Cores.CoreFullDestination c=new EBisLib.Records.Cores.CoreFullDestination();
				SetGeneralDestinationInfo(ref c);
				c.SerialNumber="";
				c.destinationID=WO_InstanceID_id;
				c.Qty=WO_instance_qty;
				if(IsRepairOrder)
				{
					c.destinationType=EBisLib.Records.Cores.CoreDestination.RepairOrder;
				}
				else
				{
					c.destinationType=EBisLib.Records.Cores.CoreDestination.WorkOrder;
				}
				// The item number is stored as a double here, while the lookup above passed it as
				// an Int32.
				c.ItemNumber=Convert.ToDouble(c1ItemNum.Value);
				c.MainNumber=c1cmb_Number.Text;
				try
				{
					Add_CoreRecord(c);
					Close();
				}
				catch(NullReferenceException)
				{
					// No methods registered
				}
			} // End if CanContinue
		} // end StartAdd_WORO
		
		/// <summary>
		/// Copies the fields common to every destination. Location and company come from settings,
		/// not from the form.
		/// </summary>
		private void SetGeneralDestinationInfo(ref EBisLib.Records.Cores.CoreFullDestination c)
		{
			c.CustomerName=c1cmb_Customer.Text;
			c.Vendor=c1cmb_vendor.Text;
			c.PartNumber=cmbPart.Text;
			c.LocationID=mySettings.glb_LocNow;
			c.CompanyName=mySettings.UsingCompany;
		}

		/// <summary>
		/// Ctrl+V replaces the whole part text with the clipboard text instead of inserting at the
		/// caret, and marks the key handled so the normal paste does not also run. If the clipboard
		/// holds no text, the key gets default handling.
		/// </summary>
		private void cmbPart_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyValue==(int)Keys.V && e.Control)
			{
				// Get the clipboard text
				IDataObject dataObject; string myString;
				dataObject=System.Windows.Forms.Clipboard.GetDataObject(); //Reference to the clipboard.

				//Ensure that the clipboard has text data.
				if(dataObject.GetDataPresent(DataFormats.Text))
				{
					myString=dataObject.GetData(DataFormats.Text).ToString();
					cmbPart.Text=myString;
					e.Handled=true;
				}
			}
		}
	} // end clas Cores_New
} // end namespace
