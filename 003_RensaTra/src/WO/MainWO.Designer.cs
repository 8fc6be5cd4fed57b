/*
 * The controls of the main W/O screen: the order's header (number, customer, aircraft, status and
 * the order's commands), its items on the left, and the tabs of the item picked (the item itself
 * with its hour adjustment, its labor, parts and outside repairs).
 */
using System.Drawing;
using System.Windows.Forms;

namespace RensaTra.WO
{
	public partial class MainWO : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		private Panel pnlHeader;
		private Label lblNumber;
		private Label lblCustomer;
		private Label lblAircraft;
		private Label label1;
		private ComboBox cmbStatus;
		private Button cmdOptions;
		private Button cmdROInfo;
		private Button cmdSignoffs;
		private Button cmdInvoice;
		private Button cmdLogBook;
		private Button cmdConvertQuote;
		private ComboBox cmbReports;
		private Button cmdPreview;

		private C1.Win.C1FlexGrid.C1FlexGrid c1Items;
		private Button cmdAddItem;
		private Button cmdDeleteItem;
		private Button cmdMarkItems;
		private Button cmdUpcoming;
		private Button cmdAddLaborKit;
		private Button cmdItemNotes;

		private TabControl tabControl1;
		private TabPage tbSummary;
		private TabPage tbLabor;
		private TabPage tbParts;
		private TabPage tbOSR;
		private TabPage tbTools;
		private TabPage tbMedia;

		// item
		private Label label2;
		private TextBox txtDiscrep;
		private Label label3;
		private TextBox txtCAction;
		private Label label4;
		private ComboBox cmbItemStatus;
		private Label label5;
		private ComboBox cmbOwnerAuth;
		private Label label6;
		private ComboBox cmbBillingMethod;
		private CheckBox chkWarranty;
		private ComboBox cmbWarranty;
		private Label label7;
		private C1.Win.C1Input.C1NumericEdit c1EstHours;
		private Label label8;
		private C1.Win.C1Input.C1NumericEdit c1FlatRate;
		private GroupBox grpItemAdjust;
		private Label label9;
		private C1.Win.C1Input.C1NumericEdit c1AdjustHours;
		private Label label10;
		private ComboBox cmbReason;

		// labor
		private C1.Win.C1FlexGrid.C1FlexGrid c1Labor;
		private Label label11;
		private ComboBox cmbTech;
		private Label label12;
		private C1.Win.C1Input.C1NumericEdit c1LaborHours;
		private Label label13;
		private C1.Win.C1Input.C1NumericEdit c1LaborRate;
		private Button cmdAddLabor;
		private Button cmdDeleteLabor;
		private Button cmdStartTimer;
		private Button cmdStopTimer;

		// parts
		private C1.Win.C1FlexGrid.C1FlexGrid c1Parts;
		private Button cmdAddPart;
		private Button cmdEditPart;

		// outside repairs
		private C1.Win.C1FlexGrid.C1FlexGrid c1OSR;
		private Label label14;
		private ComboBox cmbVendor;
		private Label label15;
		private TextBox txtOSRDescrip;
		private Label label16;
		private C1.Win.C1Input.C1NumericEdit c1OSRLaborCharge;
		private Label label17;
		private C1.Win.C1Input.C1NumericEdit c1OSRPartsCharge;
		private Label label18;
		private C1.Win.C1Input.C1NumericEdit c1OSRCost;
		private Button cmdAddOSR;
		private Button cmdDeleteOSR;
		private Label label21;
		private TextBox txtOSRInvoice;

		// tools
		private C1.Win.C1FlexGrid.C1FlexGrid c1Tools;
		private Button cmdOpenTools;

		// pictures and files
		private Label label19;
		private C1.Win.C1FlexGrid.C1FlexGrid c1Pics;
		private Button cmdAddPicture;
		private Label label20;
		private C1.Win.C1FlexGrid.C1FlexGrid c1FilesList;
		private Button cmdAddFile;

		private StatusBar statusBar1;
		private StatusBarPanel status_Progress;
		private StatusBarPanel status_Info;

		private static Label NewLabel(string Text, int X, int Y)
		{
			Label l = new Label();
			l.Text = Text;
			l.Location = new Point(X, Y);
			l.AutoSize = true;
			return l;
		}

		private static Button NewButton(string Text, int X, int Y, int W)
		{
			Button b = new Button();
			b.Text = Text;
			b.Location = new Point(X, Y);
			b.Size = new Size(W, 24);
			return b;
		}

		private static C1.Win.C1Input.C1NumericEdit NewNumber(int X, int Y)
		{
			C1.Win.C1Input.C1NumericEdit n = new C1.Win.C1Input.C1NumericEdit();
			n.Location = new Point(X, Y);
			n.Size = new Size(100, 20);
			n.Value = 0;
			return n;
		}

		private static ComboBox NewCombo(int X, int Y, int W, bool DropDownList)
		{
			ComboBox c = new ComboBox();
			c.Location = new Point(X, Y);
			c.Size = new Size(W, 21);
			if (DropDownList) c.DropDownStyle = ComboBoxStyle.DropDownList;
			return c;
		}

		private static C1.Win.C1FlexGrid.C1FlexGrid NewGrid(int X, int Y, int W, int H)
		{
			C1.Win.C1FlexGrid.C1FlexGrid g = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(g)).BeginInit();
			g.Location = new Point(X, Y);
			g.Size = new Size(W, H);
			g.AllowEditing = false;
			g.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			g.ExtendLastCol = true;
			g.Cols.Fixed = 0;
			((System.ComponentModel.ISupportInitialize)(g)).EndInit();
			return g;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();

			// header
			this.pnlHeader = new Panel();
			this.pnlHeader.Dock = DockStyle.Top;
			this.pnlHeader.Height = 92;
			this.lblNumber = NewLabel("", 8, 8);
			this.lblNumber.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.lblCustomer = NewLabel("", 8, 36);
			this.lblAircraft = NewLabel("", 8, 58);
			this.label1 = NewLabel("Status", 420, 10);
			this.cmbStatus = NewCombo(470, 6, 150, true);
			this.cmdOptions = NewButton("Options", 630, 5, 80);
			this.cmdROInfo = NewButton("R/O Info", 715, 5, 80);
			this.cmdSignoffs = NewButton("Sign-offs", 800, 5, 80);
			this.cmdInvoice = NewButton("Invoice", 420, 34, 80);
			this.cmdLogBook = NewButton("Log Book", 505, 34, 80);
			this.cmdConvertQuote = NewButton("Make Work Order", 590, 34, 120);
			this.cmbReports = NewCombo(420, 64, 290, true);
			this.cmdPreview = NewButton("Preview", 715, 62, 80);
			this.cmdUpcoming = NewButton("Upcoming Maintenance", 715, 34, 165);
			this.pnlHeader.Controls.AddRange(new Control[] { lblNumber, lblCustomer, lblAircraft, label1, cmbStatus, cmdOptions, cmdROInfo, cmdSignoffs,
				cmdInvoice, cmdLogBook, cmdConvertQuote, cmbReports, cmdPreview, cmdUpcoming });

			// items
			this.c1Items = NewGrid(8, 100, 330, 470);
			this.c1Items.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdAddItem = NewButton("Add Item", 8, 576, 100);
			this.cmdAddItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdDeleteItem = NewButton("Delete Item", 114, 576, 100);
			this.cmdDeleteItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.cmdMarkItems = NewButton("Mark Items", 220, 576, 100);
			this.cmdMarkItems.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

			// tabs
			this.tabControl1 = new TabControl();
			this.tabControl1.Location = new Point(346, 100);
			this.tabControl1.Size = new Size(540, 500);
			this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbSummary = new TabPage("Item");
			this.tbLabor = new TabPage("Labor");
			this.tbParts = new TabPage("Parts");
			this.tbOSR = new TabPage("Outside Repair");
			this.tbTools = new TabPage("Tools");
			this.tbMedia = new TabPage("Pictures and Files");
			this.tabControl1.TabPages.AddRange(new TabPage[] { tbSummary, tbLabor, tbParts, tbOSR, tbTools, tbMedia });

			// item page
			this.label2 = NewLabel("Discrepancy", 8, 8);
			this.txtDiscrep = new TextBox();
			this.txtDiscrep.Multiline = true;
			this.txtDiscrep.ScrollBars = ScrollBars.Vertical;
			this.txtDiscrep.Location = new Point(8, 26);
			this.txtDiscrep.Size = new Size(510, 90);
			this.label3 = NewLabel("Corrective Action", 8, 122);
			this.txtCAction = new TextBox();
			this.txtCAction.Multiline = true;
			this.txtCAction.ScrollBars = ScrollBars.Vertical;
			this.txtCAction.Location = new Point(8, 140);
			this.txtCAction.Size = new Size(510, 90);
			this.label4 = NewLabel("Item Status", 8, 242);
			this.cmbItemStatus = NewCombo(120, 238, 150, true);
			this.label5 = NewLabel("Owner Auth.", 280, 242);
			this.cmbOwnerAuth = NewCombo(370, 238, 100, true);
			this.cmbOwnerAuth.Items.AddRange(new object[] { "Open", "Yes", "No" });
			this.label6 = NewLabel("Billing Method", 8, 272);
			this.cmbBillingMethod = NewCombo(120, 268, 150, true);
			this.cmbBillingMethod.Items.AddRange(new object[] { "Hourly", "Flat Rate", "No Charge" });
			this.chkWarranty = new CheckBox();
			this.chkWarranty.Text = "Warranty";
			this.chkWarranty.Location = new Point(280, 270);
			this.chkWarranty.AutoSize = true;
			this.cmbWarranty = NewCombo(370, 268, 148, true);
			this.label7 = NewLabel("Est. Hours", 8, 302);
			this.c1EstHours = NewNumber(120, 298);
			this.label8 = NewLabel("Flat Rate", 280, 302);
			this.c1FlatRate = NewNumber(370, 298);
			this.grpItemAdjust = new GroupBox();
			this.grpItemAdjust.Text = "Item Adjustment";
			this.grpItemAdjust.Location = new Point(8, 332);
			this.grpItemAdjust.Size = new Size(510, 60);
			this.label9 = NewLabel("Hours", 8, 26);
			this.c1AdjustHours = NewNumber(60, 22);
			this.label10 = NewLabel("Reason", 180, 26);
			this.cmbReason = NewCombo(236, 22, 260, false);
			this.grpItemAdjust.Controls.AddRange(new Control[] { label9, c1AdjustHours, label10, cmbReason });
			this.cmdAddLaborKit = NewButton("Add Labor Kit", 8, 400, 110);
			this.cmdItemNotes = NewButton("Item Notes", 124, 400, 100);
			this.tbSummary.Controls.AddRange(new Control[] { label2, txtDiscrep, label3, txtCAction, label4, cmbItemStatus, label5, cmbOwnerAuth,
				label6, cmbBillingMethod, chkWarranty, cmbWarranty, label7, c1EstHours, label8, c1FlatRate, grpItemAdjust, cmdAddLaborKit, cmdItemNotes });

			// labor page
			this.c1Labor = NewGrid(8, 8, 510, 300);
			this.label11 = NewLabel("Technician", 8, 320);
			this.cmbTech = NewCombo(90, 316, 160, true);
			this.label12 = NewLabel("Hours", 260, 320);
			this.c1LaborHours = NewNumber(306, 316);
			this.label13 = NewLabel("Rate", 8, 350);
			this.c1LaborRate = NewNumber(90, 346);
			this.cmdAddLabor = NewButton("Add Labor", 306, 344, 100);
			this.cmdDeleteLabor = NewButton("Remove", 412, 344, 100);
			this.cmdStartTimer = NewButton("Start Timer", 306, 374, 100);
			this.cmdStopTimer = NewButton("Stop Timer", 412, 374, 100);
			this.tbLabor.Controls.AddRange(new Control[] { c1Labor, label11, cmbTech, label12, c1LaborHours, label13, c1LaborRate, cmdAddLabor, cmdDeleteLabor, cmdStartTimer, cmdStopTimer });

			// parts page
			this.c1Parts = NewGrid(8, 8, 510, 340);
			this.cmdAddPart = NewButton("Add Part", 8, 356, 100);
			this.cmdEditPart = NewButton("Open Part", 114, 356, 100);
			this.tbParts.Controls.AddRange(new Control[] { c1Parts, cmdAddPart, cmdEditPart });

			// outside repair page
			this.c1OSR = NewGrid(8, 8, 510, 220);
			this.label14 = NewLabel("Vendor", 8, 240);
			this.cmbVendor = NewCombo(110, 236, 200, false);
			this.label21 = NewLabel("Invoice No.", 320, 240);
			this.txtOSRInvoice = new TextBox();
			this.txtOSRInvoice.Location = new Point(400, 236);
			this.txtOSRInvoice.Size = new Size(110, 20);
			this.label15 = NewLabel("Work Requested", 8, 270);
			this.txtOSRDescrip = new TextBox();
			this.txtOSRDescrip.Location = new Point(110, 266);
			this.txtOSRDescrip.Size = new Size(400, 20);
			this.label16 = NewLabel("Labor Charge", 8, 300);
			this.c1OSRLaborCharge = NewNumber(110, 296);
			this.label17 = NewLabel("Parts Charge", 230, 300);
			this.c1OSRPartsCharge = NewNumber(320, 296);
			this.label18 = NewLabel("Cost", 8, 330);
			this.c1OSRCost = NewNumber(110, 326);
			this.cmdAddOSR = NewButton("Add Outside Repair", 230, 324, 140);
			this.cmdDeleteOSR = NewButton("Remove", 376, 324, 100);
			this.tbOSR.Controls.AddRange(new Control[] { c1OSR, label14, cmbVendor, label15, txtOSRDescrip, label16, c1OSRLaborCharge, label17, c1OSRPartsCharge,
				label18, c1OSRCost, cmdAddOSR, cmdDeleteOSR, label21, txtOSRInvoice });

			// tools page
			this.c1Tools = NewGrid(8, 8, 510, 340);
			this.cmdOpenTools = NewButton("Open Tools", 8, 356, 100);
			this.tbTools.Controls.AddRange(new Control[] { c1Tools, cmdOpenTools });

			// pictures and files page
			this.label19 = NewLabel("Pictures", 8, 8);
			this.c1Pics = NewGrid(8, 26, 510, 150);
			this.cmdAddPicture = NewButton("Add Pictures", 8, 182, 100);
			this.label20 = NewLabel("Files", 8, 216);
			this.c1FilesList = NewGrid(8, 234, 510, 150);
			this.cmdAddFile = NewButton("Add Files", 8, 390, 100);
			this.tbMedia.Controls.AddRange(new Control[] { label19, c1Pics, cmdAddPicture, label20, c1FilesList, cmdAddFile });

			// status bar
			this.statusBar1 = new StatusBar();
			this.status_Progress = new StatusBarPanel();
			this.status_Info = new StatusBarPanel();
			this.status_Progress.AutoSize = StatusBarPanelAutoSize.Spring;
			this.status_Info.Width = 260;
			this.statusBar1.Panels.AddRange(new StatusBarPanel[] { status_Progress, status_Info });
			this.statusBar1.ShowPanels = true;

			this.ClientSize = new Size(894, 630);
			this.Controls.AddRange(new Control[] { tabControl1, c1Items, cmdAddItem, cmdDeleteItem, cmdMarkItems, pnlHeader, statusBar1 });
			this.Font = new Font("Tahoma", 8.25F);
			this.Name = "MainWO";
			this.Text = "Work Order";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainWO_Closing);
			this.Closed += new System.EventHandler(this.MainWO_Closed);
			this.ResumeLayout(false);
		}
	}
}
