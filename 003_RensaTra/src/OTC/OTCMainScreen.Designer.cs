using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1List;
using C1.Win.C1Input;


using EBisLib;

namespace RensaTra.OTC
{
	/// <summary>
	/// OTCMainScreen.
	/// </summary>
	public partial class OTCMainScreen : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OTCMainScreen));
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.c1New = new C1.Win.C1Command.C1Command();
			this.c1Undo = new C1.Win.C1Command.C1Command();
			this.c1Delete = new C1.Win.C1Command.C1Command();
			this.c1CommandMenu1 = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink24 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
			this.c1Cut = new C1.Win.C1Command.C1Command();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.c1Copy = new C1.Win.C1Command.C1Command();
			this.c1CommandLink5 = new C1.Win.C1Command.C1CommandLink();
			this.c1Paste = new C1.Win.C1Command.C1Command();
			this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
			this.c1SelectAll = new C1.Win.C1Command.C1Command();
			this.c1CommandLink39 = new C1.Win.C1Command.C1CommandLink();
			this.c1ReviewMode = new C1.Win.C1Command.C1Command();
			this.c1BillingInfo = new C1.Win.C1Command.C1Command();
			this.c1Notes = new C1.Win.C1Command.C1Command();
			this.c1GotoCust = new C1.Win.C1Command.C1Command();
			this.c1LoadCustInfo = new C1.Win.C1Command.C1Command();
			this.c1UpdateCustInfo = new C1.Win.C1Command.C1Command();
			this.c1ConverttoInv = new C1.Win.C1Command.C1Command();
			this.c1Returns = new C1.Win.C1Command.C1Command();
			this.c1Preview = new C1.Win.C1Command.C1Command();
			this.c1Print = new C1.Win.C1Command.C1Command();
			this.c1OTC = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink18 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink19 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink21 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink22 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink20 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink17 = new C1.Win.C1Command.C1CommandLink();
			this.c1SetPrices = new C1.Win.C1Command.C1Command();
			this.c1CommandLink26 = new C1.Win.C1Command.C1CommandLink();
			this.c1Taxable = new C1.Win.C1Command.C1Command();
			this.c1CommandLink27 = new C1.Win.C1Command.C1CommandLink();
			this.c1ProfitInfo = new C1.Win.C1Command.C1Command();
			this.c1CommandLink23 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink36 = new C1.Win.C1Command.C1CommandLink();
			this.c1OutstandParts = new C1.Win.C1Command.C1Command();
			this.c1CommandLink25 = new C1.Win.C1Command.C1CommandLink();
			this.c1Context_Options = new C1.Win.C1Command.C1ContextMenu();
			this.c1CommandLink29 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink30 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink28 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink32 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink37 = new C1.Win.C1Command.C1CommandLink();
			this.c1Integration = new C1.Win.C1Command.C1Command();
			this.c1CommandLink38 = new C1.Win.C1Command.C1CommandLink();
			this.c1SendOnlineShip = new C1.Win.C1Command.C1Command();
			this.c1File = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink33 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink34 = new C1.Win.C1Command.C1CommandLink();
			this.c1Records = new C1.Win.C1Command.C1CommandMenu();
			this.c1CommandLink35 = new C1.Win.C1Command.C1CommandLink();
			this.c1Command1 = new C1.Win.C1Command.C1Command();
			this.c1Media = new C1.Win.C1Command.C1Command();
			this.c1MainMenu1 = new C1.Win.C1Command.C1MainMenu();
			this.c1CommandLink31 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
			this.c1CL_Records = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink16 = new C1.Win.C1Command.C1CommandLink();
			this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
			this.c1CommandLink2 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink12 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink6 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink7 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink40 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink14 = new C1.Win.C1Command.C1CommandLink();
			this.c1CommandLink15 = new C1.Win.C1Command.C1CommandLink();
			this.lblOTCNum = new System.Windows.Forms.Label();
			this.txtOTCNum = new System.Windows.Forms.TextBox();
			this.txtCustomerName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCustomerID = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblChangeCustomer = new System.Windows.Forms.Label();
			this.c1PhoneNums = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtBuyerContact = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCreatedBy = new System.Windows.Forms.TextBox();
			this.txtPO = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.lblShipOther = new System.Windows.Forms.Label();
			this.txtShipOther = new System.Windows.Forms.TextBox();
			this.lblShipTo = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.lblAboveList = new System.Windows.Forms.Label();
			this.c1PartsSubtotal = new C1.Win.C1Input.C1NumericEdit();
			this.lblPartsSubtotal = new System.Windows.Forms.Label();
			this.cmdOptions = new System.Windows.Forms.Button();
			this.lblQuoteNum = new System.Windows.Forms.Label();
			this.txtQuoteNum = new System.Windows.Forms.TextBox();
			this.c1ShipMethod = new C1.Win.C1List.C1Combo();
			this.c1Num_ShipIn = new C1.Win.C1Input.C1NumericEdit();
			this.c1Num_ShipOut = new C1.Win.C1Input.C1NumericEdit();
			this.cmbShipTo = new System.Windows.Forms.ComboBox();
			this.c1Terms = new C1.Win.C1List.C1Combo();
			this.cmbStatus = new System.Windows.Forms.ComboBox();
			this.c1DateCreate = new C1.Win.C1Input.C1DateEdit();
			this.lblSelectShipTo = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.status_isDirty = new System.Windows.Forms.StatusBarPanel();
			this.status_Progress = new System.Windows.Forms.StatusBarPanel();
			this.txtTracking = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.c1Restock = new C1.Win.C1Input.C1NumericEdit();
			this.lblRestock = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblBackOrder = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1PartsSubtotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ShipMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num_ShipIn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num_ShipOut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Terms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateCreate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Restock)).BeginInit();
			this.SuspendLayout();
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Commands.Add(this.c1New);
			this.c1CommandHolder1.Commands.Add(this.c1Undo);
			this.c1CommandHolder1.Commands.Add(this.c1Delete);
			this.c1CommandHolder1.Commands.Add(this.c1CommandMenu1);
			this.c1CommandHolder1.Commands.Add(this.c1Copy);
			this.c1CommandHolder1.Commands.Add(this.c1Cut);
			this.c1CommandHolder1.Commands.Add(this.c1Paste);
			this.c1CommandHolder1.Commands.Add(this.c1SelectAll);
			this.c1CommandHolder1.Commands.Add(this.c1BillingInfo);
			this.c1CommandHolder1.Commands.Add(this.c1Notes);
			this.c1CommandHolder1.Commands.Add(this.c1GotoCust);
			this.c1CommandHolder1.Commands.Add(this.c1LoadCustInfo);
			this.c1CommandHolder1.Commands.Add(this.c1UpdateCustInfo);
			this.c1CommandHolder1.Commands.Add(this.c1ConverttoInv);
			this.c1CommandHolder1.Commands.Add(this.c1Returns);
			this.c1CommandHolder1.Commands.Add(this.c1Preview);
			this.c1CommandHolder1.Commands.Add(this.c1Print);
			this.c1CommandHolder1.Commands.Add(this.c1OTC);
			this.c1CommandHolder1.Commands.Add(this.c1Context_Options);
			this.c1CommandHolder1.Commands.Add(this.c1Taxable);
			this.c1CommandHolder1.Commands.Add(this.c1SetPrices);
			this.c1CommandHolder1.Commands.Add(this.c1ProfitInfo);
			this.c1CommandHolder1.Commands.Add(this.c1File);
			this.c1CommandHolder1.Commands.Add(this.c1Records);
			this.c1CommandHolder1.Commands.Add(this.c1OutstandParts);
			this.c1CommandHolder1.Commands.Add(this.c1Command1);
			this.c1CommandHolder1.Commands.Add(this.c1Integration);
			this.c1CommandHolder1.Commands.Add(this.c1SendOnlineShip);
			this.c1CommandHolder1.Commands.Add(this.c1ReviewMode);
			this.c1CommandHolder1.Commands.Add(this.c1Media);
			this.c1CommandHolder1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.c1CommandHolder1.Owner = this;
			// 
			// c1New
			// 
			this.c1New.Name = "c1New";
			this.c1New.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.c1New.Text = "&New Part";
			this.c1New.ToolTipText = "Add Part";
			this.c1New.Click += new C1.Win.C1Command.ClickEventHandler(this.c1New_Click);
			// 
			// c1Undo
			// 
			this.c1Undo.Enabled = false;
			this.c1Undo.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Undo.Icon")));
			this.c1Undo.Name = "c1Undo";
			this.c1Undo.Text = "Undo All";
			this.c1Undo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Undo_Click);
			// 
			// c1Delete
			// 
			this.c1Delete.Name = "c1Delete";
			this.c1Delete.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.c1Delete.Text = "Delete Record";
			this.c1Delete.ToolTipText = "Delete current record";
			// 
			// c1CommandMenu1
			// 
			this.c1CommandMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																								this.c1CommandLink24,
																								this.c1CommandLink4,
																								this.c1CommandLink3,
																								this.c1CommandLink5,
																								this.c1CommandLink11,
																								this.c1CommandLink39});
			this.c1CommandMenu1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1CommandMenu1.Name = "c1CommandMenu1";
			this.c1CommandMenu1.Text = "Edit";
			this.c1CommandMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2000;
			// 
			// c1CommandLink24
			// 
			this.c1CommandLink24.Command = this.c1Undo;
			this.c1CommandLink24.Text = "Undo All";
			// 
			// c1CommandLink4
			// 
			this.c1CommandLink4.Command = this.c1Cut;
			this.c1CommandLink4.Delimiter = true;
			this.c1CommandLink4.Text = "Cut";
			// 
			// c1Cut
			// 
			this.c1Cut.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Cut.Icon")));
			this.c1Cut.Name = "c1Cut";
			this.c1Cut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.c1Cut.Text = "Cut";
			this.c1Cut.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Cut_Click);
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.Command = this.c1Copy;
			this.c1CommandLink3.Text = "Copy";
			// 
			// c1Copy
			// 
			this.c1Copy.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Copy.Icon")));
			this.c1Copy.Name = "c1Copy";
			this.c1Copy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.c1Copy.Text = "Copy";
			this.c1Copy.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Copy_Click);
			// 
			// c1CommandLink5
			// 
			this.c1CommandLink5.Command = this.c1Paste;
			this.c1CommandLink5.Text = "Paste";
			// 
			// c1Paste
			// 
			this.c1Paste.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Paste.Icon")));
			this.c1Paste.Name = "c1Paste";
			this.c1Paste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.c1Paste.Text = "Paste";
			this.c1Paste.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Paste_Click);
			// 
			// c1CommandLink11
			// 
			this.c1CommandLink11.Command = this.c1SelectAll;
			this.c1CommandLink11.Delimiter = true;
			this.c1CommandLink11.Text = "Select All";
			// 
			// c1SelectAll
			// 
			this.c1SelectAll.Name = "c1SelectAll";
			this.c1SelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.c1SelectAll.Text = "Select All";
			this.c1SelectAll.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SelectAll_Click);
			// 
			// c1CommandLink39
			// 
			this.c1CommandLink39.Command = this.c1ReviewMode;
			this.c1CommandLink39.Delimiter = true;
			// 
			// c1ReviewMode
			// 
			this.c1ReviewMode.CheckAutoToggle = true;
			this.c1ReviewMode.Name = "c1ReviewMode";
			this.c1ReviewMode.Text = "Customer Review Mode";
			this.c1ReviewMode.CheckedChanged += new C1.Win.C1Command.CheckedChangedEventHandler(this.c1ReviewMode_CheckedChanged);
			this.c1ReviewMode.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ReviewMode_Click);
			// 
			// c1BillingInfo
			// 
			this.c1BillingInfo.Name = "c1BillingInfo";
			this.c1BillingInfo.Text = "Billing Info";
			this.c1BillingInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1BillingInfo_Click);
			// 
			// c1Notes
			// 
			this.c1Notes.Name = "c1Notes";
			this.c1Notes.Text = "Notes";
			this.c1Notes.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Notes_Click);
			// 
			// c1GotoCust
			// 
			this.c1GotoCust.Name = "c1GotoCust";
			this.c1GotoCust.Text = "Goto Cust.";
			this.c1GotoCust.Click += new C1.Win.C1Command.ClickEventHandler(this.c1GotoCust_Click);
			// 
			// c1LoadCustInfo
			// 
			this.c1LoadCustInfo.Name = "c1LoadCustInfo";
			this.c1LoadCustInfo.Text = "Load Cust.";
			this.c1LoadCustInfo.ToolTipText = "Load Customer Information";
			this.c1LoadCustInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1LoadCustInfo_Click);
			// 
			// c1UpdateCustInfo
			// 
			this.c1UpdateCustInfo.Name = "c1UpdateCustInfo";
			this.c1UpdateCustInfo.Text = "Update Cust.";
			this.c1UpdateCustInfo.ToolTipText = "Update Customer Record with Current Info";
			this.c1UpdateCustInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1UpdateCustInfo_Click);
			// 
			// c1ConverttoInv
			// 
			this.c1ConverttoInv.Name = "c1ConverttoInv";
			this.c1ConverttoInv.Text = "Convert";
			this.c1ConverttoInv.ToolTipText = "Convert Quote to Invoice";
			this.c1ConverttoInv.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ConverttoInv_Click);
			// 
			// c1Returns
			// 
			this.c1Returns.Name = "c1Returns";
			this.c1Returns.Text = "Returns";
			this.c1Returns.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Returns_Click);
			// 
			// c1Preview
			// 
			this.c1Preview.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Preview.Icon")));
			this.c1Preview.Name = "c1Preview";
			this.c1Preview.Text = "Preview";
			this.c1Preview.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Preview_Click);
			// 
			// c1Print
			// 
			this.c1Print.Icon = ((System.Drawing.Icon)(resources.GetObject("c1Print.Icon")));
			this.c1Print.Name = "c1Print";
			this.c1Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.c1Print.Text = "Print";
			this.c1Print.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Print_Click);
			// 
			// c1OTC
			// 
			this.c1OTC.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																					  this.c1CommandLink18,
																					  this.c1CommandLink19,
																					  this.c1CommandLink21,
																					  this.c1CommandLink22,
																					  this.c1CommandLink20,
																					  this.c1CommandLink17,
																					  this.c1CommandLink26,
																					  this.c1CommandLink27,
																					  this.c1CommandLink23,
																					  this.c1CommandLink36,
																					  this.c1CommandLink25});
			this.c1OTC.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1OTC.Name = "c1OTC";
			this.c1OTC.Text = "Over the Counter";
			this.c1OTC.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2000;
			// 
			// c1CommandLink18
			// 
			this.c1CommandLink18.Command = this.c1Notes;
			// 
			// c1CommandLink19
			// 
			this.c1CommandLink19.Command = this.c1GotoCust;
			this.c1CommandLink19.Delimiter = true;
			this.c1CommandLink19.Text = "Goto Customer Record";
			// 
			// c1CommandLink21
			// 
			this.c1CommandLink21.Command = this.c1LoadCustInfo;
			this.c1CommandLink21.Text = "Load Customer Info Defaults";
			// 
			// c1CommandLink22
			// 
			this.c1CommandLink22.Command = this.c1UpdateCustInfo;
			this.c1CommandLink22.Text = "Update Customer Info with OTC Info";
			// 
			// c1CommandLink20
			// 
			this.c1CommandLink20.Command = this.c1BillingInfo;
			this.c1CommandLink20.Delimiter = true;
			// 
			// c1CommandLink17
			// 
			this.c1CommandLink17.Command = this.c1SetPrices;
			// 
			// c1SetPrices
			// 
			this.c1SetPrices.Name = "c1SetPrices";
			this.c1SetPrices.Text = "Set Duplicate Parts to Max Price";
			this.c1SetPrices.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SetPrices_Click);
			// 
			// c1CommandLink26
			// 
			this.c1CommandLink26.Command = this.c1Taxable;
			// 
			// c1Taxable
			// 
			this.c1Taxable.Name = "c1Taxable";
			this.c1Taxable.Text = "Make All Parts Taxable";
			this.c1Taxable.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Taxable_Click);
			// 
			// c1CommandLink27
			// 
			this.c1CommandLink27.Command = this.c1ProfitInfo;
			// 
			// c1ProfitInfo
			// 
			this.c1ProfitInfo.Name = "c1ProfitInfo";
			this.c1ProfitInfo.Text = "Show Profit Information";
			this.c1ProfitInfo.Click += new C1.Win.C1Command.ClickEventHandler(this.c1ProfitInfo_Click);
			// 
			// c1CommandLink23
			// 
			this.c1CommandLink23.Command = this.c1ConverttoInv;
			this.c1CommandLink23.Delimiter = true;
			// 
			// c1CommandLink36
			// 
			this.c1CommandLink36.Command = this.c1OutstandParts;
			this.c1CommandLink36.Delimiter = true;
			// 
			// c1OutstandParts
			// 
			this.c1OutstandParts.Name = "c1OutstandParts";
			this.c1OutstandParts.Text = "Show Outstanding Parts";
			this.c1OutstandParts.Click += new C1.Win.C1Command.ClickEventHandler(this.c1OutstandParts_Click);
			// 
			// c1CommandLink25
			// 
			this.c1CommandLink25.Command = this.c1Returns;
			this.c1CommandLink25.Delimiter = true;
			// 
			// c1Context_Options
			// 
			this.c1Context_Options.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																								   this.c1CommandLink29,
																								   this.c1CommandLink30,
																								   this.c1CommandLink28,
																								   this.c1CommandLink32,
																								   this.c1CommandLink37,
																								   this.c1CommandLink38});
			this.c1Context_Options.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1Context_Options.Name = "c1Context_Options";
			this.c1Context_Options.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2000;
			// 
			// c1CommandLink29
			// 
			this.c1CommandLink29.Command = this.c1Taxable;
			// 
			// c1CommandLink30
			// 
			this.c1CommandLink30.Command = this.c1SetPrices;
			// 
			// c1CommandLink28
			// 
			this.c1CommandLink28.Command = this.c1ProfitInfo;
			// 
			// c1CommandLink32
			// 
			this.c1CommandLink32.Command = this.c1OutstandParts;
			this.c1CommandLink32.Delimiter = true;
			// 
			// c1CommandLink37
			// 
			this.c1CommandLink37.Command = this.c1Integration;
			this.c1CommandLink37.Delimiter = true;
			// 
			// c1Integration
			// 
			this.c1Integration.Name = "c1Integration";
			this.c1Integration.Text = "Clear Integration Log";
			this.c1Integration.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Integration_Click);
			// 
			// c1CommandLink38
			// 
			this.c1CommandLink38.Command = this.c1SendOnlineShip;
			this.c1CommandLink38.Delimiter = true;
			// 
			// c1SendOnlineShip
			// 
			this.c1SendOnlineShip.Name = "c1SendOnlineShip";
			this.c1SendOnlineShip.Text = "Send Online Shipment Notice";
			this.c1SendOnlineShip.Click += new C1.Win.C1Command.ClickEventHandler(this.c1SendOnlineShip_Click);
			// 
			// c1File
			// 
			this.c1File.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																					   this.c1CommandLink33,
																					   this.c1CommandLink34});
			this.c1File.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1File.Name = "c1File";
			this.c1File.Text = "c1File";
			this.c1File.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2000;
			// 
			// c1CommandLink33
			// 
			this.c1CommandLink33.Command = this.c1Preview;
			this.c1CommandLink33.MergeOrder = 40;
			this.c1CommandLink33.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			this.c1CommandLink33.Text = "Print Pre&view";
			// 
			// c1CommandLink34
			// 
			this.c1CommandLink34.Command = this.c1Print;
			this.c1CommandLink34.MergeOrder = 41;
			this.c1CommandLink34.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			// 
			// c1Records
			// 
			this.c1Records.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																						  this.c1CommandLink35});
			this.c1Records.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.c1Records.Name = "c1Records";
			this.c1Records.Text = "Records";
			this.c1Records.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2000;
			// 
			// c1CommandLink35
			// 
			this.c1CommandLink35.Command = this.c1New;
			// 
			// c1Command1
			// 
			this.c1Command1.Name = "c1Command1";
			this.c1Command1.Text = "test";
			// 
			// c1Media
			// 
			this.c1Media.Name = "c1Media";
			this.c1Media.Text = "Media";
			this.c1Media.Click += new C1.Win.C1Command.ClickEventHandler(this.c1Media_Click);
			// 
			// c1MainMenu1
			// 
			this.c1MainMenu1.CommandHolder = null;
			this.c1MainMenu1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																							this.c1CommandLink31,
																							this.c1CommandLink1,
																							this.c1CL_Records,
																							this.c1CommandLink16});
			this.c1MainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
			this.c1MainMenu1.Location = new System.Drawing.Point(0, 0);
			this.c1MainMenu1.Name = "c1MainMenu1";
			this.c1MainMenu1.Size = new System.Drawing.Size(634, 21);
			this.c1MainMenu1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2000;
			// 
			// c1CommandLink31
			// 
			this.c1CommandLink31.Command = this.c1File;
			this.c1CommandLink31.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			this.c1CommandLink31.Text = "File";
			// 
			// c1CommandLink1
			// 
			this.c1CommandLink1.Command = this.c1CommandMenu1;
			this.c1CommandLink1.MergeOrder = 10;
			this.c1CommandLink1.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			this.c1CommandLink1.Text = "Edit";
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
			this.c1CommandLink16.Command = this.c1OTC;
			this.c1CommandLink16.MergeOrder = 57;
			// 
			// c1ToolBar1
			// 
			this.c1ToolBar1.AccessibleName = "Tool Bar";
			this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.Etched;
			this.c1ToolBar1.CommandHolder = null;
			this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																						   this.c1CommandLink2,
																						   this.c1CommandLink12,
																						   this.c1CommandLink6,
																						   this.c1CommandLink7,
																						   this.c1CommandLink8,
																						   this.c1CommandLink40,
																						   this.c1CommandLink9,
																						   this.c1CommandLink10,
																						   this.c1CommandLink13,
																						   this.c1CommandLink14,
																						   this.c1CommandLink15});
			this.c1ToolBar1.Location = new System.Drawing.Point(12, 12);
			this.c1ToolBar1.Movable = false;
			this.c1ToolBar1.Name = "c1ToolBar1";
			this.c1ToolBar1.Size = new System.Drawing.Size(594, 28);
			this.c1ToolBar1.Text = "c1ToolBar1";
			this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.OfficeXP;
			this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.OfficeXP;
			// 
			// c1CommandLink2
			// 
			this.c1CommandLink2.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink2.Command = this.c1New;
			// 
			// c1CommandLink12
			// 
			this.c1CommandLink12.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink12.Command = this.c1Notes;
			// 
			// c1CommandLink6
			// 
			this.c1CommandLink6.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink6.Command = this.c1GotoCust;
			// 
			// c1CommandLink7
			// 
			this.c1CommandLink7.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink7.Command = this.c1LoadCustInfo;
			// 
			// c1CommandLink8
			// 
			this.c1CommandLink8.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink8.Command = this.c1UpdateCustInfo;
			// 
			// c1CommandLink40
			// 
			this.c1CommandLink40.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink40.Command = this.c1Media;
			// 
			// c1CommandLink9
			// 
			this.c1CommandLink9.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink9.Command = this.c1BillingInfo;
			this.c1CommandLink9.Delimiter = true;
			// 
			// c1CommandLink10
			// 
			this.c1CommandLink10.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink10.Command = this.c1ConverttoInv;
			// 
			// c1CommandLink13
			// 
			this.c1CommandLink13.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink13.Command = this.c1Returns;
			this.c1CommandLink13.Delimiter = true;
			// 
			// c1CommandLink14
			// 
			this.c1CommandLink14.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink14.Command = this.c1Preview;
			this.c1CommandLink14.Delimiter = true;
			// 
			// c1CommandLink15
			// 
			this.c1CommandLink15.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink15.Command = this.c1Print;
			// 
			// lblOTCNum
			// 
			this.lblOTCNum.Location = new System.Drawing.Point(12, 48);
			this.lblOTCNum.Name = "lblOTCNum";
			this.lblOTCNum.Size = new System.Drawing.Size(112, 16);
			this.lblOTCNum.TabIndex = 8;
			this.lblOTCNum.Text = "OTC (INSERT) No.";
			// 
			// txtOTCNum
			// 
			this.txtOTCNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOTCNum.ForeColor = System.Drawing.Color.Black;
			this.txtOTCNum.Location = new System.Drawing.Point(12, 64);
			this.txtOTCNum.Name = "txtOTCNum";
			this.txtOTCNum.ReadOnly = true;
			this.txtOTCNum.Size = new System.Drawing.Size(112, 20);
			this.txtOTCNum.TabIndex = 9;
			this.txtOTCNum.TabStop = false;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCustomerName.ForeColor = System.Drawing.Color.Red;
			this.txtCustomerName.Location = new System.Drawing.Point(132, 64);
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.ReadOnly = true;
			this.txtCustomerName.Size = new System.Drawing.Size(180, 20);
			this.txtCustomerName.TabIndex = 11;
			this.txtCustomerName.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(132, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 16);
			this.label2.TabIndex = 10;
			this.label2.Text = "Customer Name";
			// 
			// txtCustomerID
			// 
			this.txtCustomerID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCustomerID.ForeColor = System.Drawing.Color.Black;
			this.txtCustomerID.Location = new System.Drawing.Point(320, 64);
			this.txtCustomerID.Name = "txtCustomerID";
			this.txtCustomerID.ReadOnly = true;
			this.txtCustomerID.Size = new System.Drawing.Size(148, 20);
			this.txtCustomerID.TabIndex = 13;
			this.txtCustomerID.TabStop = false;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(320, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(112, 16);
			this.label3.TabIndex = 12;
			this.label3.Text = "Customer ID";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(476, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(112, 16);
			this.label4.TabIndex = 14;
			this.label4.Text = "Customer Phone #s";
			// 
			// lblChangeCustomer
			// 
			this.lblChangeCustomer.ForeColor = System.Drawing.Color.Red;
			this.lblChangeCustomer.Location = new System.Drawing.Point(260, 48);
			this.lblChangeCustomer.Name = "lblChangeCustomer";
			this.lblChangeCustomer.Size = new System.Drawing.Size(52, 16);
			this.lblChangeCustomer.TabIndex = 68;
			this.lblChangeCustomer.Text = "Change";
			this.lblChangeCustomer.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblChangeCustomer.Click += new System.EventHandler(this.lblChangeCustomer_Click);
			// 
			// c1PhoneNums
			// 
			this.c1PhoneNums.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.c1PhoneNums.Location = new System.Drawing.Point(476, 64);
			this.c1PhoneNums.Name = "c1PhoneNums";
			this.c1PhoneNums.Size = new System.Drawing.Size(144, 21);
			this.c1PhoneNums.TabIndex = 15;
			this.c1PhoneNums.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 16);
			this.label5.TabIndex = 18;
			this.label5.Text = "Date Created";
			// 
			// txtBuyerContact
			// 
			this.txtBuyerContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtBuyerContact.ForeColor = System.Drawing.Color.Black;
			this.txtBuyerContact.Location = new System.Drawing.Point(168, 120);
			this.txtBuyerContact.MaxLength = 50;
			this.txtBuyerContact.Name = "txtBuyerContact";
			this.txtBuyerContact.Size = new System.Drawing.Size(144, 20);
			this.txtBuyerContact.TabIndex = 0;
			this.txtBuyerContact.TextChanged += new System.EventHandler(this.txtBuyerContact_TextChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(168, 104);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(112, 16);
			this.label6.TabIndex = 26;
			this.label6.Text = "Buyer Contact";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(320, 104);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(112, 16);
			this.label7.TabIndex = 27;
			this.label7.Text = "Ship Method";
			// 
			// lblStatus
			// 
			this.lblStatus.ForeColor = System.Drawing.Color.Red;
			this.lblStatus.Location = new System.Drawing.Point(476, 104);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(53, 16);
			this.lblStatus.TabIndex = 28;
			this.lblStatus.Text = "Status";
			this.lblStatus.Click += new System.EventHandler(this.lblStatus_Click);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(476, 148);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(140, 16);
			this.label9.TabIndex = 36;
			this.label9.Text = "Addtional Ship Out Cost";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(320, 148);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(136, 16);
			this.label10.TabIndex = 35;
			this.label10.Text = "Addtional Ship In Cost";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(168, 148);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(112, 16);
			this.label11.TabIndex = 34;
			this.label11.Text = "Customer P/O No.";
			// 
			// txtCreatedBy
			// 
			this.txtCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.txtCreatedBy.Location = new System.Drawing.Point(12, 164);
			this.txtCreatedBy.MaxLength = 50;
			this.txtCreatedBy.Name = "txtCreatedBy";
			this.txtCreatedBy.Size = new System.Drawing.Size(148, 20);
			this.txtCreatedBy.TabIndex = 3;
			this.txtCreatedBy.TextChanged += new System.EventHandler(this.txtCreatedBy_TextChanged);
			// 
			// txtPO
			// 
			this.txtPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPO.ForeColor = System.Drawing.Color.Black;
			this.txtPO.Location = new System.Drawing.Point(168, 164);
			this.txtPO.MaxLength = 50;
			this.txtPO.Name = "txtPO";
			this.txtPO.Size = new System.Drawing.Size(144, 20);
			this.txtPO.TabIndex = 4;
			this.txtPO.TextChanged += new System.EventHandler(this.txtPO_TextChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(12, 148);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(112, 16);
			this.label12.TabIndex = 29;
			this.label12.Text = "Created By";
			// 
			// lblShipOther
			// 
			this.lblShipOther.Location = new System.Drawing.Point(168, 188);
			this.lblShipOther.Name = "lblShipOther";
			this.lblShipOther.Size = new System.Drawing.Size(124, 16);
			this.lblShipOther.TabIndex = 43;
			this.lblShipOther.Text = "Other Shipping Address";
			// 
			// txtShipOther
			// 
			this.txtShipOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtShipOther.ForeColor = System.Drawing.Color.Black;
			this.txtShipOther.Location = new System.Drawing.Point(168, 204);
			this.txtShipOther.Multiline = true;
			this.txtShipOther.Name = "txtShipOther";
			this.txtShipOther.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtShipOther.Size = new System.Drawing.Size(300, 64);
			this.txtShipOther.TabIndex = 8;
			this.txtShipOther.TextChanged += new System.EventHandler(this.txtShipOther_TextChanged);
			// 
			// lblShipTo
			// 
			this.lblShipTo.Location = new System.Drawing.Point(12, 188);
			this.lblShipTo.Name = "lblShipTo";
			this.lblShipTo.Size = new System.Drawing.Size(112, 16);
			this.lblShipTo.TabIndex = 37;
			this.lblShipTo.Text = "Ship To";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(12, 232);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(112, 16);
			this.label17.TabIndex = 45;
			this.label17.Text = "Terms";
			// 
			// c1List
			// 
			this.c1List.AllowEditing = false;
			this.c1List.AllowDragging = ((C1.Win.C1FlexGrid.AllowDraggingEnum)(C1.Win.C1FlexGrid.AllowDraggingEnum.None));
			this.c1List.AllowResizing = ((C1.Win.C1FlexGrid.AllowResizingEnum)(C1.Win.C1FlexGrid.AllowResizingEnum.None));
			this.c1List.AutoResize = false;
			this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
			this.c1List.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.c1List.DropMode = ((C1.Win.C1FlexGrid.DropModeEnum)(C1.Win.C1FlexGrid.DropModeEnum.Manual));
			this.c1List.ExtendLastCol = true;
			this.c1List.Location = new System.Drawing.Point(12, 292);
			this.c1List.Name = "c1List";
			this.c1List.Rows.DefaultSize = 18;
			this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1List.SelectionMode = ((C1.Win.C1FlexGrid.SelectionModeEnum)(C1.Win.C1FlexGrid.SelectionModeEnum.Row));
			this.c1List.Size = new System.Drawing.Size(608, 136);
			this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
			this.c1List.TabIndex = 12;
			this.c1List.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1List_OwnerDrawCell);
			this.c1List.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.c1List_AfterDataRefresh);
			this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
			this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
			// 
			// lblAboveList
			// 
			this.lblAboveList.Location = new System.Drawing.Point(12, 276);
			this.lblAboveList.Name = "lblAboveList";
			this.lblAboveList.Size = new System.Drawing.Size(168, 16);
			this.lblAboveList.TabIndex = 49;
			this.lblAboveList.Text = "All Parts on (INSERT)";
			// 
			// c1PartsSubtotal
			// 
			this.c1PartsSubtotal.FormatType = FormatTypeEnum.Currency;
			this.c1PartsSubtotal.Location = new System.Drawing.Point(500, 440);
			this.c1PartsSubtotal.Name = "c1PartsSubtotal";
			this.c1PartsSubtotal.ReadOnly = true;
			this.c1PartsSubtotal.Size = new System.Drawing.Size(120, 21);
			this.c1PartsSubtotal.TabIndex = 50;
			this.c1PartsSubtotal.TabStop = false;
			this.c1PartsSubtotal.Tag = null;
			this.c1PartsSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.c1PartsSubtotal.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// lblPartsSubtotal
			// 
			this.lblPartsSubtotal.Location = new System.Drawing.Point(376, 440);
			this.lblPartsSubtotal.Name = "lblPartsSubtotal";
			this.lblPartsSubtotal.Size = new System.Drawing.Size(116, 20);
			this.lblPartsSubtotal.TabIndex = 51;
			this.lblPartsSubtotal.Text = "Total Parts Subtotal";
			this.lblPartsSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPartsSubtotal.Resize += new System.EventHandler(this.lblPartsSubtotal_Resize);
			// 
			// cmdOptions
			// 
			this.cmdOptions.Enabled = false;
			this.cmdOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOptions.Location = new System.Drawing.Point(12, 440);
			this.cmdOptions.Name = "cmdOptions";
			this.cmdOptions.Size = new System.Drawing.Size(84, 24);
			this.cmdOptions.TabIndex = 13;
			this.cmdOptions.Text = "Options";
			this.cmdOptions.Click += new System.EventHandler(this.cmdOptions_Click);
			// 
			// lblQuoteNum
			// 
			this.lblQuoteNum.Location = new System.Drawing.Point(112, 440);
			this.lblQuoteNum.Name = "lblQuoteNum";
			this.lblQuoteNum.Size = new System.Drawing.Size(60, 20);
			this.lblQuoteNum.TabIndex = 53;
			this.lblQuoteNum.Text = "Quote No.";
			this.lblQuoteNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtQuoteNum
			// 
			this.txtQuoteNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtQuoteNum.ForeColor = System.Drawing.Color.Black;
			this.txtQuoteNum.Location = new System.Drawing.Point(176, 440);
			this.txtQuoteNum.MaxLength = 50;
			this.txtQuoteNum.Name = "txtQuoteNum";
			this.txtQuoteNum.Size = new System.Drawing.Size(136, 20);
			this.txtQuoteNum.TabIndex = 12;
			this.txtQuoteNum.TabStop = false;
			this.txtQuoteNum.TextChanged += new System.EventHandler(this.txtQuoteNum_TextChanged);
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
			this.c1ShipMethod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1ShipMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("c1ShipMethod.Images"))));
			this.c1ShipMethod.ItemHeight = 15;
			this.c1ShipMethod.Location = new System.Drawing.Point(320, 120);
			this.c1ShipMethod.MatchEntryTimeout = ((long)(100));
			this.c1ShipMethod.MaxDropDownItems = ((short)(10));
			this.c1ShipMethod.MaxLength = 32767;
			this.c1ShipMethod.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1ShipMethod.Name = "c1ShipMethod";
			this.c1ShipMethod.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1ShipMethod.Size = new System.Drawing.Size(148, 21);
			this.c1ShipMethod.TabIndex = 1;
			this.c1ShipMethod.TextChanged += new System.EventHandler(this.c1ShipMethod_TextChanged);
			this.c1ShipMethod.Change += new C1.Win.C1List.ChangeEventHandler(this.c1ShipMethod_Change);
			this.c1ShipMethod.SelectedValueChanged += new System.EventHandler(this.c1ShipMethod_SelectedValueChanged);
			this.c1ShipMethod.PropBag = resources.GetString("c1ShipMethod.PropBag");
			// 
			// c1Num_ShipIn
			// 
			this.c1Num_ShipIn.FormatType = FormatTypeEnum.Currency;
			this.c1Num_ShipIn.Location = new System.Drawing.Point(320, 164);
			this.c1Num_ShipIn.Name = "c1Num_ShipIn";
			this.c1Num_ShipIn.Size = new System.Drawing.Size(148, 21);
			this.c1Num_ShipIn.TabIndex = 5;
			this.c1Num_ShipIn.Tag = null;
			this.c1Num_ShipIn.VisibleButtons = DropDownControlButtonFlags.None;
			this.c1Num_ShipIn.ValueChanged += new System.EventHandler(this.c1Num_ShipIn_ValueChanged);
			// 
			// c1Num_ShipOut
			// 
			this.c1Num_ShipOut.FormatType = FormatTypeEnum.Currency;
			this.c1Num_ShipOut.Location = new System.Drawing.Point(476, 164);
			this.c1Num_ShipOut.Name = "c1Num_ShipOut";
			this.c1Num_ShipOut.Size = new System.Drawing.Size(144, 21);
			this.c1Num_ShipOut.TabIndex = 6;
			this.c1Num_ShipOut.Tag = null;
			this.c1Num_ShipOut.VisibleButtons = DropDownControlButtonFlags.None;
			this.c1Num_ShipOut.ValueChanged += new System.EventHandler(this.c1Num_ShipOut_ValueChanged);
			// 
			// cmbShipTo
			// 
			this.cmbShipTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShipTo.Items.AddRange(new object[] {
														   "Billing Address",
														   "Shipping Address",
														   "Other"});
			this.cmbShipTo.Location = new System.Drawing.Point(12, 204);
			this.cmbShipTo.Name = "cmbShipTo";
			this.cmbShipTo.Size = new System.Drawing.Size(148, 21);
			this.cmbShipTo.TabIndex = 7;
			this.cmbShipTo.SelectedValueChanged += new System.EventHandler(this.cmbShipTo_SelectedValueChanged);
			this.cmbShipTo.TextChanged += new System.EventHandler(this.cmbShipTo_TextChanged);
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
			this.c1Terms.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1Terms.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Terms.Images"))));
			this.c1Terms.ItemHeight = 15;
			this.c1Terms.Location = new System.Drawing.Point(12, 248);
			this.c1Terms.MatchEntryTimeout = ((long)(100));
			this.c1Terms.MaxDropDownItems = ((short)(10));
			this.c1Terms.MaxLength = 32767;
			this.c1Terms.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1Terms.Name = "c1Terms";
			this.c1Terms.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1Terms.Size = new System.Drawing.Size(148, 21);
			this.c1Terms.TabIndex = 10;
			this.c1Terms.TextChanged += new System.EventHandler(this.c1Terms_TextChanged);
			this.c1Terms.Change += new C1.Win.C1List.ChangeEventHandler(this.c1Terms_Change);
			this.c1Terms.SelectedValueChanged += new System.EventHandler(this.c1Terms_SelectedValueChanged);
			this.c1Terms.PropBag = resources.GetString("c1Terms.PropBag");
			// 
			// cmbStatus
			// 
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.Location = new System.Drawing.Point(476, 120);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(144, 21);
			this.cmbStatus.TabIndex = 2;
			this.cmbStatus.TabStop = false;
			this.cmbStatus.SelectedValueChanged += new System.EventHandler(this.cmbStatus_SelectedValueChanged);
			// 
			// c1DateCreate
			// 
			this.c1DateCreate.Calendar.DayNameLength = 1;
			this.c1DateCreate.EmptyAsNull = true;
			this.c1DateCreate.FormatType = FormatTypeEnum.ShortDate;
			this.c1DateCreate.Location = new System.Drawing.Point(12, 120);
			this.c1DateCreate.Name = "c1DateCreate";
			this.c1DateCreate.ReadOnly = true;
			this.c1DateCreate.Size = new System.Drawing.Size(148, 21);
			this.c1DateCreate.TabIndex = 64;
			this.c1DateCreate.TabStop = false;
			this.c1DateCreate.Tag = null;
			this.c1DateCreate.VisibleButtons = DropDownControlButtonFlags.None;
			this.c1DateCreate.ValueChanged += new System.EventHandler(this.c1DateCreate_ValueChanged);
			// 
			// lblSelectShipTo
			// 
			this.lblSelectShipTo.ForeColor = System.Drawing.Color.Red;
			this.lblSelectShipTo.Location = new System.Drawing.Point(336, 188);
			this.lblSelectShipTo.Name = "lblSelectShipTo";
			this.lblSelectShipTo.Size = new System.Drawing.Size(132, 16);
			this.lblSelectShipTo.TabIndex = 67;
			this.lblSelectShipTo.Text = "Select Ship-To Address";
			this.lblSelectShipTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSelectShipTo.Click += new System.EventHandler(this.lblSelectShipTo_Click);
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 478);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.status_isDirty,
																						  this.status_Progress});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(634, 22);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 70;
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
			this.status_Progress.Width = 464;
			// 
			// txtTracking
			// 
			this.txtTracking.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTracking.ForeColor = System.Drawing.Color.Black;
			this.txtTracking.Location = new System.Drawing.Point(476, 204);
			this.txtTracking.MaxLength = 50;
			this.txtTracking.Name = "txtTracking";
			this.txtTracking.Size = new System.Drawing.Size(144, 20);
			this.txtTracking.TabIndex = 9;
			this.txtTracking.TextChanged += new System.EventHandler(this.txtTracking_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(476, 188);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 111;
			this.label1.Text = "Tracking Number";
			// 
			// c1Restock
			// 
			this.c1Restock.FormatType = FormatTypeEnum.Percent;
			this.c1Restock.Location = new System.Drawing.Point(476, 244);
			this.c1Restock.Name = "c1Restock";
			this.c1Restock.Size = new System.Drawing.Size(144, 21);
			this.c1Restock.TabIndex = 11;
			this.c1Restock.Tag = null;
			this.c1Restock.VisibleButtons = DropDownControlButtonFlags.None;
			this.c1Restock.ValueChanged += new System.EventHandler(this.c1Restock_ValueChanged);
			// 
			// lblRestock
			// 
			this.lblRestock.Location = new System.Drawing.Point(476, 228);
			this.lblRestock.Name = "lblRestock";
			this.lblRestock.Size = new System.Drawing.Size(140, 16);
			this.lblRestock.TabIndex = 114;
			this.lblRestock.Text = "Restocking Fee";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(12, 92);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(608, 4);
			this.groupBox2.TabIndex = 117;
			this.groupBox2.TabStop = false;
			// 
			// lblBackOrder
			// 
			this.lblBackOrder.ForeColor = System.Drawing.Color.Red;
			this.lblBackOrder.Location = new System.Drawing.Point(237, 276);
			this.lblBackOrder.Name = "lblBackOrder";
			this.lblBackOrder.Size = new System.Drawing.Size(383, 16);
			this.lblBackOrder.TabIndex = 120;
			this.lblBackOrder.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblBackOrder.Click += new System.EventHandler(this.lblBackOrder_Click);
			// 
			// OTCMainScreen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(634, 500);
			this.Controls.Add(this.lblBackOrder);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.c1Restock);
			this.Controls.Add(this.lblRestock);
			this.Controls.Add(this.txtTracking);
			this.Controls.Add(this.c1List);
			this.Controls.Add(this.txtQuoteNum);
			this.Controls.Add(this.txtShipOther);
			this.Controls.Add(this.txtCreatedBy);
			this.Controls.Add(this.txtPO);
			this.Controls.Add(this.txtBuyerContact);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.lblSelectShipTo);
			this.Controls.Add(this.c1DateCreate);
			this.Controls.Add(this.c1Num_ShipOut);
			this.Controls.Add(this.c1Num_ShipIn);
			this.Controls.Add(this.c1PartsSubtotal);
			this.Controls.Add(this.cmbStatus);
			this.Controls.Add(this.c1Terms);
			this.Controls.Add(this.cmbShipTo);
			this.Controls.Add(this.c1ShipMethod);
			this.Controls.Add(this.lblQuoteNum);
			this.Controls.Add(this.cmdOptions);
			this.Controls.Add(this.lblPartsSubtotal);
			this.Controls.Add(this.lblAboveList);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.lblShipOther);
			this.Controls.Add(this.lblShipTo);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.c1ToolBar1);
			this.Controls.Add(this.txtCustomerName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtCustomerID);
			this.Controls.Add(this.lblOTCNum);
			this.Controls.Add(this.txtOTCNum);
			this.Controls.Add(this.c1PhoneNums);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lblChangeCustomer);
			this.Controls.Add(this.c1MainMenu1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OTCMainScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "OTC Main Screen (insert proper title at runtime)";
			this.Load += new System.EventHandler(this.OTCMainScreen_Load);
			this.Closed += new System.EventHandler(this.OTCMainScreen_Closed);
			this.Activated += new System.EventHandler(this.OTCMainScreen_Activated);
			this.Enter += new System.EventHandler(this.OTCMainScreen_Enter);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OTCMainScreen_Closing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OTCMainScreen_KeyPress);
			this.Resize += new System.EventHandler(this.OTCMainScreen_Resize);
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1PartsSubtotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ShipMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num_ShipIn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num_ShipOut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Terms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateCreate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status_isDirty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.status_Progress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Restock)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
