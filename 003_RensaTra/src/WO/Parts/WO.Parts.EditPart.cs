/*
 * Lays out the part-editing window, with its toolbar and menus, two tabs of part fields and grids,
 * and a status bar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace RensaTra.WO.Parts
{
    public partial class EditPart : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout stays suspended and the C1 controls stay inside BeginInit/EndInit until all their
        /// properties and handlers are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditPart));
            this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
            this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoFirst = new C1.Win.C1Command.C1Command();
            this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoPrevious = new C1.Win.C1Command.C1Command();
            this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoNext = new C1.Win.C1Command.C1Command();
            this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoLast = new C1.Win.C1Command.C1Command();
            this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
            this.c1NewPart = new C1.Win.C1Command.C1Command();
            this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
            this.c1GotoMPart = new C1.Win.C1Command.C1Command();
            this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
            this.c1DeductStock = new C1.Win.C1Command.C1Command();
            this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
            this.c1UnreqParts = new C1.Win.C1Command.C1Command();
            this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
            this.c1Notes = new C1.Win.C1Command.C1Command();
            this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
            this.c1DeletePart = new C1.Win.C1Command.C1Command();
            this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
            this.c1Preview = new C1.Win.C1Command.C1Command();
            this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
            this.c1Print = new C1.Win.C1Command.C1Command();
            this.txtItemNum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPartNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblChangeItem = new System.Windows.Forms.Label();
            this.lblChangePartNumber = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbOverview = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.c1POsForPart = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblRequestStatus = new System.Windows.Forms.Label();
            this.cmbRequestStatus = new System.Windows.Forms.ComboBox();
            this.chkIsLoaner = new System.Windows.Forms.CheckBox();
            this.c1DateNeeded = new C1.Win.C1Input.C1DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdUseSuperseded = new System.Windows.Forms.Button();
            this.txtSuperseded = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.lblQtyUsedOverride = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.c1CoreCharge = new C1.Win.C1Input.C1NumericEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.c1TotalRetail = new C1.Win.C1Input.C1NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.c1ShipIn = new C1.Win.C1Input.C1NumericEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.c1ShipOut = new C1.Win.C1Input.C1NumericEdit();
            this.lblCost = new System.Windows.Forms.Label();
            this.c1Cost = new C1.Win.C1Input.C1NumericEdit();
            this.chkDiscount = new System.Windows.Forms.CheckBox();
            this.c1Discount = new C1.Win.C1Input.C1NumericEdit();
            this.lblRetail = new System.Windows.Forms.Label();
            this.c1Retail = new C1.Win.C1Input.C1NumericEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.c1MPartsRetail = new C1.Win.C1Input.C1NumericEdit();
            this.txtQtyStock = new System.Windows.Forms.TextBox();
            this.lblAllQty = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.c1QtyUsed = new C1.Win.C1Input.C1NumericEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.c1QtyNeed = new C1.Win.C1Input.C1NumericEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDescrip = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSerial_New = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSerial_Old = new System.Windows.Forms.TextBox();
            this.txtCondition = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPartInMParts = new System.Windows.Forms.Label();
            this.chkTaxable = new System.Windows.Forms.CheckBox();
            this.chkUseKitPrice = new System.Windows.Forms.CheckBox();
            this.tbInspectInfo = new System.Windows.Forms.TabPage();
            this.lblPullInfo = new System.Windows.Forms.Label();
            this.inspectionInfo1 = new BriroVia.Parts.InspectionInfo();
            this.c1InspectList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdExpandKit = new System.Windows.Forms.Button();
            this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
            this.c1Command1 = new C1.Win.C1Command.C1Command();
            this.c1File = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink15 = new C1.Win.C1Command.C1CommandLink();
            this.c1Edit = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink16 = new C1.Win.C1Command.C1CommandLink();
            this.c1Undo = new C1.Win.C1Command.C1Command();
            this.c1CommandLink17 = new C1.Win.C1Command.C1CommandLink();
            this.c1Cut = new C1.Win.C1Command.C1Command();
            this.c1CommandLink19 = new C1.Win.C1Command.C1CommandLink();
            this.c1Copy = new C1.Win.C1Command.C1Command();
            this.c1CommandLink20 = new C1.Win.C1Command.C1CommandLink();
            this.c1Paste = new C1.Win.C1Command.C1Command();
            this.c1CommandLink21 = new C1.Win.C1Command.C1CommandLink();
            this.c1SelectAll = new C1.Win.C1Command.C1Command();
            this.c1Records = new C1.Win.C1Command.C1CommandMenu();
            this.c1CommandLink22 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink23 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink24 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink25 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink26 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink27 = new C1.Win.C1Command.C1CommandLink();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.status_isDirty = new System.Windows.Forms.StatusBarPanel();
            this.status_Progress = new System.Windows.Forms.StatusBarPanel();
            this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
            this.c1CommandLink31 = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
            this.c1CL_Records = new C1.Win.C1Command.C1CommandLink();
            this.c1CommandLink18 = new C1.Win.C1Command.C1CommandLink();
            this.cmdPull = new System.Windows.Forms.Button();
            this.cmdMakeTaxable = new System.Windows.Forms.Button();
            this.txtManNum = new System.Windows.Forms.TextBox();
            this.lblManNum = new System.Windows.Forms.Label();
            this.lblRejectedWarrPart = new System.Windows.Forms.Label();
            this.cmdWarrNotes = new System.Windows.Forms.Button();
            this.cmdGotoCore = new System.Windows.Forms.Button();
            this.lblAddedBy = new System.Windows.Forms.Label();
            this.lblOriginalPN = new System.Windows.Forms.Label();
            this.lblAlts = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tbOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1POsForPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateNeeded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CoreCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TotalRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Cost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Retail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MPartsRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1QtyUsed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1QtyNeed)).BeginInit();
            this.tbInspectInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1InspectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
            this.SuspendLayout();
            // 
            // c1ToolBar1
            // 
            this.c1ToolBar1.AccessibleName = "Tool Bar";
            this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.InsetBevel;
            this.c1ToolBar1.CommandHolder = null;
            this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
                                                      this.c1CommandLink1,
                                                      this.c1CommandLink8,
                                                      this.c1CommandLink3,
                                                      this.c1CommandLink10,
                                                      this.c1CommandLink11,
                                                      this.c1CommandLink13,
                                                      this.c1CommandLink2,
                                                      this.c1CommandLink6,
                                                      this.c1CommandLink12,
                                                      this.c1CommandLink14,
                                                      this.c1CommandLink4,
                                                      this.c1CommandLink5});
            this.c1ToolBar1.Location = new System.Drawing.Point(12, 12);
            this.c1ToolBar1.Movable = false;
            this.c1ToolBar1.Name = "c1ToolBar1";
            this.c1ToolBar1.Size = new System.Drawing.Size(594, 28);
            this.c1ToolBar1.Text = "c1ToolBar1";
            this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003Blue;
            this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003Blue;
            // 
            // c1CommandLink1
            // 
            this.c1CommandLink1.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink1.Command = this.c1GotoFirst;
            this.c1CommandLink1.Text = "<<";
            // 
            // c1GotoFirst
            // 
            this.c1GotoFirst.Name = "c1GotoFirst";
            this.c1GotoFirst.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
            this.c1GotoFirst.Text = "Go to First Part";
            this.c1GotoFirst.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoFirst_Click);
            // 
            // c1CommandLink8
            // 
            this.c1CommandLink8.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink8.Command = this.c1GotoPrevious;
            this.c1CommandLink8.Text = "<";
            // 
            // c1GotoPrevious
            // 
            this.c1GotoPrevious.Name = "c1GotoPrevious";
            this.c1GotoPrevious.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            this.c1GotoPrevious.Text = "Go to Previous Part";
            this.c1GotoPrevious.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoPrevious_Click);
            // 
            // c1CommandLink3
            // 
            this.c1CommandLink3.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink3.Command = this.c1GotoNext;
            this.c1CommandLink3.Text = ">";
            // 
            // c1GotoNext
            // 
            this.c1GotoNext.Name = "c1GotoNext";
            this.c1GotoNext.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            this.c1GotoNext.Text = "Go to Next Part";
            this.c1GotoNext.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoNext_Click);
            // 
            // c1CommandLink10
            // 
            this.c1CommandLink10.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink10.Command = this.c1GotoLast;
            this.c1CommandLink10.Text = ">>";
            // 
            // c1GotoLast
            // 
            this.c1GotoLast.Name = "c1GotoLast";
            this.c1GotoLast.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.c1GotoLast.Text = "Go to Last Part";
            this.c1GotoLast.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoLast_Click);
            // 
            // c1CommandLink11
            // 
            this.c1CommandLink11.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink11.Command = this.c1NewPart;
            this.c1CommandLink11.Delimiter = true;
            // 
            // c1NewPart
            // 
            this.c1NewPart.Name = "c1NewPart";
            this.c1NewPart.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.c1NewPart.Text = "New Part";
            this.c1NewPart.Click += new C1.Win.C1Command.ClickEventHandler(this.c1NewPart_Click);
            // 
            // c1CommandLink13
            // 
            this.c1CommandLink13.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink13.Command = this.c1GotoMPart;
            // 
            // c1GotoMPart
            // 
            this.c1GotoMPart.Name = "c1GotoMPart";
            this.c1GotoMPart.Text = "Go to MPart";
            this.c1GotoMPart.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoMPart_Click);
            // 
            // c1CommandLink2
            // 
            this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink2.Command = this.c1DeductStock;
            // 
            // c1DeductStock
            // 
            this.c1DeductStock.Name = "c1DeductStock";
            this.c1DeductStock.Text = "Deduct from Stock";
            this.c1DeductStock.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DeductStock_Click);
            // 
            // c1CommandLink6
            // 
            this.c1CommandLink6.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink6.Command = this.c1UnreqParts;
            this.c1CommandLink6.Text = "Requistions";
            // 
            // c1UnreqParts
            // 
            this.c1UnreqParts.Name = "c1UnreqParts";
            this.c1UnreqParts.Text = "Requisitions for Parts";
            this.c1UnreqParts.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UnreqParts_Click);
            // 
            // c1CommandLink12
            // 
            this.c1CommandLink12.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink12.Command = this.c1Notes;
            // 
            // c1Notes
            // 
            this.c1Notes.Name = "c1Notes";
            this.c1Notes.Text = "Notes";
            this.c1Notes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Notes_Click);
            // 
            // c1CommandLink14
            // 
            this.c1CommandLink14.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink14.Command = this.c1DeletePart;
            // 
            // c1DeletePart
            // 
            this.c1DeletePart.Name = "c1DeletePart";
            this.c1DeletePart.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.c1DeletePart.Text = "Delete Part";
            this.c1DeletePart.Click += new C1.Win.C1Command.ClickEventHandler(this.c1DeletePart_Click);
            // 
            // c1CommandLink4
            // 
            this.c1CommandLink4.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink4.Command = this.c1Preview;
            this.c1CommandLink4.Delimiter = true;
            this.c1CommandLink4.Text = "Preview";
            // 
            // c1Preview
            // 
            this.c1Preview.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Preview.Icon")));
            this.c1Preview.Name = "c1Preview";
            this.c1Preview.Text = "Preview";
            this.c1Preview.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Preview_Click);
            // 
            // c1CommandLink5
            // 
            this.c1CommandLink5.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
            this.c1CommandLink5.Command = this.c1Print;
            // 
            // c1Print
            // 
            this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
            this.c1Print.Name = "c1Print";
            this.c1Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.c1Print.Text = "Print";
            this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
            // 
            // txtItemNum
            // 
            this.txtItemNum.Location = new System.Drawing.Point(12, 64);
            this.txtItemNum.Name = "txtItemNum";
            this.txtItemNum.Size = new System.Drawing.Size(92, 21);
            this.txtItemNum.TabIndex = 15;
            this.txtItemNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemNum_KeyDown);
            this.txtItemNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemNum_KeyPress);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 16);
            this.label6.TabIndex = 48;
            this.label6.Text = "Item No.";
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.Location = new System.Drawing.Point(112, 64);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Size = new System.Drawing.Size(176, 21);
            this.txtPartNumber.TabIndex = 16;
            this.txtPartNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartNumber_KeyDown);
            this.txtPartNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartNumber_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(112, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 50;
            this.label1.Text = "Part Number";
            // 
            // lblChangeItem
            // 
            this.lblChangeItem.ForeColor = System.Drawing.Color.Red;
            this.lblChangeItem.Location = new System.Drawing.Point(56, 48);
            this.lblChangeItem.Name = "lblChangeItem";
            this.lblChangeItem.Size = new System.Drawing.Size(48, 16);
            this.lblChangeItem.TabIndex = 107;
            this.lblChangeItem.Text = "Change";
            this.lblChangeItem.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblChangeItem.Click += new System.EventHandler(this.lblChangeItem_Click);
            // 
            // lblChangePartNumber
            // 
            this.lblChangePartNumber.ForeColor = System.Drawing.Color.Red;
            this.lblChangePartNumber.Location = new System.Drawing.Point(244, 48);
            this.lblChangePartNumber.Name = "lblChangePartNumber";
            this.lblChangePartNumber.Size = new System.Drawing.Size(48, 16);
            this.lblChangePartNumber.TabIndex = 108;
            this.lblChangePartNumber.Text = "Change";
            this.lblChangePartNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblChangePartNumber.Click += new System.EventHandler(this.lblChangePartNumber_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbOverview);
            this.tabControl1.Controls.Add(this.tbInspectInfo);
            this.tabControl1.Location = new System.Drawing.Point(12, 92);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(616, 393);
            this.tabControl1.TabIndex = 109;
            // 
            // tbOverview
            // 
            this.tbOverview.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tbOverview.Controls.Add(this.groupBox2);
            this.tbOverview.Controls.Add(this.label11);
            this.tbOverview.Controls.Add(this.c1POsForPart);
            this.tbOverview.Controls.Add(this.lblRequestStatus);
            this.tbOverview.Controls.Add(this.cmbRequestStatus);
            this.tbOverview.Controls.Add(this.chkIsLoaner);
            this.tbOverview.Controls.Add(this.c1DateNeeded);
            this.tbOverview.Controls.Add(this.label7);
            this.tbOverview.Controls.Add(this.cmdUseSuperseded);
            this.tbOverview.Controls.Add(this.txtSuperseded);
            this.tbOverview.Controls.Add(this.label2);
            this.tbOverview.Controls.Add(this.txtLocation);
            this.tbOverview.Controls.Add(this.lblLocation);
            this.tbOverview.Controls.Add(this.lblRefresh);
            this.tbOverview.Controls.Add(this.lblQtyUsedOverride);
            this.tbOverview.Controls.Add(this.lblUpdate);
            this.tbOverview.Controls.Add(this.label18);
            this.tbOverview.Controls.Add(this.c1CoreCharge);
            this.tbOverview.Controls.Add(this.label14);
            this.tbOverview.Controls.Add(this.c1TotalRetail);
            this.tbOverview.Controls.Add(this.label12);
            this.tbOverview.Controls.Add(this.c1ShipIn);
            this.tbOverview.Controls.Add(this.label13);
            this.tbOverview.Controls.Add(this.c1ShipOut);
            this.tbOverview.Controls.Add(this.lblCost);
            this.tbOverview.Controls.Add(this.c1Cost);
            this.tbOverview.Controls.Add(this.chkDiscount);
            this.tbOverview.Controls.Add(this.c1Discount);
            this.tbOverview.Controls.Add(this.lblRetail);
            this.tbOverview.Controls.Add(this.c1Retail);
            this.tbOverview.Controls.Add(this.label15);
            this.tbOverview.Controls.Add(this.c1MPartsRetail);
            this.tbOverview.Controls.Add(this.txtQtyStock);
            this.tbOverview.Controls.Add(this.lblAllQty);
            this.tbOverview.Controls.Add(this.label5);
            this.tbOverview.Controls.Add(this.c1QtyUsed);
            this.tbOverview.Controls.Add(this.label4);
            this.tbOverview.Controls.Add(this.c1QtyNeed);
            this.tbOverview.Controls.Add(this.label16);
            this.tbOverview.Controls.Add(this.txtDescrip);
            this.tbOverview.Controls.Add(this.label3);
            this.tbOverview.Controls.Add(this.label8);
            this.tbOverview.Controls.Add(this.txtSerial_New);
            this.tbOverview.Controls.Add(this.label9);
            this.tbOverview.Controls.Add(this.txtSerial_Old);
            this.tbOverview.Controls.Add(this.txtCondition);
            this.tbOverview.Controls.Add(this.label10);
            this.tbOverview.Controls.Add(this.lblPartInMParts);
            this.tbOverview.Controls.Add(this.chkTaxable);
            this.tbOverview.Controls.Add(this.chkUseKitPrice);
            this.tbOverview.Location = new System.Drawing.Point(4, 22);
            this.tbOverview.Name = "tbOverview";
            this.tbOverview.Size = new System.Drawing.Size(608, 367);
            this.tbOverview.TabIndex = 0;
            this.tbOverview.Text = "Overview";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(202, 231);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(394, 4);
            this.groupBox2.TabIndex = 162;
            this.groupBox2.TabStop = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(9, 226);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(267, 16);
            this.label11.TabIndex = 161;
            this.label11.Text = "Outstanding Purchase Orders for Part";
            // 
            // c1POsForPart
            // 
            this.c1POsForPart.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1POsForPart.AllowEditing = false;
            this.c1POsForPart.AutoResize = false;
            this.c1POsForPart.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1POsForPart.AutoSearchDelay = 2;
            this.c1POsForPart.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1POsForPart.ExtendLastCol = true;
            this.c1POsForPart.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
            this.c1POsForPart.Location = new System.Drawing.Point(11, 245);
            this.c1POsForPart.Name = "c1POsForPart";
            this.c1POsForPart.Rows.Count = 5;
            this.c1POsForPart.Rows.DefaultSize = 18;
            this.c1POsForPart.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1POsForPart.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1POsForPart.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
            this.c1POsForPart.ShowCursor = true;
            this.c1POsForPart.Size = new System.Drawing.Size(585, 67);
            this.c1POsForPart.StyleInfo = resources.GetString("c1POsForPart.StyleInfo");
            this.c1POsForPart.TabIndex = 16;
            this.c1POsForPart.DoubleClick += new System.EventHandler(this.c1POsForPart_DoubleClick);
            this.c1POsForPart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1POsForPart_KeyPress);
            // 
            // lblRequestStatus
            // 
            this.lblRequestStatus.Location = new System.Drawing.Point(9, 338);
            this.lblRequestStatus.Name = "lblRequestStatus";
            this.lblRequestStatus.Size = new System.Drawing.Size(93, 16);
            this.lblRequestStatus.TabIndex = 160;
            this.lblRequestStatus.Text = "Request Status";
            this.lblRequestStatus.Visible = false;
            this.lblRequestStatus.Click += new System.EventHandler(this.lblRequestStatus_Click);
            // 
            // cmbRequestStatus
            // 
            this.cmbRequestStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRequestStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbRequestStatus.FormattingEnabled = true;
            this.cmbRequestStatus.Location = new System.Drawing.Point(108, 335);
            this.cmbRequestStatus.Name = "cmbRequestStatus";
            this.cmbRequestStatus.Size = new System.Drawing.Size(164, 21);
            this.cmbRequestStatus.TabIndex = 17;
            this.cmbRequestStatus.Visible = false;
            this.cmbRequestStatus.SelectedValueChanged += new System.EventHandler(this.cmbRequestStatus_SelectedValueChanged);
            this.cmbRequestStatus.TextChanged += new System.EventHandler(this.cmbRequestStatus_TextChanged);
            // 
            // chkIsLoaner
            // 
            this.chkIsLoaner.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkIsLoaner.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkIsLoaner.Location = new System.Drawing.Point(144, 196);
            this.chkIsLoaner.Name = "chkIsLoaner";
            this.chkIsLoaner.Size = new System.Drawing.Size(72, 16);
            this.chkIsLoaner.TabIndex = 14;
            this.chkIsLoaner.Text = "Is Loaner";
            this.chkIsLoaner.UseVisualStyleBackColor = false;
            this.chkIsLoaner.CheckedChanged += new System.EventHandler(this.chkIsLoaner_CheckedChanged);
            // 
            // c1DateNeeded
            // 
            this.c1DateNeeded.Calendar.DayNameLength = 1;
            this.c1DateNeeded.EmptyAsNull = true;
            this.c1DateNeeded.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1DateNeeded.Location = new System.Drawing.Point(12, 196);
            this.c1DateNeeded.Name = "c1DateNeeded";
            this.c1DateNeeded.Size = new System.Drawing.Size(128, 21);
            this.c1DateNeeded.TabIndex = 13;
            this.c1DateNeeded.Tag = null;
            this.c1DateNeeded.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.c1DateNeeded.ValueChanged += new System.EventHandler(this.c1DateNeeded_ValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 16);
            this.label7.TabIndex = 144;
            this.label7.Text = "Date Needed";
            // 
            // cmdUseSuperseded
            // 
            this.cmdUseSuperseded.BackColor = System.Drawing.SystemColors.Control;
            this.cmdUseSuperseded.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdUseSuperseded.Location = new System.Drawing.Point(486, 198);
            this.cmdUseSuperseded.Name = "cmdUseSuperseded";
            this.cmdUseSuperseded.Size = new System.Drawing.Size(110, 24);
            this.cmdUseSuperseded.TabIndex = 15;
            this.cmdUseSuperseded.Text = "Use Superseding";
            this.cmdUseSuperseded.UseVisualStyleBackColor = false;
            this.cmdUseSuperseded.Click += new System.EventHandler(this.cmdUseSuperseded_Click);
            // 
            // txtSuperseded
            // 
            this.txtSuperseded.Location = new System.Drawing.Point(380, 200);
            this.txtSuperseded.Name = "txtSuperseded";
            this.txtSuperseded.ReadOnly = true;
            this.txtSuperseded.Size = new System.Drawing.Size(100, 21);
            this.txtSuperseded.TabIndex = 141;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(380, 184);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 142;
            this.label2.Text = "Superseding No.";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(280, 200);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            this.txtLocation.Size = new System.Drawing.Size(92, 21);
            this.txtLocation.TabIndex = 139;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(280, 184);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(96, 16);
            this.lblLocation.TabIndex = 140;
            this.lblLocation.Text = "General Location";
            // 
            // lblRefresh
            // 
            this.lblRefresh.ForeColor = System.Drawing.Color.Red;
            this.lblRefresh.Location = new System.Drawing.Point(92, 8);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(48, 16);
            this.lblRefresh.TabIndex = 138;
            this.lblRefresh.Text = "Refresh";
            this.lblRefresh.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRefresh.Click += new System.EventHandler(this.lblRefresh_Click);
            // 
            // lblQtyUsedOverride
            // 
            this.lblQtyUsedOverride.BackColor = System.Drawing.Color.Transparent;
            this.lblQtyUsedOverride.ForeColor = System.Drawing.Color.Red;
            this.lblQtyUsedOverride.Location = new System.Drawing.Point(429, 8);
            this.lblQtyUsedOverride.Name = "lblQtyUsedOverride";
            this.lblQtyUsedOverride.Size = new System.Drawing.Size(55, 16);
            this.lblQtyUsedOverride.TabIndex = 137;
            this.lblQtyUsedOverride.Text = "Override";
            this.lblQtyUsedOverride.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblQtyUsedOverride.Click += new System.EventHandler(this.lblQtyUsedOverride_Click);
            // 
            // lblUpdate
            // 
            this.lblUpdate.ForeColor = System.Drawing.Color.Red;
            this.lblUpdate.Location = new System.Drawing.Point(148, 8);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(124, 16);
            this.lblUpdate.TabIndex = 135;
            this.lblUpdate.Text = "Update MParts Descrip";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUpdate.Click += new System.EventHandler(this.lblUpdate_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(380, 140);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 16);
            this.label18.TabIndex = 133;
            this.label18.Text = "Core Charge";
            // 
            // c1CoreCharge
            // 
            this.c1CoreCharge.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1CoreCharge.Location = new System.Drawing.Point(380, 156);
            this.c1CoreCharge.Name = "c1CoreCharge";
            this.c1CoreCharge.ReadOnly = true;
            this.c1CoreCharge.Size = new System.Drawing.Size(100, 21);
            this.c1CoreCharge.TabIndex = 132;
            this.c1CoreCharge.TabStop = false;
            this.c1CoreCharge.Tag = null;
            this.c1CoreCharge.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(488, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 16);
            this.label14.TabIndex = 129;
            this.label14.Text = "Total Retail";
            // 
            // c1TotalRetail
            // 
            this.c1TotalRetail.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1TotalRetail.Location = new System.Drawing.Point(488, 112);
            this.c1TotalRetail.Name = "c1TotalRetail";
            this.c1TotalRetail.ReadOnly = true;
            this.c1TotalRetail.Size = new System.Drawing.Size(108, 21);
            this.c1TotalRetail.TabIndex = 128;
            this.c1TotalRetail.TabStop = false;
            this.c1TotalRetail.Tag = null;
            this.c1TotalRetail.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(280, 96);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 16);
            this.label12.TabIndex = 127;
            this.label12.Text = "Shipping In";
            // 
            // c1ShipIn
            // 
            this.c1ShipIn.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1ShipIn.Location = new System.Drawing.Point(280, 112);
            this.c1ShipIn.Name = "c1ShipIn";
            this.c1ShipIn.Size = new System.Drawing.Size(92, 21);
            this.c1ShipIn.TabIndex = 8;
            this.c1ShipIn.Tag = null;
            this.c1ShipIn.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1ShipIn.TextChanged += new System.EventHandler(this.c1ShipIn_TextChanged);
            this.c1ShipIn.ValueChanged += new System.EventHandler(this.c1ShipIn_ValueChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(380, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 16);
            this.label13.TabIndex = 125;
            this.label13.Text = "Shipping Out";
            // 
            // c1ShipOut
            // 
            this.c1ShipOut.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1ShipOut.Location = new System.Drawing.Point(380, 112);
            this.c1ShipOut.Name = "c1ShipOut";
            this.c1ShipOut.Size = new System.Drawing.Size(100, 21);
            this.c1ShipOut.TabIndex = 9;
            this.c1ShipOut.Tag = null;
            this.c1ShipOut.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1ShipOut.TextChanged += new System.EventHandler(this.c1ShipOut_TextChanged);
            this.c1ShipOut.ValueChanged += new System.EventHandler(this.c1ShipOut_ValueChanged);
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(280, 52);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(76, 16);
            this.lblCost.TabIndex = 123;
            this.lblCost.Text = "Cost";
            // 
            // c1Cost
            // 
            this.c1Cost.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Cost.Location = new System.Drawing.Point(280, 68);
            this.c1Cost.Name = "c1Cost";
            this.c1Cost.Size = new System.Drawing.Size(92, 21);
            this.c1Cost.TabIndex = 2;
            this.c1Cost.Tag = null;
            this.c1Cost.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Cost.TextChanged += new System.EventHandler(this.c1Cost_TextChanged);
            this.c1Cost.ValueChanged += new System.EventHandler(this.c1Cost_ValueChanged);
            // 
            // chkDiscount
            // 
            this.chkDiscount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDiscount.Location = new System.Drawing.Point(488, 52);
            this.chkDiscount.Name = "chkDiscount";
            this.chkDiscount.Size = new System.Drawing.Size(112, 16);
            this.chkDiscount.TabIndex = 4;
            this.chkDiscount.Text = "Give Discount";
            this.chkDiscount.CheckedChanged += new System.EventHandler(this.chkDiscount_CheckedChanged);
            // 
            // c1Discount
            // 
            this.c1Discount.FormatType = C1.Win.C1Input.FormatTypeEnum.Percent;
            this.c1Discount.Location = new System.Drawing.Point(488, 68);
            this.c1Discount.Name = "c1Discount";
            this.c1Discount.Size = new System.Drawing.Size(108, 21);
            this.c1Discount.TabIndex = 5;
            this.c1Discount.Tag = null;
            this.c1Discount.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Discount.TextChanged += new System.EventHandler(this.c1Discount_TextChanged);
            this.c1Discount.ValueChanged += new System.EventHandler(this.c1Discount_ValueChanged);
            // 
            // lblRetail
            // 
            this.lblRetail.Location = new System.Drawing.Point(380, 52);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(100, 16);
            this.lblRetail.TabIndex = 114;
            this.lblRetail.Text = "Retail Price";
            // 
            // c1Retail
            // 
            this.c1Retail.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1Retail.Location = new System.Drawing.Point(380, 68);
            this.c1Retail.Name = "c1Retail";
            this.c1Retail.Size = new System.Drawing.Size(100, 21);
            this.c1Retail.TabIndex = 3;
            this.c1Retail.Tag = null;
            this.c1Retail.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1Retail.TextChanged += new System.EventHandler(this.c1Retail_TextChanged);
            this.c1Retail.ValueChanged += new System.EventHandler(this.c1Retail_ValueChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(488, 140);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 16);
            this.label15.TabIndex = 112;
            this.label15.Text = "General Retail";
            // 
            // c1MPartsRetail
            // 
            this.c1MPartsRetail.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
            this.c1MPartsRetail.Location = new System.Drawing.Point(488, 156);
            this.c1MPartsRetail.Name = "c1MPartsRetail";
            this.c1MPartsRetail.ReadOnly = true;
            this.c1MPartsRetail.Size = new System.Drawing.Size(108, 21);
            this.c1MPartsRetail.TabIndex = 111;
            this.c1MPartsRetail.TabStop = false;
            this.c1MPartsRetail.Tag = null;
            this.c1MPartsRetail.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txtQtyStock
            // 
            this.txtQtyStock.Location = new System.Drawing.Point(488, 24);
            this.txtQtyStock.Name = "txtQtyStock";
            this.txtQtyStock.ReadOnly = true;
            this.txtQtyStock.Size = new System.Drawing.Size(108, 21);
            this.txtQtyStock.TabIndex = 110;
            this.txtQtyStock.TabStop = false;
            // 
            // lblAllQty
            // 
            this.lblAllQty.ForeColor = System.Drawing.Color.Red;
            this.lblAllQty.Location = new System.Drawing.Point(556, 8);
            this.lblAllQty.Name = "lblAllQty";
            this.lblAllQty.Size = new System.Drawing.Size(40, 16);
            this.lblAllQty.TabIndex = 109;
            this.lblAllQty.Text = "All Qty";
            this.lblAllQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAllQty.Visible = false;
            this.lblAllQty.Click += new System.EventHandler(this.lblAllQty_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(488, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 16);
            this.label5.TabIndex = 71;
            this.label5.Text = "Qty On Hand";
            // 
            // c1QtyUsed
            // 
            this.c1QtyUsed.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            this.c1QtyUsed.Location = new System.Drawing.Point(380, 24);
            this.c1QtyUsed.Name = "c1QtyUsed";
            this.c1QtyUsed.ReadOnly = true;
            this.c1QtyUsed.Size = new System.Drawing.Size(100, 21);
            this.c1QtyUsed.TabIndex = 68;
            this.c1QtyUsed.TabStop = false;
            this.c1QtyUsed.Tag = null;
            this.c1QtyUsed.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(380, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 16);
            this.label4.TabIndex = 69;
            this.label4.Text = "Qty Used";
            // 
            // c1QtyNeed
            // 
            this.c1QtyNeed.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            this.c1QtyNeed.Location = new System.Drawing.Point(280, 24);
            this.c1QtyNeed.Name = "c1QtyNeed";
            this.c1QtyNeed.Size = new System.Drawing.Size(92, 21);
            this.c1QtyNeed.TabIndex = 1;
            this.c1QtyNeed.Tag = null;
            this.c1QtyNeed.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.c1QtyNeed.TextChanged += new System.EventHandler(this.c1QtyNeed_TextChanged);
            this.c1QtyNeed.ValueChanged += new System.EventHandler(this.c1QtyNeed_ValueChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(280, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 16);
            this.label16.TabIndex = 67;
            this.label16.Text = "Qty Needed";
            // 
            // txtDescrip
            // 
            this.txtDescrip.Location = new System.Drawing.Point(8, 24);
            this.txtDescrip.Multiline = true;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescrip.Size = new System.Drawing.Size(264, 64);
            this.txtDescrip.TabIndex = 0;
            this.txtDescrip.TextChanged += new System.EventHandler(this.txtDescrip_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 52;
            this.label3.Text = "Description";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 12);
            this.label8.TabIndex = 123;
            this.label8.Text = "Old Serial Number";
            // 
            // txtSerial_New
            // 
            this.txtSerial_New.Location = new System.Drawing.Point(144, 156);
            this.txtSerial_New.Name = "txtSerial_New";
            this.txtSerial_New.Size = new System.Drawing.Size(128, 21);
            this.txtSerial_New.TabIndex = 11;
            this.txtSerial_New.TextChanged += new System.EventHandler(this.txtSerial_New_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(144, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 12);
            this.label9.TabIndex = 125;
            this.label9.Text = "New Serial Number";
            // 
            // txtSerial_Old
            // 
            this.txtSerial_Old.Location = new System.Drawing.Point(12, 156);
            this.txtSerial_Old.Name = "txtSerial_Old";
            this.txtSerial_Old.Size = new System.Drawing.Size(124, 21);
            this.txtSerial_Old.TabIndex = 10;
            this.txtSerial_Old.TextChanged += new System.EventHandler(this.txtSerial_Old_TextChanged);
            // 
            // txtCondition
            // 
            this.txtCondition.Location = new System.Drawing.Point(280, 156);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Size = new System.Drawing.Size(92, 21);
            this.txtCondition.TabIndex = 12;
            this.txtCondition.TextChanged += new System.EventHandler(this.txtCondition_TextChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(280, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 12);
            this.label10.TabIndex = 127;
            this.label10.Text = "Condition";
            // 
            // lblPartInMParts
            // 
            this.lblPartInMParts.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblPartInMParts.Location = new System.Drawing.Point(8, 96);
            this.lblPartInMParts.Name = "lblPartInMParts";
            this.lblPartInMParts.Size = new System.Drawing.Size(216, 16);
            this.lblPartInMParts.TabIndex = 118;
            this.lblPartInMParts.Text = "This part does NOT exist in Master Parts";
            // 
            // chkTaxable
            // 
            this.chkTaxable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTaxable.Location = new System.Drawing.Point(12, 116);
            this.chkTaxable.Name = "chkTaxable";
            this.chkTaxable.Size = new System.Drawing.Size(100, 16);
            this.chkTaxable.TabIndex = 6;
            this.chkTaxable.Text = "Part is Taxable";
            this.chkTaxable.CheckedChanged += new System.EventHandler(this.chkTaxable_CheckedChanged);
            // 
            // chkUseKitPrice
            // 
            this.chkUseKitPrice.BackColor = System.Drawing.Color.LightSteelBlue;
            this.chkUseKitPrice.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseKitPrice.Location = new System.Drawing.Point(144, 116);
            this.chkUseKitPrice.Name = "chkUseKitPrice";
            this.chkUseKitPrice.Size = new System.Drawing.Size(132, 16);
            this.chkUseKitPrice.TabIndex = 7;
            this.chkUseKitPrice.Text = "Use Set Price For Kit";
            this.chkUseKitPrice.UseVisualStyleBackColor = false;
            this.chkUseKitPrice.CheckedChanged += new System.EventHandler(this.chkUseKitPrice_CheckedChanged);
            // 
            // tbInspectInfo
            // 
            this.tbInspectInfo.Controls.Add(this.lblPullInfo);
            this.tbInspectInfo.Controls.Add(this.inspectionInfo1);
            this.tbInspectInfo.Controls.Add(this.c1InspectList);
            this.tbInspectInfo.Location = new System.Drawing.Point(4, 22);
            this.tbInspectInfo.Name = "tbInspectInfo";
            this.tbInspectInfo.Size = new System.Drawing.Size(608, 367);
            this.tbInspectInfo.TabIndex = 2;
            this.tbInspectInfo.Text = "Inspection Info";
            // 
            // lblPullInfo
            // 
            this.lblPullInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblPullInfo.Location = new System.Drawing.Point(8, 338);
            this.lblPullInfo.Name = "lblPullInfo";
            this.lblPullInfo.Size = new System.Drawing.Size(592, 24);
            this.lblPullInfo.TabIndex = 18;
            this.lblPullInfo.Text = "lblPullInfo";
            this.lblPullInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPullInfo.Click += new System.EventHandler(this.lblPullInfo_Click);
            // 
            // inspectionInfo1
            // 
            this.inspectionInfo1.ApprovedBy = "";
            this.inspectionInfo1.DateReceived = "";
            this.inspectionInfo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.inspectionInfo1.Initials = "";
            this.inspectionInfo1.Invoice = "";
            this.inspectionInfo1.Location = new System.Drawing.Point(8, 8);
            this.inspectionInfo1.Lot = "";
            this.inspectionInfo1.Name = "inspectionInfo1";
            this.inspectionInfo1.PurchaseOrder = "";
            this.inspectionInfo1.ShelfLife = "";
            this.inspectionInfo1.Size = new System.Drawing.Size(588, 92);
            this.inspectionInfo1.TabIndex = 6;
            this.inspectionInfo1.Vendor = "";
            this.inspectionInfo1.WarrantyExpires = "";
            // 
            // c1InspectList
            // 
            this.c1InspectList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1InspectList.AllowEditing = false;
            this.c1InspectList.AutoResize = false;
            this.c1InspectList.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.c1InspectList.AutoSearchDelay = 2;
            this.c1InspectList.ColumnInfo = "4,0,0,0,0,90,Columns:";
            this.c1InspectList.ExtendLastCol = true;
            this.c1InspectList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Raised;
            this.c1InspectList.Location = new System.Drawing.Point(8, 92);
            this.c1InspectList.Name = "c1InspectList";
            this.c1InspectList.Rows.Count = 5;
            this.c1InspectList.Rows.DefaultSize = 18;
            this.c1InspectList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1InspectList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1InspectList.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocus;
            this.c1InspectList.ShowCursor = true;
            this.c1InspectList.Size = new System.Drawing.Size(592, 244);
            this.c1InspectList.StyleInfo = resources.GetString("c1InspectList.StyleInfo");
            this.c1InspectList.TabIndex = 5;
            this.c1InspectList.DoubleClick += new System.EventHandler(this.c1InspectList_DoubleClick);
            this.c1InspectList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1InspectList_KeyPress);
            // 
            // cmdExpandKit
            // 
            this.cmdExpandKit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdExpandKit.Location = new System.Drawing.Point(296, 64);
            this.cmdExpandKit.Name = "cmdExpandKit";
            this.cmdExpandKit.Size = new System.Drawing.Size(96, 24);
            this.cmdExpandKit.TabIndex = 17;
            this.cmdExpandKit.Text = "Expand Part Kit";
            this.cmdExpandKit.Click += new System.EventHandler(this.cmdExpandKit_Click);
            // 
            // c1CommandHolder1
            // 
            this.c1CommandHolder1.Commands.Add(this.c1GotoFirst);
            this.c1CommandHolder1.Commands.Add(this.c1GotoPrevious);
            this.c1CommandHolder1.Commands.Add(this.c1Command1);
            this.c1CommandHolder1.Commands.Add(this.c1GotoNext);
            this.c1CommandHolder1.Commands.Add(this.c1GotoLast);
            this.c1CommandHolder1.Commands.Add(this.c1NewPart);
            this.c1CommandHolder1.Commands.Add(this.c1GotoMPart);
            this.c1CommandHolder1.Commands.Add(this.c1DeductStock);
            this.c1CommandHolder1.Commands.Add(this.c1Notes);
            this.c1CommandHolder1.Commands.Add(this.c1DeletePart);
            this.c1CommandHolder1.Commands.Add(this.c1Preview);
            this.c1CommandHolder1.Commands.Add(this.c1Print);
            this.c1CommandHolder1.Commands.Add(this.c1UnreqParts);
            this.c1CommandHolder1.Commands.Add(this.c1File);
            this.c1CommandHolder1.Commands.Add(this.c1Edit);
            this.c1CommandHolder1.Commands.Add(this.c1Undo);
            this.c1CommandHolder1.Commands.Add(this.c1Cut);
            this.c1CommandHolder1.Commands.Add(this.c1Copy);
            this.c1CommandHolder1.Commands.Add(this.c1Paste);
            this.c1CommandHolder1.Commands.Add(this.c1SelectAll);
            this.c1CommandHolder1.Commands.Add(this.c1Records);
            this.c1CommandHolder1.Owner = this;
            // 
            // c1Command1
            // 
            this.c1Command1.Name = "c1Command1";
            this.c1Command1.Text = "New Command";
            // 
            // c1File
            // 
            this.c1File.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
                                                                                       this.c1CommandLink9,
                                                                                       this.c1CommandLink15});
            this.c1File.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1File.Name = "c1File";
            this.c1File.Text = "File";
            this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003Olive;
            // 
            // c1CommandLink9
            // 
            this.c1CommandLink9.Command = this.c1Preview;
            this.c1CommandLink9.MergeOrder = 40;
            this.c1CommandLink9.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink9.Text = "Print Preview";
            // 
            // c1CommandLink15
            // 
            this.c1CommandLink15.Command = this.c1Print;
            this.c1CommandLink15.MergeOrder = 40;
            this.c1CommandLink15.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // c1Edit
            // 
            this.c1Edit.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
                                                                                       this.c1CommandLink16,
                                                                                       this.c1CommandLink17,
                                                                                       this.c1CommandLink19,
                                                                                       this.c1CommandLink20,
                                                                                       this.c1CommandLink21});
            this.c1Edit.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Edit.Name = "c1Edit";
            this.c1Edit.Text = "Edit";
            this.c1Edit.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003Olive;
            // 
            // c1CommandLink16
            // 
            this.c1CommandLink16.Command = this.c1Undo;
            this.c1CommandLink16.Text = "Undo All";
            // 
            // c1Undo
            // 
            this.c1Undo.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Undo.Icon")));
            this.c1Undo.Name = "c1Undo";
            this.c1Undo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.c1Undo.Text = "Undo Changes";
            this.c1Undo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Undo_Click);
            // 
            // c1CommandLink17
            // 
            this.c1CommandLink17.Command = this.c1Cut;
            this.c1CommandLink17.Delimiter = true;
            // 
            // c1Cut
            // 
            this.c1Cut.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Cut.Icon")));
            this.c1Cut.Name = "c1Cut";
            this.c1Cut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.c1Cut.Text = "Cut";
            this.c1Cut.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Cut_Click);
            // 
            // c1CommandLink19
            // 
            this.c1CommandLink19.Command = this.c1Copy;
            // 
            // c1Copy
            // 
            this.c1Copy.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Copy.Icon")));
            this.c1Copy.Name = "c1Copy";
            this.c1Copy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.c1Copy.Text = "Copy";
            this.c1Copy.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Copy_Click);
            // 
            // c1CommandLink20
            // 
            this.c1CommandLink20.Command = this.c1Paste;
            // 
            // c1Paste
            // 
            this.c1Paste.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Paste.Icon")));
            this.c1Paste.Name = "c1Paste";
            this.c1Paste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.c1Paste.Text = "Paste";
            this.c1Paste.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Paste_Click);
            // 
            // c1CommandLink21
            // 
            this.c1CommandLink21.Command = this.c1SelectAll;
            this.c1CommandLink21.Delimiter = true;
            // 
            // c1SelectAll
            // 
            this.c1SelectAll.Name = "c1SelectAll";
            this.c1SelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.c1SelectAll.Text = "Select All";
            this.c1SelectAll.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SelectAll_Click);
            // 
            // c1Records
            // 
            this.c1Records.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
                                                                                          this.c1CommandLink22,
                                                                                          this.c1CommandLink23,
                                                                                          this.c1CommandLink24,
                                                                                          this.c1CommandLink25,
                                                                                          this.c1CommandLink26,
                                                                                          this.c1CommandLink27});
            this.c1Records.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.c1Records.Name = "c1Records";
            this.c1Records.Text = "Records";
            this.c1Records.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003Olive;
            // 
            // c1CommandLink22
            // 
            this.c1CommandLink22.Command = this.c1GotoFirst;
            // 
            // c1CommandLink23
            // 
            this.c1CommandLink23.Command = this.c1GotoPrevious;
            // 
            // c1CommandLink24
            // 
            this.c1CommandLink24.Command = this.c1GotoNext;
            // 
            // c1CommandLink25
            // 
            this.c1CommandLink25.Command = this.c1GotoLast;
            // 
            // c1CommandLink26
            // 
            this.c1CommandLink26.Command = this.c1NewPart;
            this.c1CommandLink26.Delimiter = true;
            // 
            // c1CommandLink27
            // 
            this.c1CommandLink27.Command = this.c1DeletePart;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 525);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                          this.status_isDirty,
                                                                                          this.status_Progress});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(642, 22);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 112;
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
            this.status_Progress.Width = 472;
            // 
            // c1MainMenu1
            // 
            this.c1MainMenu1.AccessibleName = "Menu Bar";
            this.c1MainMenu1.CommandHolder = null;
            this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
                                                                                            this.c1CommandLink31,
                                                                                            this.c1CommandLink7,
                                                                                            this.c1CL_Records,
                                                                                            this.c1CommandLink18});
            this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
            this.c1MainMenu1.Name = "c1MainMenu1";
            this.c1MainMenu1.Size = new System.Drawing.Size(642, 21);
            this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003Olive;
            // 
            // c1CommandLink31
            // 
            this.c1CommandLink31.Command = this.c1File;
            this.c1CommandLink31.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            // 
            // c1CommandLink7
            // 
            this.c1CommandLink7.Command = this.c1Edit;
            this.c1CommandLink7.MergeOrder = 10;
            this.c1CommandLink7.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CommandLink7.Text = "Edit";
            // 
            // c1CL_Records
            // 
            this.c1CL_Records.Command = this.c1Records;
            this.c1CL_Records.MergeOrder = 50;
            this.c1CL_Records.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.c1CL_Records.Text = "Records";
            // 
            // c1CommandLink18
            // 
            this.c1CommandLink18.MergeOrder = 57;
            // 
            // cmdPull
            // 
            this.cmdPull.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPull.Location = new System.Drawing.Point(396, 491);
            this.cmdPull.Name = "cmdPull";
            this.cmdPull.Size = new System.Drawing.Size(92, 24);
            this.cmdPull.TabIndex = 19;
            this.cmdPull.Text = "Parts to Pull";
            this.cmdPull.Click += new System.EventHandler(this.cmdPull_Click);
            // 
            // cmdMakeTaxable
            // 
            this.cmdMakeTaxable.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdMakeTaxable.Location = new System.Drawing.Point(492, 491);
            this.cmdMakeTaxable.Name = "cmdMakeTaxable";
            this.cmdMakeTaxable.Size = new System.Drawing.Size(136, 24);
            this.cmdMakeTaxable.TabIndex = 20;
            this.cmdMakeTaxable.Text = "Make All Parts Taxable";
            this.cmdMakeTaxable.Click += new System.EventHandler(this.cmdMakeTaxable_Click);
            // 
            // txtManNum
            // 
            this.txtManNum.Location = new System.Drawing.Point(400, 64);
            this.txtManNum.Name = "txtManNum";
            this.txtManNum.ReadOnly = true;
            this.txtManNum.Size = new System.Drawing.Size(228, 21);
            this.txtManNum.TabIndex = 115;
            this.txtManNum.TabStop = false;
            // 
            // lblManNum
            // 
            this.lblManNum.Location = new System.Drawing.Point(400, 48);
            this.lblManNum.Name = "lblManNum";
            this.lblManNum.Size = new System.Drawing.Size(144, 16);
            this.lblManNum.TabIndex = 116;
            this.lblManNum.Text = "Manufacturer Part No.";
            // 
            // lblRejectedWarrPart
            // 
            this.lblRejectedWarrPart.ForeColor = System.Drawing.Color.Blue;
            this.lblRejectedWarrPart.Location = new System.Drawing.Point(112, 495);
            this.lblRejectedWarrPart.Name = "lblRejectedWarrPart";
            this.lblRejectedWarrPart.Size = new System.Drawing.Size(180, 24);
            this.lblRejectedWarrPart.TabIndex = 17;
            this.lblRejectedWarrPart.Text = "Part was rejected for Warranty Item";
            this.lblRejectedWarrPart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRejectedWarrPart.Visible = false;
            // 
            // cmdWarrNotes
            // 
            this.cmdWarrNotes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdWarrNotes.Location = new System.Drawing.Point(12, 491);
            this.cmdWarrNotes.Name = "cmdWarrNotes";
            this.cmdWarrNotes.Size = new System.Drawing.Size(92, 24);
            this.cmdWarrNotes.TabIndex = 16;
            this.cmdWarrNotes.Text = "Warranty Notes";
            this.cmdWarrNotes.Visible = false;
            this.cmdWarrNotes.Click += new System.EventHandler(this.cmdWarrNotes_Click);
            // 
            // cmdGotoCore
            // 
            this.cmdGotoCore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdGotoCore.Location = new System.Drawing.Point(312, 491);
            this.cmdGotoCore.Name = "cmdGotoCore";
            this.cmdGotoCore.Size = new System.Drawing.Size(80, 24);
            this.cmdGotoCore.TabIndex = 18;
            this.cmdGotoCore.Text = "Go to Core";
            this.cmdGotoCore.Click += new System.EventHandler(this.cmdGotoCore_Click);
            // 
            // lblAddedBy
            // 
            this.lblAddedBy.ForeColor = System.Drawing.Color.Red;
            this.lblAddedBy.Location = new System.Drawing.Point(572, 96);
            this.lblAddedBy.Name = "lblAddedBy";
            this.lblAddedBy.Size = new System.Drawing.Size(56, 16);
            this.lblAddedBy.TabIndex = 119;
            this.lblAddedBy.Text = "Added By";
            this.lblAddedBy.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAddedBy.Click += new System.EventHandler(this.lblAddedBy_Click);
            // 
            // lblOriginalPN
            // 
            this.lblOriginalPN.ForeColor = System.Drawing.Color.Black;
            this.lblOriginalPN.Location = new System.Drawing.Point(296, 96);
            this.lblOriginalPN.Name = "lblOriginalPN";
            this.lblOriginalPN.Size = new System.Drawing.Size(273, 16);
            this.lblOriginalPN.TabIndex = 122;
            this.lblOriginalPN.Text = "Original PN:";
            this.lblOriginalPN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAlts
            // 
            this.lblAlts.ForeColor = System.Drawing.Color.Red;
            this.lblAlts.Location = new System.Drawing.Point(167, 96);
            this.lblAlts.Name = "lblAlts";
            this.lblAlts.Size = new System.Drawing.Size(99, 16);
            this.lblAlts.TabIndex = 125;
            this.lblAlts.Click += new System.EventHandler(this.lblAlts_Click);
            // 
            // EditPart
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(642, 547);
            this.Controls.Add(this.lblAlts);
            this.Controls.Add(this.lblOriginalPN);
            this.Controls.Add(this.lblAddedBy);
            this.Controls.Add(this.cmdGotoCore);
            this.Controls.Add(this.cmdWarrNotes);
            this.Controls.Add(this.lblRejectedWarrPart);
            this.Controls.Add(this.txtManNum);
            this.Controls.Add(this.txtPartNumber);
            this.Controls.Add(this.txtItemNum);
            this.Controls.Add(this.lblManNum);
            this.Controls.Add(this.cmdMakeTaxable);
            this.Controls.Add(this.cmdPull);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.cmdExpandKit);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblChangePartNumber);
            this.Controls.Add(this.lblChangeItem);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.c1ToolBar1);
            this.Controls.Add(this.c1MainMenu1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditPart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "EditPart";
            this.Load += new System.EventHandler(this.EditPart_Load);
            this.Closed += new System.EventHandler(this.EditPart_Closed);
            this.Activated += new System.EventHandler(this.EditPart_Activated);
            this.Enter += new System.EventHandler(this.EditPart_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EditPart_KeyPress);
            this.tabControl1.ResumeLayout(false);
            this.tbOverview.ResumeLayout(false);
            this.tbOverview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1POsForPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DateNeeded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CoreCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1TotalRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ShipOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Cost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Retail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1MPartsRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1QtyUsed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1QtyNeed)).EndInit();
            this.tbInspectInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1InspectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
