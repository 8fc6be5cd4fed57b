using System.Windows.Forms;

namespace RensaTra.PO
{
    public partial class POMainScreen : Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POMainScreen));
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1NewPart = new C1.Win.C1Command.C1Command();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1Notes = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoVendor = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1CheckIn = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.c1Delete = new C1.Win.C1Command.C1Command();
            this.c1CommandLink32 = new C1.Win.C1Command.C1CommandLink();
            this.c1Approve = new C1.Win.C1Command.C1Command();
            this.c1CommandLink33 = new C1.Win.C1Command.C1CommandLink();
            this.c1Media = new C1.Win.C1Command.C1Command();
            this.c1CommandLink34 = new C1.Win.C1Command.C1CommandLink();
            this.c1Reminders = new C1.Win.C1Command.C1Command();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1Preview = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1Print = new C1.Win.C1Command.C1Command();
            this.c1CommandLink27 = new C1.Win.C1Command.C1CommandLink();
            this.c1Obbero = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink29 = new C1.Win.C1Command.C1CommandLink();
            this.c1SendOrder = new C1.Win.C1Command.C1Command();
            this.c1CommandLink22 = new C1.Win.C1Command.C1CommandLink();
            this.c1OrderInfo = new C1.Win.C1Command.C1Command();
            this.c1CommandLink26 = new C1.Win.C1Command.C1CommandLink();
            this.c1ObberoOrderStatus = new C1.Win.C1Command.C1Command();
            this.c1CommandLink28 = new C1.Win.C1Command.C1CommandLink();
            this.c1ShipInfo = new C1.Win.C1Command.C1Command();
            this.c1CommandLink24 = new C1.Win.C1Command.C1CommandLink();
            this.c1ViewASN = new C1.Win.C1Command.C1Command();
            this.c1PhoneNums = new System.Windows.Forms.ComboBox();
            this.txtPONum = new System.Windows.Forms.TextBox();
            this.lblOTCNum = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.lblChangeVendor = new System.Windows.Forms.Label();
            this.lblSelectShipTo = new System.Windows.Forms.Label();
            this.c1DateOrder = new C1.Win.C1Input.C1DateEdit();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.c1Terms = new C1.Win.C1List.C1Combo();
            this.cmbShipTo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblShipOther = new System.Windows.Forms.Label();
            this.txtShipOther = new System.Windows.Forms.TextBox();
            this.lblShipTo = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCreatedBy = new System.Windows.Forms.TextBox();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblEstArrival = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.c1EstArrival = new C1.Win.C1Input.C1DateEdit();
            this.c1Shipping = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.c1PartsSubtotal = new C1.Win.C1Input.C1NumericEdit();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdOptions = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.lblAboveList = new System.Windows.Forms.Label();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status_isDirty = new System.Windows.Forms.StatusBarPanel();
            this.status_Progress = new System.Windows.Forms.StatusBarPanel();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1Edit = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.c1Undo = new C1.Win.C1Command.C1Command();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.c1Cut = new C1.Win.C1Command.C1Command();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.c1Copy = new C1.Win.C1Command.C1Command();
            this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
            this.c1Paste = new C1.Win.C1Command.C1Command();
            this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
            this.c1SelectAll = new C1.Win.C1Command.C1Command();
            this.c1File = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink17 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink18 = new C1.Win.C1Command.C1CommandLink();
            this.c1Records = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink15 = new C1.Win.C1Command.C1CommandLink();
            this.c1ContextMenu1 = new C1.Win.C1Command.C1ContextMenu();
            this.c1CommandLink25 = new C1.Win.C1Command.C1CommandLink();
            this.c1ChangeDepart = new C1.Win.C1Command.C1Command();
            this.c1CommandLink20 = new C1.Win.C1Command.C1CommandLink();
            this.c1ExportXML = new C1.Win.C1Command.C1Command();
            this.c1CommandLink21 = new C1.Win.C1Command.C1CommandLink();
            this.c1MoveUnreceived = new C1.Win.C1Command.C1Command();
            this.c1CommandLink30 = new C1.Win.C1Command.C1CommandLink();
            this.c1ShippingReview = new C1.Win.C1Command.C1Command();
            this.c1CommandLink23 = new C1.Win.C1Command.C1CommandLink();
            this.c1UpdateItems = new C1.Win.C1Command.C1Command();
            this.c1CommandLink19 = new C1.Win.C1Command.C1CommandLink();
            this.c1ClearIntegration = new C1.Win.C1Command.C1Command();
            this.c1OrderStatus = new C1.Win.C1Command.C1Command();
            this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink31 = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Records = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink16 = new C1.Win.C1Command.C1CommandLink();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCurrency = new System.Windows.Forms.ComboBox();
            this.c1ShipMethod = new C1.Win.C1List.C1Combo();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTracking = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOnlineInfo = new System.Windows.Forms.Label();
            this.chkUseVendorShipTo = new System.Windows.Forms.CheckBox();
            this.txtRMA = new System.Windows.Forms.TextBox();
            this.lblRMA = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelPO_Top = new System.Windows.Forms.Panel();
            this.lblTrackingNumber = new System.Windows.Forms.Label();
            this.panelPO_Bottom = new System.Windows.Forms.Panel();
            this.panelAction = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdAction_Cancel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.c1List_Action = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.button_StatusNotes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Terms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EstArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Shipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PartsSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipMethod)).BeginInit();
            this.panelPO_Top.SuspendLayout();
            this.panelPO_Bottom.SuspendLayout();
            this.panelAction.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1List_Action)).BeginInit();
            this.SuspendLayout();
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.AccessibleName = "Tool Bar";
            this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.Flat;
            this.c1ToolBar1.CommandHolder = null;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink1,
            this.c1CommandLink7,
            this.c1CommandLink2,
            this.c1CommandLink3,
            this.c1CommandLink4,
            this.c1CommandLink32,
            this.c1CommandLink33,
            this.c1CommandLink34,
            this.c1CommandLink5,
            this.c1CommandLink6,
            this.c1CommandLink27});
            this.c1ToolBar1.Location = new System.Drawing.Point(4, 8);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(597, 28);
            this.c1ToolBar1.Text = "c1ToolBar1";
            this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink1.Command = this.c1NewPart;
            // 
            // c1NewPart
            // 
            this.c1NewPart.Name = "c1NewPart";
            this.c1NewPart.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.c1NewPart.Text = "New Part";
            this.c1NewPart.Click += new C1.Win.C1Command.ClickEventHandler(this.c1NewPart_Click);
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink7.Command = this.c1Notes;
            this.c1CommandLink7.SortOrder = 1;
            // 
            // c1Notes
            // 
            this.c1Notes.Name = "c1Notes";
            this.c1Notes.Text = "Notes";
            this.c1Notes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Notes_Click);
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink2.Command = this.c1GotoVendor;
            this.c1CommandLink2.SortOrder = 2;
            // 
            // c1GotoVendor
            // 
            this.c1GotoVendor.Name = "c1GotoVendor";
            this.c1GotoVendor.Text = "Go to Vendor";
            this.c1GotoVendor.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoVendor_Click);
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink3.Command = this.c1CheckIn;
            this.c1CommandLink3.Delimiter = true;
            this.c1CommandLink3.SortOrder = 3;
            // 
            // c1CheckIn
            // 
            this.c1CheckIn.Name = "c1CheckIn";
            this.c1CheckIn.Text = "Parts Arrived";
            this.c1CheckIn.Click += new C1.Win.C1Command.ClickEventHandler(this.c1CheckIn_Click);
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink4.Command = this.c1Delete;
            this.c1CommandLink4.SortOrder = 4;
            // 
            // c1Delete
            // 
            this.c1Delete.Enabled = false;
            this.c1Delete.Name = "c1Delete";
            this.c1Delete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.c1Delete.Text = "Delete";
            this.c1Delete.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Delete_Click);
            // 
            // c1CommandLink32
            // 
            this.c1CommandLink32.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink32.Command = this.c1Approve;
            this.c1CommandLink32.SortOrder = 5;
            this.c1CommandLink32.Text = "Approval";
            // 
            // c1Approve
            // 
            this.c1Approve.Name = "c1Approve";
            this.c1Approve.Text = "Approval";
            this.c1Approve.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Approve_Click);
            // 
            // c1CommandLink33
            // 
            this.c1CommandLink33.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink33.Command = this.c1Media;
            this.c1CommandLink33.Delimiter = true;
            this.c1CommandLink33.SortOrder = 6;
            // 
            // c1Media
            // 
            this.c1Media.Name = "c1Media";
            this.c1Media.Text = "Media";
            this.c1Media.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Media_Click);
            // 
            // c1CommandLink34
            // 
            this.c1CommandLink34.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink34.Command = this.c1Reminders;
            this.c1CommandLink34.SortOrder = 7;
            // 
            // c1Reminders
            // 
            this.c1Reminders.Name = "c1Reminders";
            this.c1Reminders.Text = "Reminders";
            this.c1Reminders.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Reminders_Click);
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink5.Command = this.c1Preview;
            this.c1CommandLink5.Delimiter = true;
            this.c1CommandLink5.SortOrder = 8;
            // 
            // c1Preview
            // 
            this.c1Preview.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Preview.Icon")));
            this.c1Preview.Name = "c1Preview";
            this.c1Preview.Text = "Preview";
            this.c1Preview.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Preview_Click);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink6.Command = this.c1Print;
            this.c1CommandLink6.SortOrder = 9;
            // 
            // c1Print
            // 
            this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
            this.c1Print.Name = "c1Print";
            this.c1Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.c1Print.Text = "Print";
            this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
            // 
            // c1CommandLink27
            // 
            this.c1CommandLink27.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink27.Command = this.c1Obbero;
            this.c1CommandLink27.Delimiter = true;
            this.c1CommandLink27.SortOrder = 10;
            // 
            // c1Obbero
            // 
            this.c1Obbero.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink29,
            this.c1CommandLink22,
            this.c1CommandLink26,
            this.c1CommandLink28,
            this.c1CommandLink24});
            this.c1Obbero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Obbero.Name = "c1Obbero";
            this.c1Obbero.Text = "Obbero";
            this.c1Obbero.Visible = false;
            this.c1Obbero.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink29
            // 
            this.c1CommandLink29.Command = this.c1SendOrder;
            // 
            // c1SendOrder
            // 
            this.c1SendOrder.Name = "c1SendOrder";
            this.c1SendOrder.Text = "Send Order";
            this.c1SendOrder.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SendOrder_Click);
            // 
            // c1CommandLink22
            // 
            this.c1CommandLink22.Command = this.c1OrderInfo;
            this.c1CommandLink22.Delimiter = true;
            this.c1CommandLink22.Text = "View Order Info";
            // 
            // c1OrderInfo
            // 
            this.c1OrderInfo.Name = "c1OrderInfo";
            this.c1OrderInfo.Text = "Order Info";
            this.c1OrderInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OrderInfo_Click);
            // 
            // c1CommandLink26
            // 
            this.c1CommandLink26.Command = this.c1ObberoOrderStatus;
            // 
            // c1ObberoOrderStatus
            // 
            this.c1ObberoOrderStatus.Name = "c1ObberoOrderStatus";
            this.c1ObberoOrderStatus.Text = "View Order Status";
            this.c1ObberoOrderStatus.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ObberoOrderStatus_Click);
            // 
            // c1CommandLink28
            // 
            this.c1CommandLink28.Command = this.c1ShipInfo;
            this.c1CommandLink28.Delimiter = true;
            this.c1CommandLink28.Text = "Download Advanced Shipping Info";
            // 
            // c1ShipInfo
            // 
            this.c1ShipInfo.Name = "c1ShipInfo";
            this.c1ShipInfo.Text = "Download Advanced Shiping Info";
            this.c1ShipInfo.Visible = false;
            this.c1ShipInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ShipInfo_Click);
            // 
            // c1CommandLink24
            // 
            this.c1CommandLink24.Command = this.c1ViewASN;
            // 
            // c1ViewASN
            // 
            this.c1ViewASN.Name = "c1ViewASN";
            this.c1ViewASN.Text = "View Advanced Shipping Info";
            this.c1ViewASN.Visible = false;
            this.c1ViewASN.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ViewASN_Click);
            // 
            // c1PhoneNums
            // 
            this.c1PhoneNums.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c1PhoneNums.Location = new System.Drawing.Point(460, 60);
            this.c1PhoneNums.Name = "c1PhoneNums";
            this.c1PhoneNums.Size = new System.Drawing.Size(148, 21);
            this.c1PhoneNums.TabIndex = 16;
            this.c1PhoneNums.TabStop = false;
            // 
            // txtPONum
            // 
            this.txtPONum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPONum.ForeColor = System.Drawing.Color.Black;
            this.txtPONum.Location = new System.Drawing.Point(4, 60);
            this.txtPONum.Name = "txtPONum";
            this.txtPONum.ReadOnly = true;
            this.txtPONum.Size = new System.Drawing.Size(144, 20);
            this.txtPONum.TabIndex = 9;
            this.txtPONum.TabStop = false;
            // 
            // lblOTCNum
            // 
            this.lblOTCNum.Location = new System.Drawing.Point(4, 44);
            this.lblOTCNum.Name = "lblOTCNum";
            this.lblOTCNum.Size = new System.Drawing.Size(48, 16);
            this.lblOTCNum.TabIndex = 8;
            this.lblOTCNum.Text = "P/O No.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(152, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 16);
            this.label2.TabIndex = 10;
            this.label2.Text = "Vendor";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(460, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Vendor Phone #";
            // 
            // txtVendor
            // 
            this.txtVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVendor.ForeColor = System.Drawing.Color.Red;
            this.txtVendor.Location = new System.Drawing.Point(152, 60);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.ReadOnly = true;
            this.txtVendor.Size = new System.Drawing.Size(300, 20);
            this.txtVendor.TabIndex = 11;
            this.txtVendor.TabStop = false;
            // 
            // lblChangeVendor
            // 
            this.lblChangeVendor.ForeColor = System.Drawing.Color.Red;
            this.lblChangeVendor.Location = new System.Drawing.Point(396, 44);
            this.lblChangeVendor.Name = "lblChangeVendor";
            this.lblChangeVendor.Size = new System.Drawing.Size(56, 16);
            this.lblChangeVendor.TabIndex = 106;
            this.lblChangeVendor.Text = "Change";
            this.lblChangeVendor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblChangeVendor.Click += new System.EventHandler(this.lblChangeVendor_Click);
            // 
            // lblSelectShipTo
            // 
            this.lblSelectShipTo.ForeColor = System.Drawing.Color.Red;
            this.lblSelectShipTo.Location = new System.Drawing.Point(320, 188);
            this.lblSelectShipTo.Name = "lblSelectShipTo";
            this.lblSelectShipTo.Size = new System.Drawing.Size(132, 16);
            this.lblSelectShipTo.TabIndex = 90;
            this.lblSelectShipTo.Text = "Select Customer Address";
            this.lblSelectShipTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSelectShipTo.Click += new System.EventHandler(this.lblSelectShipTo_Click);
            // 
            // c1DateOrder
            // 
            // 
            // c1DateOrder.Calendar
            // 
            this.c1DateOrder.Calendar.DayNameLength = 1;
            this.c1DateOrder.EmptyAsNull = true;
            this.c1DateOrder.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.c1DateOrder.Location = new System.Drawing.Point(4, 116);
            this.c1DateOrder.Name = "c1DateOrder";
            this.c1DateOrder.Size = new System.Drawing.Size(144, 21);
            this.c1DateOrder.TabIndex = 0;
            this.c1DateOrder.Tag = null;
            this.c1DateOrder.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            this.c1DateOrder.ValueChanged += new System.EventHandler(this.c1DateOrder_ValueChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Items.AddRange(new object[] {
            "Open",
            "Approval Needed",
            "Approved",
            "Ordered",
            "Received",
            "Processing",
            "Completed",
            "Return",
            "Void"});
            this.cmbStatus.Location = new System.Drawing.Point(460, 116);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(148, 21);
            this.cmbStatus.TabIndex = 3;
            this.cmbStatus.TabStop = false;
            this.cmbStatus.SelectedValueChanged += new System.EventHandler(this.cmbStatus_SelectedValueChanged);
            // 
            // c1Terms
            // 
            this.c1Terms.AddItemSeparator = ';';
            this.c1Terms.AllowColMove = false;
            this.c1Terms.AutoCompletion = true;
            this.c1Terms.AutoDropDown = true;
            this.c1Terms.Caption = "";
            this.c1Terms.CaptionHeight = 17;
            this.c1Terms.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Terms.ColumnCaptionHeight = 17;
            this.c1Terms.ColumnFooterHeight = 17;
            this.c1Terms.ColumnHeaders = false;
            this.c1Terms.ContentHeight = 15;
            this.c1Terms.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Terms.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Terms.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Terms.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1Terms.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Terms.EditorHeight = 15;
            this.c1Terms.ExtendRightColumn = true;
            this.c1Terms.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Terms.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Terms.Images"))));
            this.c1Terms.ItemHeight = 15;
            this.c1Terms.Location = new System.Drawing.Point(308, 116);
            this.c1Terms.MatchEntryTimeout = ((long)(100));
            this.c1Terms.MaxDropDownItems = ((short)(10));
            this.c1Terms.MaxLength = 32767;
            this.c1Terms.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Terms.Name = "c1Terms";
            this.c1Terms.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Terms.Size = new System.Drawing.Size(144, 21);
            this.c1Terms.TabIndex = 2;
            this.c1Terms.TextChanged += new System.EventHandler(this.c1Terms_TextChanged);
            this.c1Terms.Change += new C1.Win.C1List.ChangeEventHandler(this.c1Terms_Change);
            this.c1Terms.SelectedValueChanged += new System.EventHandler(this.c1Terms_SelectedValueChanged);
            this.c1Terms.PropBag = ((string)(resources.GetObject("c1Terms.PropBag")));
            // 
            // cmbShipTo
            // 
            this.cmbShipTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShipTo.Items.AddRange(new object[] {
            "Billing Address",
            "Shipping Address",
            "Other"});
            this.cmbShipTo.Location = new System.Drawing.Point(4, 204);
            this.cmbShipTo.Name = "cmbShipTo";
            this.cmbShipTo.Size = new System.Drawing.Size(144, 21);
            this.cmbShipTo.TabIndex = 8;
            this.cmbShipTo.SelectedValueChanged += new System.EventHandler(this.cmbShipTo_SelectedValueChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(308, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(112, 16);
            this.label17.TabIndex = 82;
            this.label17.Text = "Terms";
            // 
            // lblShipOther
            // 
            this.lblShipOther.Location = new System.Drawing.Point(152, 188);
            this.lblShipOther.Name = "lblShipOther";
            this.lblShipOther.Size = new System.Drawing.Size(152, 16);
            this.lblShipOther.TabIndex = 81;
            this.lblShipOther.Text = "Enter Full Address Info Here:";
            // 
            // txtShipOther
            // 
            this.txtShipOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShipOther.ForeColor = System.Drawing.Color.Black;
            this.txtShipOther.Location = new System.Drawing.Point(152, 204);
            this.txtShipOther.Multiline = true;
            this.txtShipOther.Name = "txtShipOther";
            this.txtShipOther.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtShipOther.Size = new System.Drawing.Size(300, 64);
            this.txtShipOther.TabIndex = 9;
            this.txtShipOther.TextChanged += new System.EventHandler(this.txtShipOther_TextChanged);
            // 
            // lblShipTo
            // 
            this.lblShipTo.Location = new System.Drawing.Point(4, 188);
            this.lblShipTo.Name = "lblShipTo";
            this.lblShipTo.Size = new System.Drawing.Size(112, 16);
            this.lblShipTo.TabIndex = 79;
            this.lblShipTo.Text = "Ship To";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(152, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 16);
            this.label11.TabIndex = 76;
            this.label11.Text = "Vendor Contact";
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.txtCreatedBy.Location = new System.Drawing.Point(4, 160);
            this.txtCreatedBy.MaxLength = 50;
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Size = new System.Drawing.Size(144, 20);
            this.txtCreatedBy.TabIndex = 4;
            this.txtCreatedBy.TextChanged += new System.EventHandler(this.txtCreatedBy_TextChanged);
            // 
            // txtContact
            // 
            this.txtContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContact.ForeColor = System.Drawing.Color.Black;
            this.txtContact.Location = new System.Drawing.Point(152, 160);
            this.txtContact.MaxLength = 50;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(148, 20);
            this.txtContact.TabIndex = 5;
            this.txtContact.TextChanged += new System.EventHandler(this.txtContact_TextChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 144);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 16);
            this.label12.TabIndex = 73;
            this.label12.Text = "Created By";
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(460, 100);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(75, 16);
            this.lblStatus.TabIndex = 72;
            this.lblStatus.Text = "P/O Status";
            this.lblStatus.Click += new System.EventHandler(this.lblStatus_Click);
            // 
            // lblEstArrival
            // 
            this.lblEstArrival.Location = new System.Drawing.Point(152, 100);
            this.lblEstArrival.Name = "lblEstArrival";
            this.lblEstArrival.Size = new System.Drawing.Size(144, 16);
            this.lblEstArrival.TabIndex = 70;
            this.lblEstArrival.Text = "Est. Arrival Date";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 16);
            this.label5.TabIndex = 68;
            this.label5.Text = "Date Order Placed";
            // 
            // c1EstArrival
            // 
            // 
            // c1EstArrival.Calendar
            // 
            this.c1EstArrival.Calendar.DayNameLength = 1;
            this.c1EstArrival.EmptyAsNull = true;
            this.c1EstArrival.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.c1EstArrival.Location = new System.Drawing.Point(152, 116);
            this.c1EstArrival.Name = "c1EstArrival";
            this.c1EstArrival.Size = new System.Drawing.Size(148, 21);
            this.c1EstArrival.TabIndex = 1;
            this.c1EstArrival.Tag = null;
            this.c1EstArrival.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            this.c1EstArrival.ValueChanged += new System.EventHandler(this.c1EstArrival_ValueChanged);
            // 
            // c1Shipping
            // 
            this.c1Shipping.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Shipping.Location = new System.Drawing.Point(308, 160);
            this.c1Shipping.Name = "c1Shipping";
            this.c1Shipping.Size = new System.Drawing.Size(144, 21);
            this.c1Shipping.TabIndex = 6;
            this.c1Shipping.Tag = null;
            this.c1Shipping.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Shipping.ValueChanged += new System.EventHandler(this.c1Shipping_ValueChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(308, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 16);
            this.label10.TabIndex = 92;
            this.label10.Text = "Total Shipping Cost";
            // 
            // c1PartsSubtotal
            // 
            this.c1PartsSubtotal.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1PartsSubtotal.Location = new System.Drawing.Point(492, 4);
            this.c1PartsSubtotal.Name = "c1PartsSubtotal";
            this.c1PartsSubtotal.ReadOnly = true;
            this.c1PartsSubtotal.Size = new System.Drawing.Size(120, 21);
            this.c1PartsSubtotal.TabIndex = 96;
            this.c1PartsSubtotal.TabStop = false;
            this.c1PartsSubtotal.Tag = null;
            this.c1PartsSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1PartsSubtotal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List.AutoResize = false;
            this.c1List.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.c1List.ExtendLastCol = true;
            this.c1List.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.c1List.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.c1List.Location = new System.Drawing.Point(12, 300);
            this.c1List.Name = "c1List";
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.c1List.Size = new System.Drawing.Size(608, 136);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 13;
            this.c1List.Click += new System.EventHandler(this.c1List_Click);
            this.c1List.Enter += new System.EventHandler(this.c1List_Enter);
            this.c1List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List_KeyDown);
            this.c1List.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1List_OwnerDrawCell);
            this.c1List.Leave += new System.EventHandler(this.c1List_Leave);
            this.c1List.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1List_BeforeEdit);
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            // 
            // cmdOptions
            // 
            this.cmdOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdOptions.Location = new System.Drawing.Point(4, 4);
            this.cmdOptions.Name = "cmdOptions";
            this.cmdOptions.Size = new System.Drawing.Size(96, 24);
            this.cmdOptions.TabIndex = 14;
            this.cmdOptions.Text = "Options";
            this.cmdOptions.Click += new System.EventHandler(this.cmdOptions_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(400, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.TabIndex = 97;
            this.label15.Text = "Total Amount";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAboveList
            // 
            this.lblAboveList.Location = new System.Drawing.Point(12, 280);
            this.lblAboveList.Name = "lblAboveList";
            this.lblAboveList.Size = new System.Drawing.Size(184, 16);
            this.lblAboveList.TabIndex = 95;
            this.lblAboveList.Text = "All Service Items on Purchase Order";
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 498);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.status_isDirty,
            this.status_Progress});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(978, 22);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 99;
            // 
            // status_isDirty
            // 
            this.status_isDirty.Name = "status_isDirty";
            this.status_isDirty.Width = 170;
            // 
            // status_Progress
            // 
            this.status_Progress.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.status_Progress.Name = "status_Progress";
            this.status_Progress.Width = 808;
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1NewPart);
            this.c1CommandHolder1.Commands.Add(this.c1GotoVendor);
            this.c1CommandHolder1.Commands.Add(this.c1CheckIn);
            this.c1CommandHolder1.Commands.Add(this.c1Delete);
            this.c1CommandHolder1.Commands.Add(this.c1Preview);
            this.c1CommandHolder1.Commands.Add(this.c1Print);
            this.c1CommandHolder1.Commands.Add(this.c1Notes);
            this.c1CommandHolder1.Commands.Add(this.c1Edit);
            this.c1CommandHolder1.Commands.Add(this.c1Cut);
            this.c1CommandHolder1.Commands.Add(this.c1Undo);
            this.c1CommandHolder1.Commands.Add(this.c1Copy);
            this.c1CommandHolder1.Commands.Add(this.c1Paste);
            this.c1CommandHolder1.Commands.Add(this.c1SelectAll);
            this.c1CommandHolder1.Commands.Add(this.c1File);
            this.c1CommandHolder1.Commands.Add(this.c1Records);
            this.c1CommandHolder1.Commands.Add(this.c1ContextMenu1);
            this.c1CommandHolder1.Commands.Add(this.c1ExportXML);
            this.c1CommandHolder1.Commands.Add(this.c1ClearIntegration);
            this.c1CommandHolder1.Commands.Add(this.c1MoveUnreceived);
            this.c1CommandHolder1.Commands.Add(this.c1SendOrder);
            this.c1CommandHolder1.Commands.Add(this.c1OrderStatus);
            this.c1CommandHolder1.Commands.Add(this.c1UpdateItems);
            this.c1CommandHolder1.Commands.Add(this.c1OrderInfo);
            this.c1CommandHolder1.Commands.Add(this.c1ShipInfo);
            this.c1CommandHolder1.Commands.Add(this.c1Obbero);
            this.c1CommandHolder1.Commands.Add(this.c1ViewASN);
            this.c1CommandHolder1.Commands.Add(this.c1ChangeDepart);
            this.c1CommandHolder1.Commands.Add(this.c1ShippingReview);
            this.c1CommandHolder1.Commands.Add(this.c1Approve);
            this.c1CommandHolder1.Commands.Add(this.c1ObberoOrderStatus);
            this.c1CommandHolder1.Commands.Add(this.c1Media);
            this.c1CommandHolder1.Commands.Add(this.c1Reminders);
            this.c1CommandHolder1.Owner = this;
            // 
            // c1Edit
            // 
            this.c1Edit.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink11,
            this.c1CommandLink10,
            this.c1CommandLink12,
            this.c1CommandLink13,
            this.c1CommandLink14});
            this.c1Edit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Edit.Name = "c1Edit";
            this.c1Edit.Text = "Edit";
            this.c1Edit.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink11
            // 
            this.c1CommandLink11.Command = this.c1Undo;
            this.c1CommandLink11.Text = "Undo All";
            // 
            // c1Undo
            // 
            this.c1Undo.Enabled = false;
            this.c1Undo.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Undo.Icon")));
            this.c1Undo.Name = "c1Undo";
            this.c1Undo.Text = "Undo All";
            this.c1Undo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Undo_Click);
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.Command = this.c1Cut;
            this.c1CommandLink10.Delimiter = true;
            // 
            // c1Cut
            // 
            this.c1Cut.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Cut.Icon")));
            this.c1Cut.Name = "c1Cut";
            this.c1Cut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.c1Cut.Text = "Cut";
            this.c1Cut.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Cut_Click);
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.Command = this.c1Copy;
            // 
            // c1Copy
            // 
            this.c1Copy.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Copy.Icon")));
            this.c1Copy.Name = "c1Copy";
            this.c1Copy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.c1Copy.Text = "Copy";
            this.c1Copy.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Copy_Click);
            // 
            // c1CommandLink13
            // 
            this.c1CommandLink13.Command = this.c1Paste;
            this.c1Paste.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Paste.Icon")));
            this.c1Paste.Name = "c1Paste";
            this.c1Paste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.c1Paste.Text = "Paste";
            this.c1Paste.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Paste_Click);
            // 
            // c1CommandLink14
            // 
            this.c1CommandLink14.Command = this.c1SelectAll;
            this.c1CommandLink14.Delimiter = true;
            this.c1SelectAll.Name = "c1SelectAll";
            this.c1SelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.c1SelectAll.Text = "Select All";
            this.c1SelectAll.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SelectAll_Click);
            // 
            // c1File
            // 
            this.c1File.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink17,
            this.c1CommandLink18});
            this.c1File.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1File.Name = "c1File";
            this.c1File.Text = "File";
            this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink17
            // 
            this.c1CommandLink17.Command = this.c1Preview;
            this.c1CommandLink17.MergeOrder = 40;
            this.c1CommandLink17.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink17.Text = "Print Pre&view";
            // 
            // c1CommandLink18
            // 
            this.c1CommandLink18.Command = this.c1Print;
            this.c1CommandLink18.MergeOrder = 41;
            this.c1CommandLink18.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // c1Records
            // 
            this.c1Records.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink8,
            this.c1CommandLink15});
            this.c1Records.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Records.Name = "c1Records";
            this.c1Records.Text = "Records";
            this.c1Records.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.Command = this.c1NewPart;
            // 
            // c1CommandLink15
            // 
            this.c1CommandLink15.Command = this.c1Delete;
            // 
            // c1ContextMenu1
            // 
            this.c1ContextMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink25,
            this.c1CommandLink20,
            this.c1CommandLink21,
            this.c1CommandLink30,
            this.c1CommandLink23,
            this.c1CommandLink19});
            this.c1ContextMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1ContextMenu1.Name = "c1ContextMenu1";
            this.c1ContextMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink25
            // 
            this.c1CommandLink25.Command = this.c1ChangeDepart;
            // 
            // c1ChangeDepart
            // 
            this.c1ChangeDepart.Name = "c1ChangeDepart";
            this.c1ChangeDepart.Text = "Change Department";
            this.c1ChangeDepart.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ChangeDepart_Click);
            // 
            // c1CommandLink20
            // 
            this.c1CommandLink20.Command = this.c1ExportXML;
            this.c1CommandLink20.SortOrder = 1;
            // 
            // c1ExportXML
            // 
            this.c1ExportXML.Name = "c1ExportXML";
            this.c1ExportXML.Text = "Export to XML";
            this.c1ExportXML.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ExportXML_Click);
            // 
            // c1CommandLink21
            // 
            this.c1CommandLink21.Command = this.c1MoveUnreceived;
            this.c1CommandLink21.SortOrder = 2;
            this.c1CommandLink21.Text = "Move Un-received";
            // 
            // c1MoveUnreceived
            // 
            this.c1MoveUnreceived.Name = "c1MoveUnreceived";
            this.c1MoveUnreceived.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftM;
            this.c1MoveUnreceived.Text = "Move Un-received";
            this.c1MoveUnreceived.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveUnreceived_Click);
            // 
            // c1CommandLink30
            // 
            this.c1CommandLink30.Command = this.c1ShippingReview;
            this.c1CommandLink30.SortOrder = 3;
            // 
            // c1ShippingReview
            // 
            this.c1ShippingReview.Name = "c1ShippingReview";
            this.c1ShippingReview.Text = "Review Costs and Shipping Fees";
            this.c1ShippingReview.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ShippingReview_Click);
            // 
            // c1CommandLink23
            // 
            this.c1CommandLink23.Command = this.c1UpdateItems;
            this.c1CommandLink23.SortOrder = 4;
            // 
            // c1UpdateItems
            // 
            this.c1UpdateItems.Name = "c1UpdateItems";
            this.c1UpdateItems.Text = "Update Items";
            this.c1UpdateItems.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpdateItems_Click);
            // 
            // c1CommandLink19
            // 
            this.c1CommandLink19.Command = this.c1ClearIntegration;
            this.c1CommandLink19.Delimiter = true;
            this.c1CommandLink19.SortOrder = 5;
            // 
            // c1ClearIntegration
            // 
            this.c1ClearIntegration.Name = "c1ClearIntegration";
            this.c1ClearIntegration.Text = "Clear Integration Log";
            this.c1ClearIntegration.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ClearIntegration_Click);
            // 
            // c1OrderStatus
            // 
            this.c1OrderStatus.Name = "c1OrderStatus";
            this.c1OrderStatus.Text = "Get Status of Order";
            // 
            // c1MainMenu1
            // 
            this.c1MainMenu1.AccessibleName = "Menu Bar";
            this.c1MainMenu1.CommandHolder = null;
            this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
            this.c1CommandLink9,
            this.c1CommandLink31,
            this.c1CL_Records,
            this.c1CommandLink16});
            this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
            this.c1MainMenu1.Name = "c1MainMenu1";
            this.c1MainMenu1.Size = new System.Drawing.Size(978, 21);
            this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.Command = this.c1File;
            this.c1CommandLink9.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink9.Text = "&File";
            // 
            // c1CommandLink31
            // 
            this.c1CommandLink31.Command = this.c1Edit;
            this.c1CommandLink31.MergeOrder = 10;
            this.c1CommandLink31.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // c1CL_Records
            // 
            this.c1CL_Records.Command = this.c1Records;
            this.c1CL_Records.MergeOrder = 50;
            this.c1CL_Records.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CL_Records.Text = "Records";
            // 
            // c1CommandLink16
            // 
            this.c1CommandLink16.MergeOrder = 57;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(460, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 103;
            this.label1.Text = "Currency";
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.Location = new System.Drawing.Point(460, 160);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(148, 21);
            this.cmbCurrency.TabIndex = 7;
            this.cmbCurrency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCurrency_KeyPress);
            this.cmbCurrency.SelectedValueChanged += new System.EventHandler(this.cmbCurrency_SelectedValueChanged);
            this.cmbCurrency.TextChanged += new System.EventHandler(this.cmbCurrency_TextChanged);
            // 
            // c1ShipMethod
            // 
            this.c1ShipMethod.AddItemSeparator = ';';
            this.c1ShipMethod.AllowColMove = false;
            this.c1ShipMethod.AutoCompletion = true;
            this.c1ShipMethod.AutoDropDown = true;
            this.c1ShipMethod.Caption = "";
            this.c1ShipMethod.CaptionHeight = 17;
            this.c1ShipMethod.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1ShipMethod.ColumnCaptionHeight = 17;
            this.c1ShipMethod.ColumnFooterHeight = 17;
            this.c1ShipMethod.ColumnHeaders = false;
            this.c1ShipMethod.ContentHeight = 15;
            this.c1ShipMethod.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1ShipMethod.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1ShipMethod.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1ShipMethod.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1ShipMethod.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1ShipMethod.EditorHeight = 15;
            this.c1ShipMethod.ExtendRightColumn = true;
            this.c1ShipMethod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1ShipMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("c1ShipMethod.Images"))));
            this.c1ShipMethod.ItemHeight = 15;
            this.c1ShipMethod.Location = new System.Drawing.Point(460, 204);
            this.c1ShipMethod.MatchEntryTimeout = ((long)(100));
            this.c1ShipMethod.MaxDropDownItems = ((short)(10));
            this.c1ShipMethod.MaxLength = 32767;
            this.c1ShipMethod.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1ShipMethod.Name = "c1ShipMethod";
            this.c1ShipMethod.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1ShipMethod.Size = new System.Drawing.Size(148, 21);
            this.c1ShipMethod.TabIndex = 10;
            this.c1ShipMethod.TextChanged += new System.EventHandler(this.c1ShipMethod_TextChanged);
            this.c1ShipMethod.Change += new C1.Win.C1List.ChangeEventHandler(this.c1ShipMethod_Change);
            this.c1ShipMethod.SelectedValueChanged += new System.EventHandler(this.c1ShipMethod_SelectedValueChanged);
            this.c1ShipMethod.PropBag = ((string)(resources.GetObject("c1ShipMethod.PropBag")));
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(460, 188);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 16);
            this.label7.TabIndex = 106;
            this.label7.Text = "Ship Method";
            // 
            // txtTracking
            // 
            this.txtTracking.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTracking.ForeColor = System.Drawing.Color.Black;
            this.txtTracking.Location = new System.Drawing.Point(460, 248);
            this.txtTracking.MaxLength = 50;
            this.txtTracking.Name = "txtTracking";
            this.txtTracking.Size = new System.Drawing.Size(148, 20);
            this.txtTracking.TabIndex = 12;
            this.txtTracking.TextChanged += new System.EventHandler(this.txtTracking_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(460, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 16);
            this.label4.TabIndex = 109;
            this.label4.Text = "Tracking Number";
            // 
            // lblOnlineInfo
            // 
            this.lblOnlineInfo.Location = new System.Drawing.Point(4, 36);
            this.lblOnlineInfo.Name = "lblOnlineInfo";
            this.lblOnlineInfo.Size = new System.Drawing.Size(608, 16);
            this.lblOnlineInfo.TabIndex = 112;
            // 
            // chkUseVendorShipTo
            // 
            this.chkUseVendorShipTo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseVendorShipTo.Location = new System.Drawing.Point(207, 5);
            this.chkUseVendorShipTo.Name = "chkUseVendorShipTo";
            this.chkUseVendorShipTo.Size = new System.Drawing.Size(172, 24);
            this.chkUseVendorShipTo.TabIndex = 115;
            this.chkUseVendorShipTo.TabStop = false;
            this.chkUseVendorShipTo.Text = "Use Vendor Ship-To Address";
            this.chkUseVendorShipTo.CheckedChanged += new System.EventHandler(this.chkUseVendorShipTo_CheckedChanged);
            // 
            // txtRMA
            // 
            this.txtRMA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMA.ForeColor = System.Drawing.Color.Black;
            this.txtRMA.Location = new System.Drawing.Point(4, 248);
            this.txtRMA.MaxLength = 50;
            this.txtRMA.Name = "txtRMA";
            this.txtRMA.Size = new System.Drawing.Size(144, 20);
            this.txtRMA.TabIndex = 11;
            this.txtRMA.TextChanged += new System.EventHandler(this.txtRMA_TextChanged);
            // 
            // lblRMA
            // 
            this.lblRMA.Location = new System.Drawing.Point(4, 232);
            this.lblRMA.Name = "lblRMA";
            this.lblRMA.Size = new System.Drawing.Size(112, 16);
            this.lblRMA.TabIndex = 119;
            this.lblRMA.Text = "RMA Number";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(4, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(608, 4);
            this.groupBox2.TabIndex = 122;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(196, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 4);
            this.groupBox1.TabIndex = 123;
            this.groupBox1.TabStop = false;
            // 
            // panelPO_Top
            // 
            this.panelPO_Top.Controls.Add(this.lblTrackingNumber);
            this.panelPO_Top.Controls.Add(this.txtRMA);
            this.panelPO_Top.Controls.Add(this.lblRMA);
            this.panelPO_Top.Controls.Add(this.c1PhoneNums);
            this.panelPO_Top.Controls.Add(this.txtPONum);
            this.panelPO_Top.Controls.Add(this.lblOTCNum);
            this.panelPO_Top.Controls.Add(this.label2);
            this.panelPO_Top.Controls.Add(this.label3);
            this.panelPO_Top.Controls.Add(this.txtVendor);
            this.panelPO_Top.Controls.Add(this.lblChangeVendor);
            this.panelPO_Top.Controls.Add(this.lblSelectShipTo);
            this.panelPO_Top.Controls.Add(this.c1DateOrder);
            this.panelPO_Top.Controls.Add(this.cmbStatus);
            this.panelPO_Top.Controls.Add(this.cmbCurrency);
            this.panelPO_Top.Controls.Add(this.c1ShipMethod);
            this.panelPO_Top.Controls.Add(this.label11);
            this.panelPO_Top.Controls.Add(this.txtCreatedBy);
            this.panelPO_Top.Controls.Add(this.label7);
            this.panelPO_Top.Controls.Add(this.txtTracking);
            this.panelPO_Top.Controls.Add(this.label17);
            this.panelPO_Top.Controls.Add(this.lblShipOther);
            this.panelPO_Top.Controls.Add(this.label4);
            this.panelPO_Top.Controls.Add(this.txtShipOther);
            this.panelPO_Top.Controls.Add(this.lblShipTo);
            this.panelPO_Top.Controls.Add(this.label12);
            this.panelPO_Top.Controls.Add(this.lblStatus);
            this.panelPO_Top.Controls.Add(this.lblEstArrival);
            this.panelPO_Top.Controls.Add(this.groupBox2);
            this.panelPO_Top.Controls.Add(this.label5);
            this.panelPO_Top.Controls.Add(this.c1EstArrival);
            this.panelPO_Top.Controls.Add(this.label1);
            this.panelPO_Top.Controls.Add(this.c1Shipping);
            this.panelPO_Top.Controls.Add(this.label10);
            this.panelPO_Top.Controls.Add(this.c1Terms);
            this.panelPO_Top.Controls.Add(this.cmbShipTo);
            this.panelPO_Top.Controls.Add(this.txtContact);
            this.panelPO_Top.Controls.Add(this.c1ToolBar1);
            this.panelPO_Top.Location = new System.Drawing.Point(8, 4);
            this.panelPO_Top.Name = "panelPO_Top";
            this.panelPO_Top.Size = new System.Drawing.Size(612, 272);
            this.panelPO_Top.TabIndex = 126;
            // 
            // lblTrackingNumber
            // 
            this.lblTrackingNumber.ForeColor = System.Drawing.Color.Red;
            this.lblTrackingNumber.Location = new System.Drawing.Point(564, 232);
            this.lblTrackingNumber.Name = "lblTrackingNumber";
            this.lblTrackingNumber.Size = new System.Drawing.Size(44, 16);
            this.lblTrackingNumber.TabIndex = 124;
            this.lblTrackingNumber.Text = "More...";
            this.lblTrackingNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTrackingNumber.Click += new System.EventHandler(this.lblTrackingNumber_Click);
            // 
            // panelPO_Bottom
            // 
            this.panelPO_Bottom.Controls.Add(this.button_StatusNotes);
            this.panelPO_Bottom.Controls.Add(this.lblOnlineInfo);
            this.panelPO_Bottom.Controls.Add(this.chkUseVendorShipTo);
            this.panelPO_Bottom.Controls.Add(this.c1PartsSubtotal);
            this.panelPO_Bottom.Controls.Add(this.cmdOptions);
            this.panelPO_Bottom.Controls.Add(this.label15);
            this.panelPO_Bottom.Location = new System.Drawing.Point(8, 440);
            this.panelPO_Bottom.Name = "panelPO_Bottom";
            this.panelPO_Bottom.Size = new System.Drawing.Size(612, 56);
            this.panelPO_Bottom.TabIndex = 127;
            // 
            // panelAction
            // 
            this.panelAction.BackColor = System.Drawing.Color.Cyan;
            this.panelAction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAction.Controls.Add(this.panel1);
            this.panelAction.Location = new System.Drawing.Point(660, 184);
            this.panelAction.Name = "panelAction";
            this.panelAction.Size = new System.Drawing.Size(496, 284);
            this.panelAction.TabIndex = 128;
            this.panelAction.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.cmdAction_Cancel);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.c1List_Action);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(476, 264);
            this.panel1.TabIndex = 18;
            // 
            // cmdAction_Cancel
            // 
            this.cmdAction_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAction_Cancel.Location = new System.Drawing.Point(372, 232);
            this.cmdAction_Cancel.Name = "cmdAction_Cancel";
            this.cmdAction_Cancel.Size = new System.Drawing.Size(96, 24);
            this.cmdAction_Cancel.TabIndex = 17;
            this.cmdAction_Cancel.Text = "Cancel";
            this.cmdAction_Cancel.Click += new System.EventHandler(this.cmdAction_Cancel_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 20);
            this.label6.TabIndex = 16;
            this.label6.Text = "Select Ordering Location...";
            // 
            // c1List_Action
            // 
            this.c1List_Action.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List_Action.AllowEditing = false;
            this.c1List_Action.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List_Action.AutoResize = false;
            this.c1List_Action.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1List_Action.AutoSearchDelay = 2D;
            this.c1List_Action.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1List_Action.ExtendLastCol = true;
            this.c1List_Action.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
            this.c1List_Action.Location = new System.Drawing.Point(8, 28);
            this.c1List_Action.Name = "c1List_Action";
            this.c1List_Action.Rows.Count = 5;
            this.c1List_Action.Rows.DefaultSize = 18;
            this.c1List_Action.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List_Action.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List_Action.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.c1List_Action.ShowCursor = true;
            this.c1List_Action.Size = new System.Drawing.Size(460, 196);
            this.c1List_Action.StyleInfo = resources.GetString("c1List_Action.StyleInfo");
            this.c1List_Action.TabIndex = 15;
            this.c1List_Action.Click += new System.EventHandler(this.c1List_Action_Click);
            this.c1List_Action.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_Action_AfterSort);
            this.c1List_Action.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1List_Action_BeforeSort);
            // 
            // button_StatusNotes
            // 
            this.button_StatusNotes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_StatusNotes.Location = new System.Drawing.Point(104, 4);
            this.button_StatusNotes.Name = "button_StatusNotes";
            this.button_StatusNotes.Size = new System.Drawing.Size(96, 24);
            this.button_StatusNotes.TabIndex = 15;
            this.button_StatusNotes.Text = "Status Notes";
            this.button_StatusNotes.Click += new System.EventHandler(this.button_StatusNotes_Click);
            // 
            // POMainScreen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(978, 520);
            this.Controls.Add(this.panelAction);
            this.Controls.Add(this.panelPO_Bottom);
            this.Controls.Add(this.panelPO_Top);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1List);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.lblAboveList);
            this.Controls.Add(this.c1MainMenu1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "POMainScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.POMainScreen_Load);
            this.Closed += new System.EventHandler(this.POMainScreen_Closed);
            this.Activated += new System.EventHandler(this.POMainScreen_Activated);
            this.Enter += new System.EventHandler(this.POMainScreen_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.POMainScreen_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POMainScreen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.c1DateOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Terms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1EstArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Shipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1PartsSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipMethod)).EndInit();
            this.panelPO_Top.ResumeLayout(false);
            this.panelPO_Top.PerformLayout();
            this.panelPO_Bottom.ResumeLayout(false);
            this.panelAction.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1List_Action)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
