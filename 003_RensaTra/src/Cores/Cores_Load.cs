/*
 * Presents a fixed cores menu dialog that raises events instead of acting on its own. Each list
 * button takes its tab's filter text and a status, then fires List_Cores or List_Cores_Number for
 * the owning code to handle. The new-core button fires Create_NewCore. On load, a background
 * thread fills the customer, vendor, OTC, work order and repair order pickers from Cores queries
 * using the shared Settings, while the part box is completed keystroke by keystroke from the DCG
 * collection passed in. The window position is read under the form name on load and written back
 * on closing.
 */
namespace RensaTra.Cores {
    using RensaTra.Controls;
    using RensaTra.Errors;

    using EBisLib.Records;
    using EBisLib.Records.Cores;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class Cores_Load : Form {

        #region Events
        /// <summary>
        /// Raised with no arguments. If nothing subscribes, the click does nothing, because the
        /// null event call is caught.
        /// </summary>
        public event CreateNewCore Create_NewCore;
        /// <summary>
        /// Raised for the All Cores, Vendors, Customer and Part Number tabs with a list type, a
        /// status and the tab's text. It is never raised with empty text unless the type is All.
        /// </summary>
        public event ListCores List_Cores;
        /// <summary>
        /// Raised for the OTC, W/O and R/O tabs with a destination, a status and the chosen number,
        /// and only when that number is non-empty.
        /// </summary>
        public event ListCores_Number List_Cores_Number;
        #endregion

        #region Private Variables
        Button cmdClose;
        Button cmdNewCore;
        private Container components;
        TabControl tabControl1;
        TabPage tbAllCores;
        TabPage tbPart;
        TabPage tbCustomer;
        TabPage tbVendor;
        TabPage tbOTC;
        TabPage tbWO;
        TabPage tbRO;

        Label label2;
        Label label5;
        Label label6;
        C1.Win.C1List.C1Combo c1cmb_Customer;
        C1.Win.C1List.C1Combo c1cmb_Vendor;
        ComboBox cmbPart;


        Button cmbAll_Open;
        Button cmdAll_Credited;
        Button cmdAll_Sent;
        Button cmdAll_All;
        Button cmdPart_All;
        Button cmdPart_Credited;
        Button cmdPart_Sent;
        Button cmdPart_Open;
        Button cmdCust_All;
        Button cmdCust_Credited;
        Button cmdCust_Sent;
        Button cmdCust_Open;
        Button cmdVendors_All;
        Button cmdVendors_Credited;
        Button cmdVendors_Sent;
        Button cmdVendors_Open;

        /// <summary>
        /// Collection given to the constructor as parts, used only as the completion source for
        /// cmbPart.
        /// </summary>
        DCG myObj_Coll;
        /// <summary>
        /// Supplies the connection string, user name, location, view-all flag and company to every
        /// query and to window-position storage.
        /// </summary>
        Settings mySettings;
        Label label1;
        C1.Win.C1List.C1Combo c1cmb_OTC;
        Button cmdOTC_All;
        Button cmdOTC_Credited;
        Button cmdOTC_Sent;
        Button cmdOTC_Open;
        Label label3;
        Button cmdWO_All;
        Button cmdWO_Credited;
        Button cmdWO_Sent;
        Button cmdWO_Open;
        C1.Win.C1List.C1Combo c1cmb_WO;
        Label label4;
        C1.Win.C1List.C1Combo c1cmb_RO;
        Button cmdRO_All;
        Button cmdRO_Credit;
        Button cmdRO_Sent;
        Button cmdRO_Open;
        Combo_Fillin myObjCombo = new Combo_Fillin();
        private Button cmdSummaryReport;
        /// <summary>
        /// Stays null until the Load handler starts it, and is aborted on closing if it is still
        /// running.
        /// </summary>
        Thread thrLists = null;
        #endregion

        #region Constructors
        public Cores_Load(Settings settings, DCG parts) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.mySettings = settings;
            myObj_Coll = parts;
            // With the scaling flag set, the form ends 16 pixels past the Close button. With the
            // designer values, 320 + 84 + 16 gives 420.
            if (mySettings.IsFunkyScaling) {
                this.Width = cmdClose.Left + cmdClose.Width + 16;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Releases the designer component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void Cores_Load_Load(object sender, System.EventArgs e) {
            // Starting the thread returns at once, so the position is restored without waiting for
            // the queries.
            Start_LoadLists();

            // Reads a stored position keyed by user name and this.Name. Element 0 is the left edge
            // and element 1 the top, matching what the Closing handler saves.
            int[] i = WindowSettings.GetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name);
            this.Left = i[0];
            this.Top = i[1];
        }
        private void Start_LoadLists() {
            thrLists = new Thread(LoadLists);
            thrLists.Name = "CoresLoad_Lists";
            thrLists.Start();
        }

        private void LoadLists() {
            try {
                // Assignments run in order. If a query throws, the pickers after it get no data
                // source and a single error message is shown.
                c1cmb_Customer.DataSource = EBisLib.Records.Cores.Cores.ListCustomers_ThatHaveCore(this.mySettings.dbString, this.mySettings.glb_LocNow, this.mySettings.glb_ViewAll);
                c1cmb_Vendor.DataSource = EBisLib.Records.Cores.Cores.ListVendors_ThatHaveCore(this.mySettings.dbString, this.mySettings.glb_LocNow, this.mySettings.glb_ViewAll);

                // With view-all set, OTC invoices are read with the connection string alone;
                // otherwise they are narrowed to the current location and company. The other
                // queries take the flag as an argument instead.
                if (mySettings.glb_ViewAll == true) {
                    c1cmb_OTC.DataSource = EBisLib.Records.Cores.Cores.ListCores_OTCInvoices(this.mySettings.dbString);
                } else {
                    c1cmb_OTC.DataSource = EBisLib.Records.Cores.Cores.ListCores_OTCInvoices(mySettings.dbString, mySettings.glb_LocNow, mySettings.UsingCompany);
                }

                c1cmb_WO.DataSource = EBisLib.Records.Cores.Cores.ListWorkOrders_ThatHaveCore(this.mySettings.dbString, this.mySettings.glb_LocNow, this.mySettings.glb_ViewAll);
                c1cmb_RO.DataSource = EBisLib.Records.Cores.Cores.ListRepairOrders_ThatHaveCore(this.mySettings.dbString, this.mySettings.glb_LocNow, this.mySettings.glb_ViewAll);
            } catch (Exception err) {
                ShowErrorMessage.ShowProperMessage(err.Message, "Error In Loading Cores Lists", err.StackTrace);
            }
        }

        private void Cores_Load_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            // The position is saved before the thread check, so it is stored even while the lists
            // are still loading.
            WindowSettings.SetWindowSettings(mySettings.dbString, mySettings.strUserName, this.Name, this.Left, this.Top);
            if (this.thrLists.IsAlive == true) {
                try {
                    // Abort can throw if the thread ends between the IsAlive check and this call,
                    // and any such exception is ignored.
                    thrLists.Abort();
                } catch (Exception) {
                    //Not Real Important If The Thread Closes On Its Own
                }
            }
        }

        /// <summary>
        /// Lays out seven 384 by 118 tabs, each with four buttons in a two-by-two grid: Open and
        /// Sent on top, Credited and All below. Every tab except All Cores also gets a label and a
        /// picker. All the Click, KeyPress, KeyDown, Load and Closing handlers are wired here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cores_Load));
            this.cmdNewCore = new Button();
            this.cmdClose = new Button();
            this.tabControl1 = new TabControl();
            this.tbAllCores = new TabPage();
            this.cmdAll_All = new Button();
            this.cmdAll_Credited = new Button();
            this.cmdAll_Sent = new Button();
            this.cmbAll_Open = new Button();
            this.tbVendor = new TabPage();
            this.label6 = new Label();
            this.c1cmb_Vendor = new C1.Win.C1List.C1Combo();
            this.cmdVendors_All = new Button();
            this.cmdVendors_Credited = new Button();
            this.cmdVendors_Sent = new Button();
            this.cmdVendors_Open = new Button();
            this.tbCustomer = new TabPage();
            this.label5 = new Label();
            this.c1cmb_Customer = new C1.Win.C1List.C1Combo();
            this.cmdCust_All = new Button();
            this.cmdCust_Credited = new Button();
            this.cmdCust_Sent = new Button();
            this.cmdCust_Open = new Button();
            this.tbPart = new TabPage();
            this.cmbPart = new ComboBox();
            this.label2 = new Label();
            this.cmdPart_All = new Button();
            this.cmdPart_Credited = new Button();
            this.cmdPart_Sent = new Button();
            this.cmdPart_Open = new Button();
            this.tbOTC = new TabPage();
            this.label1 = new Label();
            this.c1cmb_OTC = new C1.Win.C1List.C1Combo();
            this.cmdOTC_All = new Button();
            this.cmdOTC_Credited = new Button();
            this.cmdOTC_Sent = new Button();
            this.cmdOTC_Open = new Button();
            this.tbWO = new TabPage();
            this.label3 = new Label();
            this.c1cmb_WO = new C1.Win.C1List.C1Combo();
            this.cmdWO_All = new Button();
            this.cmdWO_Credited = new Button();
            this.cmdWO_Sent = new Button();
            this.cmdWO_Open = new Button();
            this.tbRO = new TabPage();
            this.label4 = new Label();
            this.c1cmb_RO = new C1.Win.C1List.C1Combo();
            this.cmdRO_All = new Button();
            this.cmdRO_Credit = new Button();
            this.cmdRO_Sent = new Button();
            this.cmdRO_Open = new Button();
            this.cmdSummaryReport = new Button();
            this.tabControl1.SuspendLayout();
            this.tbAllCores.SuspendLayout();
            this.tbVendor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_Vendor)).BeginInit();
            this.tbCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_Customer)).BeginInit();
            this.tbPart.SuspendLayout();
            this.tbOTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_OTC)).BeginInit();
            this.tbWO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_WO)).BeginInit();
            this.tbRO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_RO)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdNewCore
            // 
            this.cmdNewCore.FlatStyle = FlatStyle.System;
            this.cmdNewCore.Location = new Point(12, 12);
            this.cmdNewCore.Name = "cmdNewCore";
            this.cmdNewCore.Size = new Size(176, 23);
            this.cmdNewCore.TabIndex = 2;
            this.cmdNewCore.Text = "Create New Core Record";
            this.cmdNewCore.Click += new EventHandler(this.cmdNewCore_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = FlatStyle.System;
            this.cmdClose.Location = new Point(320, 204);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(84, 23);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbAllCores);
            this.tabControl1.Controls.Add(this.tbVendor);
            this.tabControl1.Controls.Add(this.tbCustomer);
            this.tabControl1.Controls.Add(this.tbPart);
            this.tabControl1.Controls.Add(this.tbOTC);
            this.tabControl1.Controls.Add(this.tbWO);
            this.tabControl1.Controls.Add(this.tbRO);
            this.tabControl1.Location = new Point(12, 48);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(392, 144);
            this.tabControl1.TabIndex = 7;
            // 
            // tbAllCores
            // 
            this.tbAllCores.Controls.Add(this.cmdAll_All);
            this.tbAllCores.Controls.Add(this.cmdAll_Credited);
            this.tbAllCores.Controls.Add(this.cmdAll_Sent);
            this.tbAllCores.Controls.Add(this.cmbAll_Open);
            this.tbAllCores.Location = new Point(4, 22);
            this.tbAllCores.Name = "tbAllCores";
            this.tbAllCores.Size = new Size(384, 118);
            this.tbAllCores.TabIndex = 0;
            this.tbAllCores.Text = "All Cores";
            // 
            // cmdAll_All
            // 
            this.cmdAll_All.FlatStyle = FlatStyle.System;
            this.cmdAll_All.Location = new Point(196, 40);
            this.cmdAll_All.Name = "cmdAll_All";
            this.cmdAll_All.Size = new Size(176, 23);
            this.cmdAll_All.TabIndex = 32;
            this.cmdAll_All.Text = "List All Cores";
            this.cmdAll_All.Click += new EventHandler(this.cmdAll_All_Click);
            // 
            // cmdAll_Credited
            // 
            this.cmdAll_Credited.FlatStyle = FlatStyle.System;
            this.cmdAll_Credited.Location = new Point(12, 40);
            this.cmdAll_Credited.Name = "cmdAll_Credited";
            this.cmdAll_Credited.Size = new Size(176, 23);
            this.cmdAll_Credited.TabIndex = 31;
            this.cmdAll_Credited.Text = "List Credited Cores";
            this.cmdAll_Credited.Click += new EventHandler(this.cmdAll_Credited_Click);
            // 
            // cmdAll_Sent
            // 
            this.cmdAll_Sent.FlatStyle = FlatStyle.System;
            this.cmdAll_Sent.Location = new Point(196, 12);
            this.cmdAll_Sent.Name = "cmdAll_Sent";
            this.cmdAll_Sent.Size = new Size(176, 23);
            this.cmdAll_Sent.TabIndex = 30;
            this.cmdAll_Sent.Text = "List Sent Cores";
            this.cmdAll_Sent.Click += new EventHandler(this.cmdAll_Sent_Click);
            // 
            // cmbAll_Open
            // 
            this.cmbAll_Open.FlatStyle = FlatStyle.System;
            this.cmbAll_Open.Location = new Point(12, 12);
            this.cmbAll_Open.Name = "cmbAll_Open";
            this.cmbAll_Open.Size = new Size(176, 23);
            this.cmbAll_Open.TabIndex = 29;
            this.cmbAll_Open.Text = "List Open Cores";
            this.cmbAll_Open.Click += new EventHandler(this.cmbAll_Open_Click);
            // 
            // tbVendor
            // 
            this.tbVendor.Controls.Add(this.label6);
            this.tbVendor.Controls.Add(this.c1cmb_Vendor);
            this.tbVendor.Controls.Add(this.cmdVendors_All);
            this.tbVendor.Controls.Add(this.cmdVendors_Credited);
            this.tbVendor.Controls.Add(this.cmdVendors_Sent);
            this.tbVendor.Controls.Add(this.cmdVendors_Open);
            this.tbVendor.Location = new Point(4, 22);
            this.tbVendor.Name = "tbVendor";
            this.tbVendor.Size = new Size(384, 118);
            this.tbVendor.TabIndex = 3;
            this.tbVendor.Text = "Vendors";
            // 
            // label6
            // 
            this.label6.Location = new Point(12, 8);
            this.label6.Name = "label6";
            this.label6.Size = new Size(192, 16);
            this.label6.TabIndex = 44;
            this.label6.Text = "Vendor";
            // 
            // c1cmb_Vendor
            // 
            this.c1cmb_Vendor.AddItemSeparator = ';';
            this.c1cmb_Vendor.AllowColMove = false;
            this.c1cmb_Vendor.AutoCompletion = true;
            this.c1cmb_Vendor.AutoDropDown = true;
            this.c1cmb_Vendor.Caption = "";
            this.c1cmb_Vendor.CaptionHeight = 17;
            this.c1cmb_Vendor.CharacterCasing = CharacterCasing.Normal;
            this.c1cmb_Vendor.ColumnCaptionHeight = 17;
            this.c1cmb_Vendor.ColumnFooterHeight = 17;
            this.c1cmb_Vendor.ColumnHeaders = false;
            this.c1cmb_Vendor.ContentHeight = 16;
            this.c1cmb_Vendor.Cursor = Cursors.Arrow;
            this.c1cmb_Vendor.DeadAreaBackColor = Color.Empty;
            this.c1cmb_Vendor.EditorBackColor = SystemColors.Window;
            this.c1cmb_Vendor.EditorFont = new Font("Tahoma", 8.25F);
            this.c1cmb_Vendor.EditorForeColor = SystemColors.WindowText;
            this.c1cmb_Vendor.EditorHeight = 16;
            this.c1cmb_Vendor.ExtendRightColumn = true;
            this.c1cmb_Vendor.Images.Add(((Image)(resources.GetObject("c1cmb_Vendor.Images"))));
            this.c1cmb_Vendor.ItemHeight = 15;
            this.c1cmb_Vendor.Location = new Point(12, 24);
            this.c1cmb_Vendor.MatchEntryTimeout = ((long)(100));
            this.c1cmb_Vendor.MaxDropDownItems = ((short)(5));
            this.c1cmb_Vendor.MaxLength = 32767;
            this.c1cmb_Vendor.MouseCursor = Cursors.Default;
            this.c1cmb_Vendor.Name = "c1cmb_Vendor";
            this.c1cmb_Vendor.RowSubDividerColor = Color.DarkGray;
            this.c1cmb_Vendor.Size = new Size(360, 22);
            this.c1cmb_Vendor.TabIndex = 43;
            this.c1cmb_Vendor.PropBag = resources.GetString("c1cmb_Vendor.PropBag");
            // 
            // cmdVendors_All
            // 
            this.cmdVendors_All.FlatStyle = FlatStyle.System;
            this.cmdVendors_All.Location = new Point(196, 84);
            this.cmdVendors_All.Name = "cmdVendors_All";
            this.cmdVendors_All.Size = new Size(176, 23);
            this.cmdVendors_All.TabIndex = 42;
            this.cmdVendors_All.Text = "List All Cores";
            this.cmdVendors_All.Click += new EventHandler(this.cmdVendors_All_Click);
            // 
            // cmdVendors_Credited
            // 
            this.cmdVendors_Credited.FlatStyle = FlatStyle.System;
            this.cmdVendors_Credited.Location = new Point(12, 84);
            this.cmdVendors_Credited.Name = "cmdVendors_Credited";
            this.cmdVendors_Credited.Size = new Size(176, 23);
            this.cmdVendors_Credited.TabIndex = 41;
            this.cmdVendors_Credited.Text = "List Credited Cores";
            this.cmdVendors_Credited.Click += new EventHandler(this.cmdVendors_Credited_Click);
            // 
            // cmdVendors_Sent
            // 
            this.cmdVendors_Sent.FlatStyle = FlatStyle.System;
            this.cmdVendors_Sent.Location = new Point(196, 56);
            this.cmdVendors_Sent.Name = "cmdVendors_Sent";
            this.cmdVendors_Sent.Size = new Size(176, 23);
            this.cmdVendors_Sent.TabIndex = 40;
            this.cmdVendors_Sent.Text = "List Sent Cores";
            this.cmdVendors_Sent.Click += new EventHandler(this.cmdVendors_Sent_Click);
            // 
            // cmdVendors_Open
            // 
            this.cmdVendors_Open.FlatStyle = FlatStyle.System;
            this.cmdVendors_Open.Location = new Point(12, 56);
            this.cmdVendors_Open.Name = "cmdVendors_Open";
            this.cmdVendors_Open.Size = new Size(176, 23);
            this.cmdVendors_Open.TabIndex = 39;
            this.cmdVendors_Open.Text = "List Open Cores";
            this.cmdVendors_Open.Click += new EventHandler(this.cmdVendors_Open_Click);
            // 
            // tbCustomer
            // 
            this.tbCustomer.Controls.Add(this.label5);
            this.tbCustomer.Controls.Add(this.c1cmb_Customer);
            this.tbCustomer.Controls.Add(this.cmdCust_All);
            this.tbCustomer.Controls.Add(this.cmdCust_Credited);
            this.tbCustomer.Controls.Add(this.cmdCust_Sent);
            this.tbCustomer.Controls.Add(this.cmdCust_Open);
            this.tbCustomer.Location = new Point(4, 22);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.Size = new Size(384, 118);
            this.tbCustomer.TabIndex = 2;
            this.tbCustomer.Text = "Customer";
            // 
            // label5
            // 
            this.label5.Location = new Point(12, 8);
            this.label5.Name = "label5";
            this.label5.Size = new Size(192, 16);
            this.label5.TabIndex = 44;
            this.label5.Text = "Customer Name";
            // 
            // c1cmb_Customer
            // 
            this.c1cmb_Customer.AddItemSeparator = ';';
            this.c1cmb_Customer.AllowColMove = false;
            this.c1cmb_Customer.AutoCompletion = true;
            this.c1cmb_Customer.AutoDropDown = true;
            this.c1cmb_Customer.Caption = "";
            this.c1cmb_Customer.CaptionHeight = 17;
            this.c1cmb_Customer.CharacterCasing = CharacterCasing.Normal;
            this.c1cmb_Customer.ColumnCaptionHeight = 17;
            this.c1cmb_Customer.ColumnFooterHeight = 17;
            this.c1cmb_Customer.ColumnHeaders = false;
            this.c1cmb_Customer.ContentHeight = 16;
            this.c1cmb_Customer.Cursor = Cursors.Arrow;
            this.c1cmb_Customer.DeadAreaBackColor = Color.Empty;
            this.c1cmb_Customer.EditorBackColor = SystemColors.Window;
            this.c1cmb_Customer.EditorFont = new Font("Tahoma", 8.25F);
            this.c1cmb_Customer.EditorForeColor = SystemColors.WindowText;
            this.c1cmb_Customer.EditorHeight = 16;
            this.c1cmb_Customer.ExtendRightColumn = true;
            this.c1cmb_Customer.Images.Add(((Image)(resources.GetObject("c1cmb_Customer.Images"))));
            this.c1cmb_Customer.ItemHeight = 15;
            this.c1cmb_Customer.Location = new Point(12, 24);
            this.c1cmb_Customer.MatchEntryTimeout = ((long)(100));
            this.c1cmb_Customer.MaxDropDownItems = ((short)(5));
            this.c1cmb_Customer.MaxLength = 32767;
            this.c1cmb_Customer.MouseCursor = Cursors.Default;
            this.c1cmb_Customer.Name = "c1cmb_Customer";
            this.c1cmb_Customer.RowSubDividerColor = Color.DarkGray;
            this.c1cmb_Customer.Size = new Size(360, 22);
            this.c1cmb_Customer.TabIndex = 43;
            this.c1cmb_Customer.PropBag = resources.GetString("c1cmb_Customer.PropBag");
            // 
            // cmdCust_All
            // 
            this.cmdCust_All.FlatStyle = FlatStyle.System;
            this.cmdCust_All.Location = new Point(196, 84);
            this.cmdCust_All.Name = "cmdCust_All";
            this.cmdCust_All.Size = new Size(176, 23);
            this.cmdCust_All.TabIndex = 42;
            this.cmdCust_All.Text = "List All Cores";
            this.cmdCust_All.Click += new EventHandler(this.cmdCust_All_Click);
            // 
            // cmdCust_Credited
            // 
            this.cmdCust_Credited.FlatStyle = FlatStyle.System;
            this.cmdCust_Credited.Location = new Point(12, 84);
            this.cmdCust_Credited.Name = "cmdCust_Credited";
            this.cmdCust_Credited.Size = new Size(176, 23);
            this.cmdCust_Credited.TabIndex = 41;
            this.cmdCust_Credited.Text = "List Credited Cores";
            this.cmdCust_Credited.Click += new EventHandler(this.cmdCust_Credited_Click);
            // 
            // cmdCust_Sent
            // 
            this.cmdCust_Sent.FlatStyle = FlatStyle.System;
            this.cmdCust_Sent.Location = new Point(196, 56);
            this.cmdCust_Sent.Name = "cmdCust_Sent";
            this.cmdCust_Sent.Size = new Size(176, 23);
            this.cmdCust_Sent.TabIndex = 40;
            this.cmdCust_Sent.Text = "List Sent Cores";
            this.cmdCust_Sent.Click += new EventHandler(this.cmdCust_Sent_Click);
            // 
            // cmdCust_Open
            // 
            this.cmdCust_Open.FlatStyle = FlatStyle.System;
            this.cmdCust_Open.Location = new Point(12, 56);
            this.cmdCust_Open.Name = "cmdCust_Open";
            this.cmdCust_Open.Size = new Size(176, 23);
            this.cmdCust_Open.TabIndex = 39;
            this.cmdCust_Open.Text = "List Open Cores";
            this.cmdCust_Open.Click += new EventHandler(this.cmdCust_Open_Click);
            // 
            // tbPart
            // 
            this.tbPart.Controls.Add(this.cmbPart);
            this.tbPart.Controls.Add(this.label2);
            this.tbPart.Controls.Add(this.cmdPart_All);
            this.tbPart.Controls.Add(this.cmdPart_Credited);
            this.tbPart.Controls.Add(this.cmdPart_Sent);
            this.tbPart.Controls.Add(this.cmdPart_Open);
            this.tbPart.Location = new Point(4, 22);
            this.tbPart.Name = "tbPart";
            this.tbPart.Size = new Size(384, 118);
            this.tbPart.TabIndex = 1;
            this.tbPart.Text = "Part Number";
            // 
            // cmbPart
            // 
            this.cmbPart.Location = new Point(12, 24);
            this.cmbPart.MaxDropDownItems = 30;
            this.cmbPart.Name = "cmbPart";
            this.cmbPart.Size = new Size(360, 21);
            this.cmbPart.TabIndex = 39;
            this.cmbPart.KeyPress += new KeyPressEventHandler(this.cmbPart_KeyPress);
            this.cmbPart.KeyDown += new KeyEventHandler(this.cmbPart_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new Point(12, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(192, 16);
            this.label2.TabIndex = 38;
            this.label2.Text = "Part Number";
            // 
            // cmdPart_All
            // 
            this.cmdPart_All.FlatStyle = FlatStyle.System;
            this.cmdPart_All.Location = new Point(196, 84);
            this.cmdPart_All.Name = "cmdPart_All";
            this.cmdPart_All.Size = new Size(176, 23);
            this.cmdPart_All.TabIndex = 36;
            this.cmdPart_All.Text = "List All Cores";
            this.cmdPart_All.Click += new EventHandler(this.cmdPart_All_Click);
            // 
            // cmdPart_Credited
            // 
            this.cmdPart_Credited.FlatStyle = FlatStyle.System;
            this.cmdPart_Credited.Location = new Point(12, 84);
            this.cmdPart_Credited.Name = "cmdPart_Credited";
            this.cmdPart_Credited.Size = new Size(176, 23);
            this.cmdPart_Credited.TabIndex = 35;
            this.cmdPart_Credited.Text = "List Credited Cores";
            this.cmdPart_Credited.Click += new EventHandler(this.cmdPart_Credited_Click);
            // 
            // cmdPart_Sent
            // 
            this.cmdPart_Sent.FlatStyle = FlatStyle.System;
            this.cmdPart_Sent.Location = new Point(196, 56);
            this.cmdPart_Sent.Name = "cmdPart_Sent";
            this.cmdPart_Sent.Size = new Size(176, 23);
            this.cmdPart_Sent.TabIndex = 34;
            this.cmdPart_Sent.Text = "List Sent Cores";
            this.cmdPart_Sent.Click += new EventHandler(this.cmdPart_Sent_Click);
            // 
            // cmdPart_Open
            // 
            this.cmdPart_Open.FlatStyle = FlatStyle.System;
            this.cmdPart_Open.Location = new Point(12, 56);
            this.cmdPart_Open.Name = "cmdPart_Open";
            this.cmdPart_Open.Size = new Size(176, 23);
            this.cmdPart_Open.TabIndex = 33;
            this.cmdPart_Open.Text = "List Open Cores";
            this.cmdPart_Open.Click += new EventHandler(this.cmdPart_Open_Click);
            // 
            // tbOTC
            // 
            this.tbOTC.Controls.Add(this.label1);
            this.tbOTC.Controls.Add(this.c1cmb_OTC);
            this.tbOTC.Controls.Add(this.cmdOTC_All);
            this.tbOTC.Controls.Add(this.cmdOTC_Credited);
            this.tbOTC.Controls.Add(this.cmdOTC_Sent);
            this.tbOTC.Controls.Add(this.cmdOTC_Open);
            this.tbOTC.Location = new Point(4, 22);
            this.tbOTC.Name = "tbOTC";
            this.tbOTC.Size = new Size(384, 118);
            this.tbOTC.TabIndex = 4;
            this.tbOTC.Text = "OTC";
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(192, 16);
            this.label1.TabIndex = 50;
            this.label1.Text = "List of OTC Invoices With Cores";
            // 
            // c1cmb_OTC
            // 
            this.c1cmb_OTC.AddItemSeparator = ';';
            this.c1cmb_OTC.AllowColMove = false;
            this.c1cmb_OTC.AutoCompletion = true;
            this.c1cmb_OTC.AutoDropDown = true;
            this.c1cmb_OTC.Caption = "";
            this.c1cmb_OTC.CaptionHeight = 17;
            this.c1cmb_OTC.CharacterCasing = CharacterCasing.Normal;
            this.c1cmb_OTC.ColumnCaptionHeight = 17;
            this.c1cmb_OTC.ColumnFooterHeight = 17;
            this.c1cmb_OTC.ColumnHeaders = false;
            this.c1cmb_OTC.ContentHeight = 16;
            this.c1cmb_OTC.Cursor = Cursors.Arrow;
            this.c1cmb_OTC.DeadAreaBackColor = Color.Empty;
            this.c1cmb_OTC.EditorBackColor = SystemColors.Window;
            this.c1cmb_OTC.EditorFont = new Font("Tahoma", 8.25F);
            this.c1cmb_OTC.EditorForeColor = SystemColors.WindowText;
            this.c1cmb_OTC.EditorHeight = 16;
            this.c1cmb_OTC.ExtendRightColumn = true;
            this.c1cmb_OTC.Images.Add(((Image)(resources.GetObject("c1cmb_OTC.Images"))));
            this.c1cmb_OTC.ItemHeight = 15;
            this.c1cmb_OTC.Location = new Point(12, 24);
            this.c1cmb_OTC.MatchEntryTimeout = ((long)(100));
            this.c1cmb_OTC.MaxDropDownItems = ((short)(5));
            this.c1cmb_OTC.MaxLength = 32767;
            this.c1cmb_OTC.MouseCursor = Cursors.Default;
            this.c1cmb_OTC.Name = "c1cmb_OTC";
            this.c1cmb_OTC.RowSubDividerColor = Color.DarkGray;
            this.c1cmb_OTC.Size = new Size(360, 22);
            this.c1cmb_OTC.TabIndex = 49;
            this.c1cmb_OTC.PropBag = resources.GetString("c1cmb_OTC.PropBag");
            // 
            // cmdOTC_All
            // 
            this.cmdOTC_All.FlatStyle = FlatStyle.System;
            this.cmdOTC_All.Location = new Point(196, 84);
            this.cmdOTC_All.Name = "cmdOTC_All";
            this.cmdOTC_All.Size = new Size(176, 23);
            this.cmdOTC_All.TabIndex = 48;
            this.cmdOTC_All.Text = "List All Cores";
            this.cmdOTC_All.Click += new EventHandler(this.cmdOTC_All_Click);
            // 
            // cmdOTC_Credited
            // 
            this.cmdOTC_Credited.FlatStyle = FlatStyle.System;
            this.cmdOTC_Credited.Location = new Point(12, 84);
            this.cmdOTC_Credited.Name = "cmdOTC_Credited";
            this.cmdOTC_Credited.Size = new Size(176, 23);
            this.cmdOTC_Credited.TabIndex = 47;
            this.cmdOTC_Credited.Text = "List Credited Cores";
            this.cmdOTC_Credited.Click += new EventHandler(this.cmdOTC_Credited_Click);
            // 
            // cmdOTC_Sent
            // 
            this.cmdOTC_Sent.FlatStyle = FlatStyle.System;
            this.cmdOTC_Sent.Location = new Point(196, 56);
            this.cmdOTC_Sent.Name = "cmdOTC_Sent";
            this.cmdOTC_Sent.Size = new Size(176, 23);
            this.cmdOTC_Sent.TabIndex = 46;
            this.cmdOTC_Sent.Text = "List Sent Cores";
            this.cmdOTC_Sent.Click += new EventHandler(this.cmdOTC_Sent_Click);
            // 
            // cmdOTC_Open
            // 
            this.cmdOTC_Open.FlatStyle = FlatStyle.System;
            this.cmdOTC_Open.Location = new Point(12, 56);
            this.cmdOTC_Open.Name = "cmdOTC_Open";
            this.cmdOTC_Open.Size = new Size(176, 23);
            this.cmdOTC_Open.TabIndex = 45;
            this.cmdOTC_Open.Text = "List Open Cores";
            this.cmdOTC_Open.Click += new EventHandler(this.cmdOTC_Open_Click);
            // 
            // tbWO
            // 
            this.tbWO.Controls.Add(this.label3);
            this.tbWO.Controls.Add(this.c1cmb_WO);
            this.tbWO.Controls.Add(this.cmdWO_All);
            this.tbWO.Controls.Add(this.cmdWO_Credited);
            this.tbWO.Controls.Add(this.cmdWO_Sent);
            this.tbWO.Controls.Add(this.cmdWO_Open);
            this.tbWO.Location = new Point(4, 22);
            this.tbWO.Name = "tbWO";
            this.tbWO.Size = new Size(384, 118);
            this.tbWO.TabIndex = 5;
            this.tbWO.Text = "W/O";
            // 
            // label3
            // 
            this.label3.Location = new Point(12, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(252, 16);
            this.label3.TabIndex = 56;
            this.label3.Text = "List of Work Orders With Cores";
            // 
            // c1cmb_WO
            // 
            this.c1cmb_WO.AddItemSeparator = ';';
            this.c1cmb_WO.AllowColMove = false;
            this.c1cmb_WO.AutoCompletion = true;
            this.c1cmb_WO.AutoDropDown = true;
            this.c1cmb_WO.Caption = "";
            this.c1cmb_WO.CaptionHeight = 17;
            this.c1cmb_WO.CharacterCasing = CharacterCasing.Normal;
            this.c1cmb_WO.ColumnCaptionHeight = 17;
            this.c1cmb_WO.ColumnFooterHeight = 17;
            this.c1cmb_WO.ColumnHeaders = false;
            this.c1cmb_WO.ContentHeight = 16;
            this.c1cmb_WO.Cursor = Cursors.Arrow;
            this.c1cmb_WO.DeadAreaBackColor = Color.Empty;
            this.c1cmb_WO.EditorBackColor = SystemColors.Window;
            this.c1cmb_WO.EditorFont = new Font("Tahoma", 8.25F);
            this.c1cmb_WO.EditorForeColor = SystemColors.WindowText;
            this.c1cmb_WO.EditorHeight = 16;
            this.c1cmb_WO.ExtendRightColumn = true;
            this.c1cmb_WO.Images.Add(((Image)(resources.GetObject("c1cmb_WO.Images"))));
            this.c1cmb_WO.ItemHeight = 15;
            this.c1cmb_WO.Location = new Point(12, 24);
            this.c1cmb_WO.MatchEntryTimeout = ((long)(100));
            this.c1cmb_WO.MaxDropDownItems = ((short)(5));
            this.c1cmb_WO.MaxLength = 32767;
            this.c1cmb_WO.MouseCursor = Cursors.Default;
            this.c1cmb_WO.Name = "c1cmb_WO";
            this.c1cmb_WO.RowSubDividerColor = Color.DarkGray;
            this.c1cmb_WO.Size = new Size(360, 22);
            this.c1cmb_WO.TabIndex = 0;
            this.c1cmb_WO.PropBag = resources.GetString("c1cmb_WO.PropBag");
            // 
            // cmdWO_All
            // 
            this.cmdWO_All.FlatStyle = FlatStyle.System;
            this.cmdWO_All.Location = new Point(196, 84);
            this.cmdWO_All.Name = "cmdWO_All";
            this.cmdWO_All.Size = new Size(176, 23);
            this.cmdWO_All.TabIndex = 4;
            this.cmdWO_All.Text = "List All Cores";
            this.cmdWO_All.Click += new EventHandler(this.cmdWO_All_Click);
            // 
            // cmdWO_Credited
            // 
            this.cmdWO_Credited.FlatStyle = FlatStyle.System;
            this.cmdWO_Credited.Location = new Point(12, 84);
            this.cmdWO_Credited.Name = "cmdWO_Credited";
            this.cmdWO_Credited.Size = new Size(176, 23);
            this.cmdWO_Credited.TabIndex = 3;
            this.cmdWO_Credited.Text = "List Credited Cores";
            this.cmdWO_Credited.Click += new EventHandler(this.cmdWO_Credited_Click);
            // 
            // cmdWO_Sent
            // 
            this.cmdWO_Sent.FlatStyle = FlatStyle.System;
            this.cmdWO_Sent.Location = new Point(196, 56);
            this.cmdWO_Sent.Name = "cmdWO_Sent";
            this.cmdWO_Sent.Size = new Size(176, 23);
            this.cmdWO_Sent.TabIndex = 2;
            this.cmdWO_Sent.Text = "List Sent Cores";
            this.cmdWO_Sent.Click += new EventHandler(this.cmdWO_Sent_Click);
            // 
            // cmdWO_Open
            // 
            this.cmdWO_Open.FlatStyle = FlatStyle.System;
            this.cmdWO_Open.Location = new Point(12, 56);
            this.cmdWO_Open.Name = "cmdWO_Open";
            this.cmdWO_Open.Size = new Size(176, 23);
            this.cmdWO_Open.TabIndex = 1;
            this.cmdWO_Open.Text = "List Open Cores";
            this.cmdWO_Open.Click += new EventHandler(this.cmdWO_Open_Click);
            // 
            // tbRO
            // 
            this.tbRO.Controls.Add(this.label4);
            this.tbRO.Controls.Add(this.c1cmb_RO);
            this.tbRO.Controls.Add(this.cmdRO_All);
            this.tbRO.Controls.Add(this.cmdRO_Credit);
            this.tbRO.Controls.Add(this.cmdRO_Sent);
            this.tbRO.Controls.Add(this.cmdRO_Open);
            this.tbRO.Location = new Point(4, 22);
            this.tbRO.Name = "tbRO";
            this.tbRO.Size = new Size(384, 118);
            this.tbRO.TabIndex = 6;
            this.tbRO.Text = "R/O";
            // 
            // label4
            // 
            this.label4.Location = new Point(12, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(252, 16);
            this.label4.TabIndex = 62;
            this.label4.Text = "List of Repair Orders With Cores";
            // 
            // c1cmb_RO
            // 
            this.c1cmb_RO.AddItemSeparator = ';';
            this.c1cmb_RO.AllowColMove = false;
            this.c1cmb_RO.AutoCompletion = true;
            this.c1cmb_RO.AutoDropDown = true;
            this.c1cmb_RO.Caption = "";
            this.c1cmb_RO.CaptionHeight = 17;
            this.c1cmb_RO.CharacterCasing = CharacterCasing.Normal;
            this.c1cmb_RO.ColumnCaptionHeight = 17;
            this.c1cmb_RO.ColumnFooterHeight = 17;
            this.c1cmb_RO.ColumnHeaders = false;
            this.c1cmb_RO.ContentHeight = 16;
            this.c1cmb_RO.Cursor = Cursors.Arrow;
            this.c1cmb_RO.DeadAreaBackColor = Color.Empty;
            this.c1cmb_RO.EditorBackColor = SystemColors.Window;
            this.c1cmb_RO.EditorFont = new Font("Tahoma", 8.25F);
            this.c1cmb_RO.EditorForeColor = SystemColors.WindowText;
            this.c1cmb_RO.EditorHeight = 16;
            this.c1cmb_RO.ExtendRightColumn = true;
            this.c1cmb_RO.Images.Add(((Image)(resources.GetObject("c1cmb_RO.Images"))));
            this.c1cmb_RO.ItemHeight = 15;
            this.c1cmb_RO.Location = new Point(12, 24);
            this.c1cmb_RO.MatchEntryTimeout = ((long)(100));
            this.c1cmb_RO.MaxDropDownItems = ((short)(5));
            this.c1cmb_RO.MaxLength = 32767;
            this.c1cmb_RO.MouseCursor = Cursors.Default;
            this.c1cmb_RO.Name = "c1cmb_RO";
            this.c1cmb_RO.RowSubDividerColor = Color.DarkGray;
            this.c1cmb_RO.Size = new Size(360, 22);
            this.c1cmb_RO.TabIndex = 0;
            this.c1cmb_RO.PropBag = resources.GetString("c1cmb_RO.PropBag");
            // 
            // cmdRO_All
            // 
            this.cmdRO_All.FlatStyle = FlatStyle.System;
            this.cmdRO_All.Location = new Point(196, 84);
            this.cmdRO_All.Name = "cmdRO_All";
            this.cmdRO_All.Size = new Size(176, 23);
            this.cmdRO_All.TabIndex = 4;
            this.cmdRO_All.Text = "List All Cores";
            this.cmdRO_All.Click += new EventHandler(this.cmdRO_All_Click);
            // 
            // cmdRO_Credit
            // 
            this.cmdRO_Credit.FlatStyle = FlatStyle.System;
            this.cmdRO_Credit.Location = new Point(12, 84);
            this.cmdRO_Credit.Name = "cmdRO_Credit";
            this.cmdRO_Credit.Size = new Size(176, 23);
            this.cmdRO_Credit.TabIndex = 3;
            this.cmdRO_Credit.Text = "List Credited Cores";
            this.cmdRO_Credit.Click += new EventHandler(this.cmdRO_Credit_Click);
            // 
            // cmdRO_Sent
            // 
            this.cmdRO_Sent.FlatStyle = FlatStyle.System;
            this.cmdRO_Sent.Location = new Point(196, 56);
            this.cmdRO_Sent.Name = "cmdRO_Sent";
            this.cmdRO_Sent.Size = new Size(176, 23);
            this.cmdRO_Sent.TabIndex = 2;
            this.cmdRO_Sent.Text = "List Sent Cores";
            this.cmdRO_Sent.Click += new EventHandler(this.cmdRO_Sent_Click);
            // 
            // cmdRO_Open
            // 
            this.cmdRO_Open.FlatStyle = FlatStyle.System;
            this.cmdRO_Open.Location = new Point(12, 56);
            this.cmdRO_Open.Name = "cmdRO_Open";
            this.cmdRO_Open.Size = new Size(176, 23);
            this.cmdRO_Open.TabIndex = 1;
            this.cmdRO_Open.Text = "List Open Cores";
            this.cmdRO_Open.Click += new EventHandler(this.cmdRO_Open_Click);
            // 
            // cmdSummaryReport
            // 
            this.cmdSummaryReport.FlatStyle = FlatStyle.System;
            this.cmdSummaryReport.Location = new Point(12, 204);
            this.cmdSummaryReport.Name = "cmdSummaryReport";
            this.cmdSummaryReport.Size = new Size(123, 23);
            this.cmdSummaryReport.TabIndex = 8;
            this.cmdSummaryReport.Text = "Summary Report";
            this.cmdSummaryReport.Click += new EventHandler(this.cmdSummaryReport_Click);
            // 
            // Cores_Load
            // 
            this.AutoScaleBaseSize = new Size(5, 14);
            this.ClientSize = new Size(418, 240);
            this.Controls.Add(this.cmdSummaryReport);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdNewCore);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cores_Load";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cores Menu";
            this.Load += new EventHandler(this.Cores_Load_Load);
            this.Closing += new CancelEventHandler(this.Cores_Load_Closing);
            this.tabControl1.ResumeLayout(false);
            this.tbAllCores.ResumeLayout(false);
            this.tbVendor.ResumeLayout(false);
            this.tbVendor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_Vendor)).EndInit();
            this.tbCustomer.ResumeLayout(false);
            this.tbCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_Customer)).EndInit();
            this.tbPart.ResumeLayout(false);
            this.tbOTC.ResumeLayout(false);
            this.tbOTC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_OTC)).EndInit();
            this.tbWO.ResumeLayout(false);
            this.tbWO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_WO)).EndInit();
            this.tbRO.ResumeLayout(false);
            this.tbRO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1cmb_RO)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Private Methods
        private void cmdNewCore_Click(object sender, System.EventArgs e) {
            this.CreateNewCore();
        }

        private void cmdClose_Click(object sender, System.EventArgs e) {
            // Closing runs the Closing handler, which saves the window position.
            this.Close();
        }

        private void cmbPart_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                // Enter with text present falls into this empty branch, so it never reaches the
                // completion helper. Enter with an empty box is passed on.
                if ((e.KeyChar == '\r') && (cmbPart.Text != "")) {
                } else if (e.KeyChar == 27) {
                    //Close Page
                    this.Close();
                } else {
                    // Any other key goes to the completion helper with the part collection. An
                    // ArgumentException from it is swallowed.
                    myObjCombo.KeyPress(cmbPart, myObj_Coll, e);
                }
            } catch (ArgumentException) {
            }
        }

        private void cmbAll_Open_Click(object sender, System.EventArgs e) {
            // The All tab always sends empty text, which ListCores accepts only for type All.
            this.ListCores(CoreList_Type.All, CoreList_Status.Open, "");
        }

        private void cmdAll_Sent_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.All, CoreList_Status.Sent, "");
        }

        private void cmdAll_Credited_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.All, CoreList_Status.Credited, "");
        }

        private void cmdAll_All_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.All, CoreList_Status.All, "");
        }

        private void cmdPart_Open_Click(object sender, System.EventArgs e) {
            // If the part box is empty, ListCores drops the request without any message.
            this.ListCores(CoreList_Type.PartNumber, CoreList_Status.Open, cmbPart.Text.ToString());
        }

        private void cmdPart_Sent_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.PartNumber, CoreList_Status.Sent, cmbPart.Text.ToString());
        }

        private void cmdPart_Credited_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.PartNumber, CoreList_Status.Credited, cmbPart.Text.ToString());
        }

        private void cmdPart_All_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.PartNumber, CoreList_Status.All, cmbPart.Text.ToString());
        }

        private void cmdVendors_Open_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.Vendor, CoreList_Status.Open, c1cmb_Vendor.Text);
        }

        private void cmdVendors_Sent_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.Vendor, CoreList_Status.Sent, c1cmb_Vendor.Text);
        }

        private void cmdVendors_Credited_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.Vendor, CoreList_Status.Credited, c1cmb_Vendor.Text);
        }

        private void cmdVendors_All_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.Vendor, CoreList_Status.All, c1cmb_Vendor.Text);
        }

        private void cmdCust_Open_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.CustomerName, CoreList_Status.Open, c1cmb_Customer.Text);
        }

        private void cmdCust_Sent_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.CustomerName, CoreList_Status.Sent, c1cmb_Customer.Text);
        }

        private void cmdCust_Credited_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.CustomerName, CoreList_Status.Credited, c1cmb_Customer.Text);
        }

        private void cmdCust_All_Click(object sender, System.EventArgs e) {
            this.ListCores(CoreList_Type.CustomerName, CoreList_Status.All, c1cmb_Customer.Text);
        }

        private void cmdOTC_Open_Click(object sender, System.EventArgs e) {
            // The OTC, W/O and R/O buttons pass the picker's displayed text as the number, and
            // ListCores_Number ignores the click when that text is empty.
            this.ListCores_Number(CoreDestination.OTC, CoreList_Status.Open, c1cmb_OTC.Text);
        }

        private void cmdOTC_Sent_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.OTC, CoreList_Status.Sent, c1cmb_OTC.Text);
        }

        private void cmdOTC_All_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.OTC, CoreList_Status.All, c1cmb_OTC.Text);
        }

        private void cmdOTC_Credited_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.OTC, CoreList_Status.Credited, c1cmb_OTC.Text);
        }

        private void cmdWO_Open_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.WorkOrder, CoreList_Status.Open, c1cmb_WO.Text);
        }

        private void cmdWO_Sent_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.WorkOrder, CoreList_Status.Sent, c1cmb_WO.Text);
        }

        private void cmdWO_Credited_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.WorkOrder, CoreList_Status.Credited, c1cmb_WO.Text);
        }

        private void cmdWO_All_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.WorkOrder, CoreList_Status.All, c1cmb_WO.Text);
        }

        private void cmdRO_Open_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.RepairOrder, CoreList_Status.Open, c1cmb_RO.Text);
        }

        private void cmdRO_Sent_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.RepairOrder, CoreList_Status.Sent, c1cmb_RO.Text);
        }

        private void cmdRO_Credit_Click(object sender, System.EventArgs e) {
            // The button named Credit still sends the Credited status.
            this.ListCores_Number(CoreDestination.RepairOrder, CoreList_Status.Credited, c1cmb_RO.Text);
        }

        private void cmdRO_All_Click(object sender, System.EventArgs e) {
            this.ListCores_Number(CoreDestination.RepairOrder, CoreList_Status.All, c1cmb_RO.Text);
        }

        private void CreateNewCore() {
            try {
                // Invoking with no subscriber throws NullReferenceException, which is caught so
                // the click has no effect.
                Create_NewCore.Invoke();
            } catch (NullReferenceException) { }
        }

        private void ListCores(CoreList_Type type, CoreList_Status status, string Field1) {
            bool proceed_Invoke = true;

            // Every filtered type needs text. For example, PartNumber with an empty string clears
            // the flag and no event fires, while All with an empty string proceeds.
            if ((type != CoreList_Type.All) && (Field1 == "")) { proceed_Invoke = false; }

            if (proceed_Invoke) {
                try {
                    List_Cores.Invoke(type, status, Field1);
                } catch (NullReferenceException) { }
            }
        }

        private void ListCores_Number(CoreDestination destination, CoreList_Status status, string Number) {
            // Only the exact empty string blocks the call, so whitespace-only text is sent
            // unchanged.
            if (Number != "") {
                try {
                    List_Cores_Number.Invoke(destination, status, Number);
                } catch (NullReferenceException) { }
            }
        }

        private void cmbPart_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // With Control held and key value 86, clipboard text replaces the whole box text
            // rather than being inserted at the caret. Marking the event handled stops the default
            // handling from also running.
            if ((e.KeyValue == 86) && (e.Control)) {
                IDataObject dataObject = Clipboard.GetDataObject();
                if (dataObject.GetDataPresent(DataFormats.Text)) {
                    this.cmbPart.Text = dataObject.GetData(DataFormats.Text).ToString();
                    e.Handled = true;
                }
            }
        }

        private void cmdSummaryReport_Click(object sender, EventArgs e) {
            // Opens the report modally with the same settings and disposes it once the dialog
            // closes.
            Cores_ReportSummary myForm = new Cores_ReportSummary(this.mySettings);
            myForm.ShowDialog();
            myForm.Dispose();
            myForm = null;
        }
        #endregion


    }
}
