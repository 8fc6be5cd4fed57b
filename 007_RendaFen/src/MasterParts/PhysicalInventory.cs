/*
 * Prints a physical inventory report in ActiveReports: one block per part number with its stock
 * lines below it. The constructor stores the data view and options, and can relabel the price
 * column as cost or hide quantities. When the report starts, it sets the document name, margins,
 * header and footer. It then asks a stored procedure which location field to use and binds the
 * view as the data source. During the run, group headers may be shaded gray, serialized lines with
 * no serial show zero quantity, and a memory clearing routine runs every 501 detail rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using CalvaTia;
using CalvaTia.Data;
using System.Data.SqlClient;
using EBisLib.Records.MasterParts.Reports;
using EBisLib.Reports;



namespace RendaFen.MasterParts
{
    public class PhysicalInventory : DataDynamics.ActiveReports.ActiveReport
    {
        private System.Data.DataView dv;
        int row = new int();
        private bool bUseGray;
        /// <summary>
        /// Held for the report's lifetime; no shown member reads it after the constructor.
        /// </summary>
        private FilterOptions filterOptions;
        EBisReportInfo objInfo;
        /// <summary>
        /// Counts detail rows since the last ClearMemory call; Detail_Format resets it to zero.
        /// </summary>
        private int memCounter = 0;

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.TextBox txtPartNumber;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.TextBox txtDescrip;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.TextBox TextBox6;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.TextBox TextBox7;
        private DataDynamics.ActiveReports.Label Label32;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.Label Label31;
        private DataDynamics.ActiveReports.Label lblRetail;
        private DataDynamics.ActiveReports.Label lblQty;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.Label Label41;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox txtRetail;
        private DataDynamics.ActiveReports.TextBox txtQty;
        private DataDynamics.ActiveReports.TextBox txtLot;
        private DataDynamics.ActiveReports.TextBox txtPO;
        private DataDynamics.ActiveReports.TextBox txtShelfLife;
        private DataDynamics.ActiveReports.TextBox txtCondition;
        private DataDynamics.ActiveReports.TextBox txtSerial;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.PageFooter PageFooter;


        /// <summary>
        /// Column swaps are made here, after InitializeComponent has built the controls, so they
        /// override the designer bindings before the report runs.
        /// </summary>
        public PhysicalInventory(EBisReportInfo info, System.Data.DataView v, bool UseGray,FilterOptions o, bool ShowCostInstead, bool HideQty)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();		
            objInfo = info;
            dv = v;
            bUseGray = UseGray;
            filterOptions = o;
            if (ShowCostInstead == true)
            {
                lblRetail.Text = "Cost";
                // Only the binding changes; ReportStart later gives this box currency format "c",
                // so cost prints as currency too.
                txtRetail.DataField = "cost";
            }
            if (HideQty == true)
            {
                lblQty.Visible = false;
                txtQty.Visible = false;
            }
        }

        /// <summary>
        /// Runs once before any section formats, which is why data field swaps and the DataSource
        /// assignment made here take effect for every row.
        /// </summary>
        private void PhysicalInventory_ReportStart(object sender, EventArgs eArgs)
        {
            this.Document.Name = "EBis " + objInfo.ReportName;
            objInfo.logoPrefs.FileName = "";
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
            GeneratePageHeader.SetPageHeader(PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName,objInfo.glb_loctype,objInfo.LocationID,objInfo.logoPrefs);
            Common.SetPageFooters(PageFooter);

            SqlCommand c = new SqlCommand();
            c.Parameters.Add("@loc_id", System.Data.SqlDbType.VarChar, 50);
            c.Parameters["@loc_id"].Value = objInfo.LocationID;
            // Reads a per-location option for this report. When it returns true, the Location
            // column binds to general_location instead of location.
            bool UseGenLoc = AccessSP.Boolean_SP(objInfo.ConnectionString, "Options_MPartsPhysInvent_UseGenLoc", c);
            c.Dispose();
            c = null;
            if (UseGenLoc == true)
            {
                TextBox1.DataField = "general_location";
            }

            // The view is bound here rather than in the constructor. GroupHeader1 starts a new
            // group whenever part_number changes between consecutive rows, so one part forms a
            // single group only if its rows are adjacent in the view.
            this.DataSource = dv;

            txtRetail.OutputFormat = "c";

        }

        private void GroupHeader1_Format(object sender, EventArgs eArgs)
        {
            if (bUseGray == true)
            {
                // The color is set but never reset, which is consistent because bUseGray is fixed
                // for the whole report.
                GroupHeader1.BackColor = System.Drawing.Color.LightGray;
            }
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Guards the Fields lookup so nothing is read when the view has no rows.
            if (dv.Count > 0)
            {
                if (Convert.ToString(this.Fields["class"].Value) == "Serialized")
                {
                    if (txtSerial.Text == "")
                    {
                        // For a Serialized part, a line with a blank serial prints a quantity of 0
                        // instead of the qty field value.
                        txtQty.Value = 0; 
                    }
                }
            }


            row++;

            memCounter++;
            // The counter is incremented before this test, so the call first happens on the 501st
            // detail row. For example, after 501 rows it reaches 501, which is greater than 500,
            // and resets to 0.
            if (memCounter > 500)
            {
                memCounter = 0;
                ClearMemory();
            }
        }

        private void ClearMemory()
        {
            CalvaTia.Processes.ClearMemory clear = new CalvaTia.Processes.ClearMemory();
            // Passes 120000 to the routine unchanged; a new instance is created for each call.
            clear.RunMemoryClearing(120000);
            clear = null;
        }

        private void PhysicalInventory_ReportEnd(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// Builds the sections in print order: page header, part group header, detail, group
        /// footer, page footer. The Format and report start/end handlers are attached only after
        /// EndInit.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhysicalInventory));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
            this.Label32 = new DataDynamics.ActiveReports.Label();
            this.Label24 = new DataDynamics.ActiveReports.Label();
            this.Label31 = new DataDynamics.ActiveReports.Label();
            this.lblRetail = new DataDynamics.ActiveReports.Label();
            this.lblQty = new DataDynamics.ActiveReports.Label();
            this.Label27 = new DataDynamics.ActiveReports.Label();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.txtRetail = new DataDynamics.ActiveReports.TextBox();
            this.txtQty = new DataDynamics.ActiveReports.TextBox();
            this.txtLot = new DataDynamics.ActiveReports.TextBox();
            this.txtPO = new DataDynamics.ActiveReports.TextBox();
            this.txtShelfLife = new DataDynamics.ActiveReports.TextBox();
            this.txtCondition = new DataDynamics.ActiveReports.TextBox();
            this.txtSerial = new DataDynamics.ActiveReports.TextBox();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShelfLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.txtRetail,
                this.txtQty,
                this.txtLot,
                this.txtPO,
                this.txtShelfLife,
                this.txtCondition,
                this.txtSerial,
                this.TextBox1,
                this.Line2});
            this.Detail.Height = 0.2569444F;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Label33,
                this.txtPartNumber,
                this.Label34,
                this.txtDescrip,
                this.Label35,
                this.TextBox2,
                this.Label36,
                this.TextBox5,
                this.Label37,
                this.TextBox6,
                this.Label38,
                this.TextBox7,
                this.Label32,
                this.Label24,
                this.Label31,
                this.lblRetail,
                this.lblQty,
                this.Label27,
                this.Label39,
                this.Label40,
                this.Label41,
                this.Line4});
            this.GroupHeader1.DataField = "part_number";
            this.GroupHeader1.Height = 0.5465278F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Line3});
            this.GroupFooter1.Height = 0.08333334F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666665F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 0.04166668F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label33.Text = "Part Number";
            this.Label33.Top = 0F;
            this.Label33.Width = 1.083333F;
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.1875F;
            this.txtPartNumber.Left = 0.04166667F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0.1666667F;
            this.txtPartNumber.Width = 1.375F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1666665F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 1.458333F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label34.Text = "Description";
            this.Label34.Top = 0F;
            this.Label34.Width = 1.083333F;
            // 
            // txtDescrip
            // 
            this.txtDescrip.DataField = "descrip";
            this.txtDescrip.Height = 0.1875F;
            this.txtDescrip.Left = 1.458333F;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtDescrip.Text = "descrip";
            this.txtDescrip.Top = 0.1666667F;
            this.txtDescrip.Width = 1.916667F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1666665F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 3.427083F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label35.Text = "Class";
            this.Label35.Top = 0F;
            this.Label35.Width = 0.7916667F;
            // 
            // TextBox2
            // 
            this.TextBox2.DataField = "class";
            this.TextBox2.Height = 0.1875F;
            this.TextBox2.Left = 3.427083F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox2.Text = "class";
            this.TextBox2.Top = 0.1666667F;
            this.TextBox2.Width = 0.9166667F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1666665F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 4.40625F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label36.Text = "Supplier";
            this.Label36.Top = 0F;
            this.Label36.Width = 1.145833F;
            // 
            // TextBox5
            // 
            this.TextBox5.DataField = "supplier";
            this.TextBox5.Height = 0.1875F;
            this.TextBox5.Left = 4.385417F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox5.Text = "supplier";
            this.TextBox5.Top = 0.1666667F;
            this.TextBox5.Width = 1.375F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.1666665F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 5.791667F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label37.Text = "Unit";
            this.Label37.Top = 0F;
            this.Label37.Width = 0.5416666F;
            // 
            // TextBox6
            // 
            this.TextBox6.DataField = "unit_measure";
            this.TextBox6.Height = 0.1875F;
            this.TextBox6.Left = 5.791667F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox6.Text = "unit_measure";
            this.TextBox6.Top = 0.1666667F;
            this.TextBox6.Width = 0.5416666F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1666665F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 6.447917F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label38.Text = "Total Qty Stk";
            this.Label38.Top = 0F;
            this.Label38.Width = 0.8020833F;
            // 
            // TextBox7
            // 
            this.TextBox7.DataField = "total_stock";
            this.TextBox7.Height = 0.1875F;
            this.TextBox7.Left = 6.447917F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox7.Text = "total_stock";
            this.TextBox7.Top = 0.1666667F;
            this.TextBox7.Width = 0.8020833F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1666665F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 0.125F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label32.Text = "Serial";
            this.Label32.Top = 0.375F;
            this.Label32.Width = 1.083333F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1666665F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 2.875F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label24.Text = "P/O";
            this.Label24.Top = 0.375F;
            this.Label24.Width = 0.8333333F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1666665F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 3.75F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label31.Text = "Lot";
            this.Label31.Top = 0.375F;
            this.Label31.Width = 0.6666667F;
            // 
            // lblRetail
            // 
            this.lblRetail.Height = 0.1666665F;
            this.lblRetail.HyperLink = null;
            this.lblRetail.Left = 4.458333F;
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.lblRetail.Text = "Retail";
            this.lblRetail.Top = 0.375F;
            this.lblRetail.Width = 0.78125F;
            // 
            // lblQty
            // 
            this.lblQty.Height = 0.1666665F;
            this.lblQty.HyperLink = null;
            this.lblQty.Left = 6F;
            this.lblQty.Name = "lblQty";
            this.lblQty.Style = "text-align: right; font-weight: bold; font-size: 8.25pt";
            this.lblQty.Text = "Qty";
            this.lblQty.Top = 0.375F;
            this.lblQty.Width = 0.416667F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.1666665F;
            this.Label27.HyperLink = null;
            this.Label27.Left = 5.291667F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label27.Text = "Location";
            this.Label27.Top = 0.375F;
            this.Label27.Width = 0.6666666F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1666665F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 6.5F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label39.Text = "Qty on Hand";
            this.Label39.Top = 0.375F;
            this.Label39.Width = 0.75F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1666665F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 1.25F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label40.Text = "Condition";
            this.Label40.Top = 0.375F;
            this.Label40.Width = 0.8333333F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1666665F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 2.125F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "text-align: left; font-weight: bold; font-size: 8.25pt";
            this.Label41.Text = "Shelf Life";
            this.Label41.Top = 0.375F;
            this.Label41.Width = 0.7083333F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0.125F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.5416667F;
            this.Line4.Width = 7.125F;
            this.Line4.X1 = 0.125F;
            this.Line4.X2 = 7.25F;
            this.Line4.Y1 = 0.5416667F;
            this.Line4.Y2 = 0.5416667F;
            // 
            // txtRetail
            // 
            this.txtRetail.DataField = "retail";
            this.txtRetail.Height = 0.1875F;
            this.txtRetail.Left = 4.458333F;
            this.txtRetail.Name = "txtRetail";
            this.txtRetail.Style = "text-align: right; font-weight: normal; font-size: 8.25pt";
            this.txtRetail.Text = "retail";
            this.txtRetail.Top = 0.04166669F;
            this.txtRetail.Width = 0.7916667F;
            // 
            // txtQty
            // 
            this.txtQty.DataField = "qty";
            this.txtQty.Height = 0.1875F;
            this.txtQty.Left = 6F;
            this.txtQty.Name = "txtQty";
            this.txtQty.Style = "text-align: right; font-weight: normal; font-size: 8.25pt; vertical-align: top";
            this.txtQty.Text = "qty";
            this.txtQty.Top = 0.04166667F;
            this.txtQty.Width = 0.4166665F;
            // 
            // txtLot
            // 
            this.txtLot.DataField = "lot";
            this.txtLot.Height = 0.1875F;
            this.txtLot.Left = 3.708333F;
            this.txtLot.Name = "txtLot";
            this.txtLot.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtLot.Text = "lot";
            this.txtLot.Top = 0.04166667F;
            this.txtLot.Width = 0.7083333F;
            // 
            // txtPO
            // 
            this.txtPO.DataField = "inspect_po";
            this.txtPO.Height = 0.1875F;
            this.txtPO.Left = 2.875F;
            this.txtPO.Name = "txtPO";
            this.txtPO.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtPO.Text = "inspect_po";
            this.txtPO.Top = 0.04166667F;
            this.txtPO.Width = 0.8333333F;
            // 
            // txtShelfLife
            // 
            this.txtShelfLife.DataField = "shelf_life";
            this.txtShelfLife.Height = 0.1875F;
            this.txtShelfLife.Left = 2.125F;
            this.txtShelfLife.Name = "txtShelfLife";
            this.txtShelfLife.OutputFormat = resources.GetString("txtShelfLife.OutputFormat");
            this.txtShelfLife.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtShelfLife.Text = "shelf_life";
            this.txtShelfLife.Top = 0.04166667F;
            this.txtShelfLife.Width = 0.7083333F;
            // 
            // txtCondition
            // 
            this.txtCondition.DataField = "condition";
            this.txtCondition.Height = 0.1875F;
            this.txtCondition.Left = 1.25F;
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtCondition.Text = "condition";
            this.txtCondition.Top = 0.04166667F;
            this.txtCondition.Width = 0.8333333F;
            // 
            // txtSerial
            // 
            this.txtSerial.DataField = "serial";
            this.txtSerial.Height = 0.1875F;
            this.txtSerial.Left = 0.125F;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.txtSerial.Text = "serial";
            this.txtSerial.Top = 0.04166667F;
            this.txtSerial.Width = 1.083333F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "location";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 5.291667F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
            this.TextBox1.Text = "location";
            this.TextBox1.Top = 0.04166669F;
            this.TextBox1.Width = 0.666667F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.125F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.25F;
            this.Line2.Width = 7.173611F;
            this.Line2.X1 = 0.125F;
            this.Line2.X2 = 7.298611F;
            this.Line2.Y1 = 0.25F;
            this.Line2.Y2 = 0.25F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = -0.02083331F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.0625F;
            this.Line3.Width = 7.291667F;
            this.Line3.X1 = -0.02083331F;
            this.Line3.X2 = 7.270833F;
            this.Line3.Y1 = 0.0625F;
            this.Line3.Y2 = 0.0625F;
            // 
            // PhysicalInventory
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShelfLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            this.ReportStart += new System.EventHandler(this.PhysicalInventory_ReportStart);
            this.ReportEnd += new System.EventHandler(this.PhysicalInventory_ReportEnd);
        }
    }
}
