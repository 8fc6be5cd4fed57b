/*
 * Shows the deposits recorded against one record, chosen by a section and a foreign id, and lets
 * the user add or delete them. The constructors store the settings, section, id and lock flag. The
 * Load handler then hides Paid By for some sections, fills the credit card types and calls
 * LoadListAndAmount, which binds the grid and shows the total. AddDeposit and DeleteDeposit work
 * through an EBisLib Deposits object, reload the grid and raise Updated_DepositAmount after a save
 * or a reported delete. When the lock flag is set, Add is disabled and deletion returns early.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1List;

namespace RensaTra.MultiUse
{
	public class Deposits_Manage : System.Windows.Forms.Form
	{
		#region windows for variables
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button cmdClose;
		#endregion

		/// <summary>
		/// Holds designer components. Dispose frees it when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		/// <summary>
		/// Foreign id of the record that owns the deposits. It is used to list, total, add and look
		/// up customers.
		/// </summary>
		private long fID;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private C1.Win.C1Input.C1NumericEdit c1DepositAmount;
		private System.Windows.Forms.TextBox txtCheckNumber;	//Used for Check
		private C1.Win.C1Input.C1NumericEdit c1Amount;
		private System.Windows.Forms.ComboBox cmbPaymentMethod;
		/// <summary>
		/// Section the deposits belong to. It decides the Paid By behaviour and the grid column
		/// layout.
		/// </summary>
		private EBisLib.Records.Deposits.Deposit_Section depSection;
		private System.Windows.Forms.TextBox txtCC_Auth;
		private System.Windows.Forms.TextBox txtCC_Expiration;
		private System.Windows.Forms.TextBox txtCC_Num;
		private System.Windows.Forms.TextBox txtCC_Name;
		private System.Windows.Forms.Label lblPaidBy;
		private C1.Win.C1List.C1Combo c1PaidBy;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.ComboBox cmbCreditCard;
		private System.Windows.Forms.TextBox txtCurrency;
		/// <summary>
		/// Lock flag. It disables Add in Load and makes DeleteDeposit return without deleting.
		/// </summary>
		private bool bDoNotAllowEdit;
		private System.Windows.Forms.Label label33;
		private C1.Win.C1Input.C1DateEdit c1Date;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtCC_CVC;

		/// <summary>
		/// Invoked with no arguments after a deposit is saved or deleted. Callers wrap it to ignore
		/// the NullReferenceException thrown when nothing is subscribed.
		/// </summary>
		public event UpdatedDepositAmount Updated_DepositAmount;

		/// <summary>
		/// Prefills the credit card fields. Only the form's text boxes and type combo change; no
		/// record is written.
		/// </summary>
		public void SetCreditCardInfo(string CC_Type, string CC_Name, string CC_Number, string CC_Expire, string CVC)
		{
			txtCC_Expiration.Text	= CC_Expire;
			txtCC_Name.Text			= CC_Name;
			txtCC_Num.Text			= CC_Number;
			cmbCreditCard.Text		= CC_Type;
			txtCC_CVC.Text			= CVC;
		}

		/// <summary>Chooses the payment method (the customer's default); one the list does not have leaves it to choose.</summary>
		public void SetPaymentMethod(string Method)
		{
			cmbPaymentMethod.SelectedIndex = cmbPaymentMethod.Items.IndexOf(Method);
		}

		#region Constructor/Dispose
		/// <summary>
		/// Aircraft registration used only by LoadPaidByList. It stays empty when the first
		/// constructor is used.
		/// </summary>
		private string strRegNumber = "";
		/// <summary>
		/// Unlike the other constructor, this one does not call LoadPaidByList, so the Paid By
		/// combo gets no data source here.
		/// </summary>
		public Deposits_Manage(Settings settings, EBisLib.Records.Deposits.Deposit_Section s, long ForeignID, bool DoNotAllowEdit)
		{
			InitializeComponent();

			// Makes both numeric edits raise value changes on every edit, not only when they lose
			// focus.
			c1DepositAmount.ValueChangedBehavior	= C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Amount.ValueChangedBehavior			= C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			mySettings		= settings;
			fID				= ForeignID;
			depSection		= s;
			bDoNotAllowEdit	= DoNotAllowEdit;

			((C1.Win.C1Input.C1TextBox)c1Date).Value		= System.DateTime.Now.ToShortDateString();

			if(DoNotAllowEdit)
			{
				this.Text	= this.Text + " (Locked -- Change the status and try again)";
			}
		}

		/// <summary>
		/// Stores the registration number before LoadPaidByList, because that method passes it to
		/// the customer query.
		/// </summary>
		public Deposits_Manage(Settings settings, EBisLib.Records.Deposits.Deposit_Section s, long ForeignID, string RegNumber, bool DoNotAllowEdit)
		{
			InitializeComponent();

			c1DepositAmount.ValueChangedBehavior	= C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Amount.ValueChangedBehavior			= C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			mySettings		= settings;
			fID				= ForeignID;
			depSection		= s;
			bDoNotAllowEdit	= DoNotAllowEdit;

			strRegNumber	= RegNumber;

			if(DoNotAllowEdit)
			{
				this.Text	= this.Text + " (Locked -- Change the status and try again)";
			}

			((C1.Win.C1Input.C1TextBox)c1Date).Value		= System.DateTime.Now.ToShortDateString();

			LoadPaidByList();
		}

		/// <summary>
		/// Fills Paid By only for a Work_Order section whose record is not a repair order. The data
		/// source is the customers of the aircraft. The default text is the record's primary
		/// billing customer. Other sections leave the combo unbound.
		/// </summary>
		private void LoadPaidByList()
		{
			//check if it's repair ticket or ro
			if(depSection == EBisLib.Records.Deposits.Deposit_Section.Work_Order && 
				!EBisLib.Records.WO.Overview.IsRepairOrder(mySettings.dbString, fID))
			{
				c1PaidBy.DataSource		= EBisLib.Records.Customers.Aircraft.ListCustomersForAircraft(mySettings.dbString, strRegNumber);
				c1PaidBy.Text			= EBisLib.Records.WO.Overview.GetBillingPrimaryCustomer(mySettings.dbString, fID);
			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}

			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Builds the Add Deposit and List of Deposits groups and sets the payment methods Cash,
		/// Check, Credit Card and Other. It also wires the click, grid focus, grid key and Paid By
		/// key handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Deposits_Manage));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCC_CVC = new System.Windows.Forms.TextBox();
			this.c1Date = new C1.Win.C1Input.C1DateEdit();
			this.label33 = new System.Windows.Forms.Label();
			this.c1PaidBy = new C1.Win.C1List.C1Combo();
			this.lblPaidBy = new System.Windows.Forms.Label();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.txtCC_Auth = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtCC_Expiration = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtCC_Num = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtCC_Name = new System.Windows.Forms.TextBox();
			this.cmbCreditCard = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtCheckNumber = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbPaymentMethod = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.c1Amount = new C1.Win.C1Input.C1NumericEdit();
			this.txtCurrency = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.c1DepositAmount = new C1.Win.C1Input.C1NumericEdit();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdClose = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1PaidBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Amount)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1DepositAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			this.SuspendLayout();
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtCC_CVC);
			this.groupBox1.Controls.Add(this.c1Date);
			this.groupBox1.Controls.Add(this.label33);
			this.groupBox1.Controls.Add(this.c1PaidBy);
			this.groupBox1.Controls.Add(this.lblPaidBy);
			this.groupBox1.Controls.Add(this.cmdAdd);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.txtCC_Auth);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtCC_Expiration);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtCC_Num);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.txtCC_Name);
			this.groupBox1.Controls.Add(this.cmbCreditCard);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.txtCheckNumber);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cmbPaymentMethod);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.c1Amount);
			this.groupBox1.Controls.Add(this.txtCurrency);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(498, 204);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Add Deposit";
			this.label11.Location = new System.Drawing.Point(156, 108);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(68, 16);
			this.label11.TabIndex = 97;
			this.label11.Text = "More Info";
			this.txtCC_CVC.Location = new System.Drawing.Point(154, 124);
			this.txtCC_CVC.MaxLength = 5;
			this.txtCC_CVC.Name = "txtCC_CVC";
			this.txtCC_CVC.Size = new System.Drawing.Size(84, 21);
			this.txtCC_CVC.TabIndex = 28;
			this.c1Date.Calendar.DayNameLength = 1;
			this.c1Date.EmptyAsNull = true;
			this.c1Date.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Date.Location = new System.Drawing.Point(12, 168);
			this.c1Date.Name = "c1Date";
			this.c1Date.Size = new System.Drawing.Size(136, 21);
			this.c1Date.TabIndex = 32;
			this.c1Date.Tag = null;
			this.c1Date.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.label33.Location = new System.Drawing.Point(12, 152);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(124, 16);
			this.label33.TabIndex = 96;
			this.label33.Text = "Date";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1PaidBy.AddItemSeparator = ';';
			this.c1PaidBy.AllowColMove = false;
			this.c1PaidBy.AutoCompletion = true;
			this.c1PaidBy.AutoDropDown = true;
			this.c1PaidBy.Caption = "";
			this.c1PaidBy.CaptionHeight = 17;
			this.c1PaidBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1PaidBy.ColumnCaptionHeight = 17;
			this.c1PaidBy.ColumnFooterHeight = 17;
			this.c1PaidBy.ColumnHeaders = false;
			this.c1PaidBy.ContentHeight = 15;
			this.c1PaidBy.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1PaidBy.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1PaidBy.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1PaidBy.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1PaidBy.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1PaidBy.EditorHeight = 15;
			this.c1PaidBy.ExtendRightColumn = true;
			this.c1PaidBy.Images.Add(((System.Drawing.Image)(resources.GetObject("c1PaidBy.Images"))));
			this.c1PaidBy.ItemHeight = 15;
			this.c1PaidBy.Location = new System.Drawing.Point(156, 168);
			this.c1PaidBy.MatchEntryTimeout = ((System.Int64)(100));
			this.c1PaidBy.MaxDropDownItems = ((System.Int16)(5));
			this.c1PaidBy.MaxLength = 32767;
			this.c1PaidBy.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1PaidBy.Name = "c1PaidBy";
			this.c1PaidBy.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1PaidBy.Size = new System.Drawing.Size(249, 21);
			this.c1PaidBy.TabIndex = 33;
			this.c1PaidBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1PaidBy_KeyPress);
			this.c1PaidBy.PropBag = resources.GetString("c1PaidBy.PropBag");
			this.lblPaidBy.Location = new System.Drawing.Point(156, 152);
			this.lblPaidBy.Name = "lblPaidBy";
			this.lblPaidBy.Size = new System.Drawing.Size(136, 16);
			this.lblPaidBy.TabIndex = 34;
			this.lblPaidBy.Text = "Paid By";
			this.cmdAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdAdd.Location = new System.Drawing.Point(411, 166);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(75, 23);
			this.cmdAdd.TabIndex = 34;
			this.cmdAdd.Text = "&Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			this.label8.Location = new System.Drawing.Point(320, 108);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(128, 16);
			this.label8.TabIndex = 32;
			this.label8.Text = "CC Authoration Number";
			this.txtCC_Auth.Location = new System.Drawing.Point(320, 124);
			this.txtCC_Auth.MaxLength = 50;
			this.txtCC_Auth.Name = "txtCC_Auth";
			this.txtCC_Auth.Size = new System.Drawing.Size(165, 21);
			this.txtCC_Auth.TabIndex = 31;
			this.label7.Location = new System.Drawing.Point(244, 108);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(70, 16);
			this.label7.TabIndex = 30;
			this.label7.Text = "Expires";
			this.txtCC_Expiration.Location = new System.Drawing.Point(244, 124);
			this.txtCC_Expiration.MaxLength = 50;
			this.txtCC_Expiration.Name = "txtCC_Expiration";
			this.txtCC_Expiration.Size = new System.Drawing.Size(70, 21);
			this.txtCC_Expiration.TabIndex = 29;
			this.label5.Location = new System.Drawing.Point(12, 108);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(116, 16);
			this.label5.TabIndex = 28;
			this.label5.Text = "Credit Card (Last 4)";
			this.txtCC_Num.Location = new System.Drawing.Point(12, 124);
			this.txtCC_Num.MaxLength = 50;
			this.txtCC_Num.Name = "txtCC_Num";
			this.txtCC_Num.Size = new System.Drawing.Size(136, 21);
			this.txtCC_Num.TabIndex = 27;
			this.label4.Location = new System.Drawing.Point(320, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(116, 16);
			this.label4.TabIndex = 26;
			this.label4.Text = "Name on Credit Card";
			this.txtCC_Name.Location = new System.Drawing.Point(320, 80);
			this.txtCC_Name.MaxLength = 50;
			this.txtCC_Name.Name = "txtCC_Name";
			this.txtCC_Name.Size = new System.Drawing.Size(165, 21);
			this.txtCC_Name.TabIndex = 25;
			this.cmbCreditCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCreditCard.Location = new System.Drawing.Point(156, 80);
			this.cmbCreditCard.Name = "cmbCreditCard";
			this.cmbCreditCard.Size = new System.Drawing.Size(158, 21);
			this.cmbCreditCard.TabIndex = 23;
			this.label10.Location = new System.Drawing.Point(156, 64);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(124, 16);
			this.label10.TabIndex = 24;
			this.label10.Text = "Credit Card Type";
			this.label3.Location = new System.Drawing.Point(12, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 16);
			this.label3.TabIndex = 22;
			this.label3.Text = "Check Number";
			this.txtCheckNumber.Location = new System.Drawing.Point(12, 80);
			this.txtCheckNumber.MaxLength = 50;
			this.txtCheckNumber.Name = "txtCheckNumber";
			this.txtCheckNumber.Size = new System.Drawing.Size(136, 21);
			this.txtCheckNumber.TabIndex = 21;
			this.label2.Location = new System.Drawing.Point(320, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 16);
			this.label2.TabIndex = 20;
			this.label2.Text = "Payment Method";
			this.cmbPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaymentMethod.Items.AddRange(new object[] {
																  "Cash",
																  "Check",
																  "Credit Card",
																  "Other"});
			this.cmbPaymentMethod.Location = new System.Drawing.Point(320, 36);
			this.cmbPaymentMethod.Name = "cmbPaymentMethod";
			this.cmbPaymentMethod.Size = new System.Drawing.Size(165, 21);
			this.cmbPaymentMethod.TabIndex = 19;
			this.label1.Location = new System.Drawing.Point(156, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 16);
			this.label1.TabIndex = 18;
			this.label1.Text = "Currency";
			this.label6.Location = new System.Drawing.Point(12, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 16);
			this.label6.TabIndex = 16;
			this.label6.Text = "Amount to Add";
			this.c1Amount.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1Amount.Location = new System.Drawing.Point(12, 36);
			this.c1Amount.MaxLength = 50;
			this.c1Amount.Name = "c1Amount";
			this.c1Amount.Size = new System.Drawing.Size(136, 21);
			this.c1Amount.TabIndex = 15;
			this.c1Amount.Tag = null;
			this.c1Amount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txtCurrency.Location = new System.Drawing.Point(156, 36);
			this.txtCurrency.MaxLength = 50;
			this.txtCurrency.Name = "txtCurrency";
			this.txtCurrency.ReadOnly = true;
			this.txtCurrency.Size = new System.Drawing.Size(158, 21);
			this.txtCurrency.TabIndex = 35;
			this.txtCurrency.TabStop = false;
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.c1DepositAmount);
			this.groupBox2.Controls.Add(this.c1List);
			this.groupBox2.Controls.Add(this.cmdDelete);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(12, 224);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(498, 164);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "List of Deposits";
			this.label9.Location = new System.Drawing.Point(266, 128);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(92, 20);
			this.label9.TabIndex = 51;
			this.label9.Text = "Total Amount";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.c1DepositAmount.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1DepositAmount.Location = new System.Drawing.Point(362, 128);
			this.c1DepositAmount.MaxLength = 50;
			this.c1DepositAmount.Name = "c1DepositAmount";
			this.c1DepositAmount.ReadOnly = true;
			this.c1DepositAmount.Size = new System.Drawing.Size(124, 21);
			this.c1DepositAmount.TabIndex = 50;
			this.c1DepositAmount.Tag = null;
			this.c1DepositAmount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.c1List.AllowEditing = false;
			this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1List.ExtendLastCol = true;
			this.c1List.Location = new System.Drawing.Point(12, 24);
			this.c1List.Name = "c1List";
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.c1List.Size = new System.Drawing.Size(474, 96);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 49;
			this.c1List.Enter += new System.EventHandler(this.c1List_Enter);
			this.c1List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List_KeyDown);
			this.c1List.Leave += new System.EventHandler(this.c1List_Leave);
			this.cmdDelete.Enabled = false;
			this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdDelete.Location = new System.Drawing.Point(12, 128);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(80, 24);
			this.cmdDelete.TabIndex = 35;
			this.cmdDelete.Text = "Delete";
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdClose.Location = new System.Drawing.Point(430, 400);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(80, 24);
			this.cmdClose.TabIndex = 34;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(564, 436);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Deposits_Manage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Manage Deposits";
			this.Load += new System.EventHandler(this.Deposits_Manage_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1PaidBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Amount)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1DepositAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			this.ResumeLayout(false);

		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#region Database Handling etc.
		private void LoadInfo()
		{
			LoadListAndAmount();
		}

		/// <summary>
		/// Sets the wait or default cursor on this form and its MDI parent. Any exception, such as
		/// the one thrown when the form has no MDI parent, is swallowed, so the cursor change can
		/// silently affect only this form.
		/// </summary>
		private void SetCursorWait(bool Wait)
		{
			try
			{
				if(Wait)
				{
					this.Cursor				= System.Windows.Forms.Cursors.WaitCursor;
					this.MdiParent.Cursor	= System.Windows.Forms.Cursors.WaitCursor;
				}
				else
				{
					this.Cursor				= System.Windows.Forms.Cursors.Default;
					this.MdiParent.Cursor	= System.Windows.Forms.Cursors.Default;
				}
			}
			catch(Exception){}
		}

		/// <summary>
		/// Validates the inputs, saves a new deposit and refreshes the list. The checks run in
		/// order and the first failure sets the message. For example, method Check with an empty
		/// check number gives "Please enter a check number." even if the date is also empty.
		/// </summary>
		private void AddDeposit()
		{
			string strErr = "";
			if(((object)((C1.Win.C1Input.C1TextBox)c1Amount).Value).ToString() == "")
			{
				strErr = "Please enter a deposit amount.";
			}
			else if(Convert.ToDouble(((object)((C1.Win.C1Input.C1TextBox)c1Amount).Value).ToString()) == 0)
			{
				strErr = "Please enter a deposit amount.";
			}
			else if(cmbPaymentMethod.Text == "")
			{
				strErr = "Please select a payment method.";
			}
			else if(cmbPaymentMethod.Text == "Check" && txtCheckNumber.Text == "")
			{
				strErr = "Please enter a check number.";
			}
			else if(cmbPaymentMethod.Text == "Credit Card" && txtCC_Num.Text == "")
			{
				strErr = "Please enter all credit card related information.";
			}
			else if(((C1.Win.C1Input.C1TextBox)c1Date).ValueIsDbNull)
			{
				strErr = "Please enter a valid date.";
			}

			// Runs only when no earlier check failed and Paid By is shown. Typing is blocked, so
			// text comes only from the list or the prefill.
			if(strErr == "" && c1PaidBy.Visible == true && c1PaidBy.Text == "")
			{
				strErr = "Please select a valid \"Paid By\" customer name.";
			}

			if(strErr == "")
			{
				//Add Deposit
				//If not visible, try get it from the record's customer
				try
				{
					// Paid By is hidden for Counter_Sale and Repair_Order by the Load handler, so
					// the payer name is looked up from the record. Lookup failures are ignored,
					// and WhoPaidIt then keeps whatever text the combo had.
					if(c1PaidBy.Visible == false)
					{
						if(depSection == EBisLib.Records.Deposits.Deposit_Section.Counter_Sale)
						{
							c1PaidBy.Text = EBisLib.Records.OTC.OTC_Overview.GetCustomerName(mySettings.dbString, fID);
						}
							//Get billing customer
						else if(depSection == EBisLib.Records.Deposits.Deposit_Section.Repair_Order)
						{
							c1PaidBy.Text = EBisLib.Records.WO.Overview.GetBillingPrimaryCustomer(mySettings.dbString, fID);
						}
					}
				}
				catch(Exception){}

				SetCursorWait(true);

				EBisLib.Records.Deposits.Deposits m = new EBisLib.Records.Deposits.Deposits(mySettings.dbString, mySettings.strUserName, depSection);

				try
				{
					// AddNew must come before the field assignments. SaveInfo writes them all at
					// once.
					m.AddNew(depSection, fID);
					m.Amount				= Convert.ToDouble(((object)((C1.Win.C1Input.C1TextBox)c1Amount).Value).ToString());
					m.CheckNumber			= txtCheckNumber.Text;
					m.CreditCard_Authorization	= txtCC_Auth.Text;
					m.CreditCard_Expiration	= txtCC_Expiration.Text;
					m.CreditCard_Name		= txtCC_Name.Text;
					m.CreditCard_Number	= txtCC_Num.Text;
					m.CreditCard_Type		= cmbCreditCard.Text;
					m.CreditCard_CVC		= txtCC_CVC.Text;
					m.CurrencyType			= txtCurrency.Text;
					m.WhoPaidIt				= c1PaidBy.Text;
					m.DateAdded				= ((object)((C1.Win.C1Input.C1TextBox)c1Date).Value).ToString();

					// Maps the combo text to the payment type. "Other" and any unmatched text both
					// become Other.
					switch(cmbPaymentMethod.Text)
					{
						case "Cash":
							m.PaymentType		= EBisLib.Records.Deposits.Deposit_PaymentType.Cash;
							break;
						case "Credit Card":
							m.PaymentType		= EBisLib.Records.Deposits.Deposit_PaymentType.Credit_Card;
							break;
						case "Check":
							m.PaymentType		= EBisLib.Records.Deposits.Deposit_PaymentType.Check;
							break;
						default:
							m.PaymentType		= EBisLib.Records.Deposits.Deposit_PaymentType.Other;
							break;
					}

					m.SaveInfo();

					try
					{
						Updated_DepositAmount();
					}
					catch(NullReferenceException){}
					// Clearing comes before reloading because LoadListAndAmount refills the
					// read-only currency name that ClearFields may have cleared.
					ClearFields();
					LoadListAndAmount();

					c1Amount.Select();
				}

				catch(ApplicationException ex)
				{
					Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "2900", ex.StackTrace);
				}

				m.DisposeEverything();
				m = null;
			}
			else
			{
				MessageBox.Show(strErr, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			// Runs on both the success and the validation-failure paths, restoring the default
			// cursor.
			SetCursorWait(false);
		}

		/// <summary>
		/// Passes every control in the Add Deposit group to LockFields.ClearField. The grid and the
		/// total are outside that group and are not touched.
		/// </summary>
		private void ClearFields()
		{
			foreach(Control c in groupBox1.Controls)
			{
				ObreRa.Controls.LockFields.ClearField(c);
			}
		}

		private void DeleteDeposit()
		{
			// Row 0 is the grid's header row, so only a data row selection continues.
			if(c1List.RowSel > 0)
			{
				if(bDoNotAllowEdit == true)
				{
					return;
				}

				// Column 0 holds the deposit id, hidden by LoadListAndAmount. Only ids above 0
				// reach the confirmation, which defaults to No.
				long l = Convert.ToInt64(c1List.GetData(c1List.RowSel, 0));
				double d = Convert.ToDouble(c1List.GetData(c1List.RowSel, "Amount"));
				if(l > 0)
				{
					if(MessageBox.Show(this, "Are you sure you want to remove this deposit (" + string.Format("{0:C}", d) + ")?", "Remove Deposit?", 
						MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						//Delete selected row.
						try
						{
							EBisLib.Records.Deposits.Deposits m = new EBisLib.Records.Deposits.Deposits(mySettings.dbString, mySettings.strUserName, depSection);
							// The grid refresh and owner notification happen in
							// AfterDeleteDeposit, through this event. If the record is not found,
							// nothing is deleted and nothing is refreshed.
							m.DidDelete_Record += new EBisLib.Records.DidDeleteRecord(AfterDeleteDeposit);
							m.Load(l);
							if(m.DidFindRecord == true)
							{
								m.Delete();
							}

							// Removing with a new delegate works because delegates compare by
							// target and method.
							m.DidDelete_Record -= new EBisLib.Records.DidDeleteRecord(AfterDeleteDeposit);
							m.DisposeEverything();
							m = null;
						}
						catch(Exception ex)
						{
							// An empty message from the error lookup falls back to a generic text
							// that includes the exception message.
							string strErr = EBisLib.Messages.ErrorMessages.GetErrorMessage(ex.Message, true);
							if(strErr == "")
							{
								strErr = "The following error occurred when trying to delete a deposit:\r\n\r\n" + ex.Message;
							}
							MessageBox.Show(strErr);
						}
					}
				}
			}
		}

		private void AfterDeleteDeposit(bool b, long l)
		{
			LoadListAndAmount();
			try
			{
				Updated_DepositAmount();
			}
			catch(NullReferenceException){}
		}

		/// <summary>
		/// Rebinds the grid to the deposits of this section and id, lays out its columns, and sets
		/// the currency name, culture and total. Redraw is off while columns change, so the grid
		/// paints once. Column 2 is hidden for Counter_Sale and Repair_Order; other sections show
		/// it at width 150.
		/// </summary>
		private void LoadListAndAmount()
		{
			c1List.Redraw			= false;
			c1List.DataSource		= EBisLib.Records.Deposits.Deposits.ListDeposits(mySettings.dbString, depSection, fID);
			c1List.Cols[0].Visible	= false;
			c1List.Cols[0].Width	= 0;
			if(depSection == EBisLib.Records.Deposits.Deposit_Section.Counter_Sale || 
				depSection == EBisLib.Records.Deposits.Deposit_Section.Repair_Order)
			{
				c1List.Cols[2].Width		= 0;
				c1List.Cols[2].Visible		= false;
				c1List.Cols[1].Width		= 100;
				c1List.Cols[3].Width		= 100;
			}
			else
			{
				c1List.Cols[1].Width		= 80;
				c1List.Cols[2].Width		= 150;
				c1List.Cols[3].Width		= 70;
			}

			c1List.Cols[3].Format		= "n";
			c1List.Cols[3].TextAlign	= C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.ExtendLastCol		= true;
			c1List.Cols[4].Format		= "n";
			c1List.Cols[4].TextAlign	= C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Cols[4].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftTop;
			c1List.Redraw			= true;

			//Set the currency format
			int LCID = mySettings.DefaultLCID;
			txtCurrency.Text							= LanraRel.Config.Currency.GetCurrencyName_FromLCID(mySettings.dbString, LCID);
			((C1.Win.C1Input.C1TextBox)c1Amount).Culture			= mySettings.DefaultLCID;
			((C1.Win.C1Input.C1TextBox)c1DepositAmount).Culture		= mySettings.DefaultLCID;
			((C1.Win.C1Input.C1TextBox)c1DepositAmount).Value		= EBisLib.Records.Deposits.Deposits.GetTotalAmount(mySettings.dbString, depSection, fID);
		}
		#endregion

		/// <summary>
		/// Runs once the form is shown, after either constructor, so the section and lock flag are
		/// already set. It hides Paid By for sections where AddDeposit looks the payer up itself.
		/// </summary>
		private void Deposits_Manage_Load(object sender, System.EventArgs e)
		{
			if(depSection == EBisLib.Records.Deposits.Deposit_Section.Counter_Sale || 
				depSection == EBisLib.Records.Deposits.Deposit_Section.Repair_Order)
			{
				lblPaidBy.Enabled	= false;
				lblPaidBy.Visible	= false;
				c1PaidBy.Visible	= false;
				c1PaidBy.Enabled	= false;
			}

			cmbCreditCard.DataSource	= EBisLib.Records.VariousLists.CreditCards(mySettings.dbString);
			//I can get away with this, since I know this is our field. Normally, it would be an "id" field.
			cmbCreditCard.DisplayMember	= "cc_name";
			if(bDoNotAllowEdit == true)
			{
				cmdAdd.Enabled = false;
			}

			LoadInfo();
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			AddDeposit();
		}

		private void c1List_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key codes 8 and 46 are Backspace and Delete, which act like the Delete button.
			if(e.KeyValue == 8 || e.KeyValue == 46)
			{
				DeleteDeposit();
			}
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			DeleteDeposit();
		}

		/// <summary>
		/// Delete becomes enabled once the grid takes focus and stays enabled. The locked case is
		/// stopped inside DeleteDeposit instead.
		/// </summary>
		private void c1List_Enter(object sender, System.EventArgs e)
		{
			cmdDelete.Enabled = true;
		}

		private void c1List_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Marks every key press as handled, so the Paid By value can only be picked from the list
		/// or set in code.
		/// </summary>
		private void c1PaidBy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//Do not allow to type anything in
			e.Handled = true;
		}
	}
}
