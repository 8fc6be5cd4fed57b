/*
 * Renders an invoice from a three-table DataSet given to the constructor. When the report starts,
 * the margins are set and table 2 becomes the data source, so each of its rows prints one detail
 * line from its qty, item, descrip and total columns. The header text comes from row 0 of table 0
 * (seller address and banking line) and row 0 of table 1 (date, invoice number, due wording and
 * bill-to contact). When the report header formats, the total column of table 2 is summed into the
 * subtotal and total boxes in the report footer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using EBisLib.Reports;
using System.Text;
using CalvaTia.Formatting;

namespace RendaFen.MultiUse
{
	public class SupportBill : ActiveReport
	{
        /// <summary>
        /// Set at construction and read by both event handlers, so it must already hold tables 0 to
        /// 2 when the report runs.
        /// </summary>
        private DataSet ds;

		public SupportBill(DataSet dsT)
		{
			InitializeComponent();
            ds = dsT;
		}

        private void SupportBill_ReportStart(object sender, EventArgs eArgs)
        {
            PageSettings.Margins.Left = 0.5F;
            PageSettings.Margins.Top = 0.5F;
            PageSettings.Margins.Bottom = 0.5F;
            PageSettings.Margins.Right = 0.5F;

            // The detail text boxes bind to this table's columns through their DataField names.
            DataSource = ds.Tables[2];

            
            // Tables 0 and 1 each need at least one row, or indexing row 0 throws.
            DataRow dr = ds.Tables[0].Rows[0];

            this.txtGARRITIX_Address.Text = Formatting.MakeFullAddressInfo("SellaRen, LLC.",
                dr["address"].ToString(), dr["address2"].ToString(), "", dr["city"].ToString(),
                dr["state"].ToString(), dr["zip"].ToString(), "USA", true);
            this.txtGARRITIX_Address.Text += "\r\nsales@sellaren.com";

            // Any exception while reading bankinfo1, such as a missing column, is swallowed and
            // the label stays empty, as it does when the value is blank.
            try {
                if (dr["bankinfo1"].ToString() != "") {
                    this.lblBankingInfo.Text = "Banking Information: " + dr["bankinfo1"].ToString();
                }
            } catch (Exception) {
            }

            // invoice_date is turned into a string and then parsed with DateTime.Parse, so it must
            // parse under the current culture.
            this.txtTopInfo.Text = "Date: " + DateTime.Parse(ds.Tables[1].Rows[0]["invoice_date"].ToString()).ToShortDateString();
            this.txtTopInfo.Text += "\r\nINVOICE: " + ds.Tables[1].Rows[0]["invoice"].ToString();

            this.lblDue.Text = ds.Tables[1].Rows[0]["due_date_wording"].ToString();

            
            
            // From here dr is the customer row, so address, city, state and zip below come from
            // table 1, not the seller row.
            dr = ds.Tables[1].Rows[0]; 

            this.txtBillTo.Text = dr["company"].ToString() + "\r\n" + dr["address"].ToString() + "\r\n" +
            Formatting.MakeCityStateZipLine(dr["city"].ToString(), dr["state"].ToString(), dr["zip"].ToString(), "", false) +
            "\r\n" + dr["phone"].ToString() + "\r\n" + dr["email"].ToString();

            // A blank email shows a placeholder instead of an empty line.
            lblEmail.Text = (dr["email"].ToString() == "" ? "(NONE ON FILE)" : dr["email"].ToString());
        }

        /// <summary>
        /// The report header formats before the report footer prints, so the footer boxes already
        /// hold this text when they are drawn.
        /// </summary>
        private void ReportHeader_Format(object sender, EventArgs eArgs)
        {
            double T_ST = 0;
            
            for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
            {
                T_ST += Convert.ToDouble(ds.Tables[2].Rows[i]["total"]);
            }

            this.txtSubtotal.Text = T_ST.ToString("c");
            // Sales tax is always shown as zero, so the total due copies the subtotal text instead
            // of being summed again.
            this.txtSalesTax.Text = (0).ToString("c");
            this.txtTotalDue.Text = this.txtSubtotal.Text;
        }

		#region ActiveReports Designer generated code

        private Label label10;
        private Shape shape2;
        private Label label11;
        private Shape shape3;
        private Label lblEmail;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label lblBankingInfo;
        private Label label12;
		private global::DataDynamics.ActiveReports.ReportHeader ReportHeader;
		private global::DataDynamics.ActiveReports.Picture Picture;
		private global::DataDynamics.ActiveReports.Label Label;
		private global::DataDynamics.ActiveReports.TextBox txtGARRITIX_Address;
		private global::DataDynamics.ActiveReports.Label Label2;
		private global::DataDynamics.ActiveReports.TextBox txtTopInfo;
		private global::DataDynamics.ActiveReports.Line Line;
		private global::DataDynamics.ActiveReports.TextBox txtBillTo;
		private global::DataDynamics.ActiveReports.Shape Shape;
		private global::DataDynamics.ActiveReports.Label lblDue;
		private global::DataDynamics.ActiveReports.Label Label3;
		private global::DataDynamics.ActiveReports.Label Label4;
		private global::DataDynamics.ActiveReports.Label Label5;
		private global::DataDynamics.ActiveReports.Label Label7;
		private global::DataDynamics.ActiveReports.Line Line2;
		private global::DataDynamics.ActiveReports.PageHeader PageHeader;
		private global::DataDynamics.ActiveReports.Detail Detail;
		private global::DataDynamics.ActiveReports.Line Line1;
		private global::DataDynamics.ActiveReports.TextBox txtQty;
		private global::DataDynamics.ActiveReports.TextBox txtItem;
		private global::DataDynamics.ActiveReports.TextBox txtDescription;
		private global::DataDynamics.ActiveReports.TextBox txtLineTotal;
		private global::DataDynamics.ActiveReports.PageFooter PageFooter;
		private global::DataDynamics.ActiveReports.ReportFooter ReportFooter;
        private global::DataDynamics.ActiveReports.Shape Shape1;
		private global::DataDynamics.ActiveReports.TextBox txtSubtotal;
		private global::DataDynamics.ActiveReports.Label Label1;
		private global::DataDynamics.ActiveReports.TextBox txtSalesTax;
		private global::DataDynamics.ActiveReports.Label Label6;
		private global::DataDynamics.ActiveReports.TextBox txtTotalDue;
		private global::DataDynamics.ActiveReports.Label Label8;
		private global::DataDynamics.ActiveReports.Label Label9;
		/// <summary>
		/// Adds the sections in the order report header, page header, detail, page footer, report
		/// footer, and attaches the ReportStart and ReportHeader.Format handlers that fill the
		/// report.
		/// </summary>
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupportBill));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.txtQty = new DataDynamics.ActiveReports.TextBox();
            this.txtItem = new DataDynamics.ActiveReports.TextBox();
            this.txtDescription = new DataDynamics.ActiveReports.TextBox();
            this.txtLineTotal = new DataDynamics.ActiveReports.TextBox();
            this.ReportHeader = new DataDynamics.ActiveReports.ReportHeader();
            this.Picture = new DataDynamics.ActiveReports.Picture();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.txtGARRITIX_Address = new DataDynamics.ActiveReports.TextBox();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.txtTopInfo = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.txtBillTo = new DataDynamics.ActiveReports.TextBox();
            this.Shape = new DataDynamics.ActiveReports.Shape();
            this.lblDue = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.Label5 = new DataDynamics.ActiveReports.Label();
            this.Label7 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.ReportFooter = new DataDynamics.ActiveReports.ReportFooter();
            this.shape2 = new DataDynamics.ActiveReports.Shape();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.Shape1 = new DataDynamics.ActiveReports.Shape();
            this.txtSubtotal = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            this.txtSalesTax = new DataDynamics.ActiveReports.TextBox();
            this.Label6 = new DataDynamics.ActiveReports.Label();
            this.txtTotalDue = new DataDynamics.ActiveReports.TextBox();
            this.Label8 = new DataDynamics.ActiveReports.Label();
            this.Label9 = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.lblEmail = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.lblBankingInfo = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGARRITIX_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBankingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.txtQty,
            this.txtItem,
            this.txtDescription,
            this.txtLineTotal});
            this.Detail.Height = 0.2979167F;
            this.Detail.Name = "Detail";
            this.Line1.Height = 0F;
            this.Line1.Left = 0.125F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2916667F;
            this.Line1.Width = 7.125F;
            this.Line1.X1 = 0.125F;
            this.Line1.X2 = 7.25F;
            this.Line1.Y1 = 0.2916667F;
            this.Line1.Y2 = 0.2916667F;
            // 
            // txtQty
            // 
            this.txtQty.DataField = "qty";
            this.txtQty.Height = 0.2F;
            this.txtQty.Left = 0.125F;
            this.txtQty.Name = "txtQty";
            this.txtQty.Text = null;
            this.txtQty.Top = 0.04166667F;
            this.txtQty.Width = 0.4166667F;
            // 
            // txtItem
            // 
            this.txtItem.DataField = "item";
            this.txtItem.Height = 0.2F;
            this.txtItem.Left = 0.6250001F;
            this.txtItem.Name = "txtItem";
            this.txtItem.Text = null;
            this.txtItem.Top = 0.04166667F;
            this.txtItem.Width = 1.541667F;
            // 
            // txtDescription
            // 
            this.txtDescription.DataField = "descrip";
            this.txtDescription.Height = 0.2F;
            this.txtDescription.Left = 2.208333F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Text = null;
            this.txtDescription.Top = 0.04166667F;
            this.txtDescription.Width = 3.833333F;
            // 
            // txtLineTotal
            // 
            this.txtLineTotal.DataField = "total";
            this.txtLineTotal.Height = 0.2F;
            this.txtLineTotal.Left = 6.083333F;
            this.txtLineTotal.Name = "txtLineTotal";
            this.txtLineTotal.OutputFormat = resources.GetString("txtLineTotal.OutputFormat");
            this.txtLineTotal.Text = null;
            this.txtLineTotal.Top = 0.04166667F;
            this.txtLineTotal.Width = 1.124999F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Picture,
            this.Label,
            this.txtGARRITIX_Address,
            this.Label2,
            this.txtTopInfo,
            this.Line,
            this.txtBillTo,
            this.Shape,
            this.lblDue,
            this.Label3,
            this.Label4,
            this.Label5,
            this.Label7,
            this.Line2,
            this.label12});
            this.ReportHeader.Height = 2.907833F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            // 
            // Picture
            // 
            this.Picture.Height = 0.7083333F;
            this.Picture.ImageData = ((System.IO.Stream)(resources.GetObject("Picture.ImageData")));
            this.Picture.Left = 0.125F;
            this.Picture.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Picture.Name = "Picture";
            this.Picture.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            this.Picture.Top = 0.04166667F;
            this.Picture.Width = 2.333333F;
            // 
            // Label
            // 
            this.Label.Height = 0.375F;
            this.Label.HyperLink = null;
            this.Label.Left = 5.166667F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 20.25pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            this.Label.Text = "INVOICE";
            this.Label.Top = 0.04166667F;
            this.Label.Width = 2.083333F;
            // 
            // txtGARRITIX_Address
            // 
            this.txtGARRITIX_Address.Height = 0.9583333F;
            this.txtGARRITIX_Address.Left = 2.5F;
            this.txtGARRITIX_Address.Name = "txtGARRITIX_Address";
            this.txtGARRITIX_Address.Text = null;
            this.txtGARRITIX_Address.Top = 0.04166669F;
            this.txtGARRITIX_Address.Width = 2.583333F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.2F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 0.125F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "color: Black; font-weight: normal; ddo-char-set: 1";
            this.Label2.Text = "Please make checks payable to: SellaRen, LLC";
            this.Label2.Top = 1.032F;
            this.Label2.Width = 3.416F;
            // 
            // txtTopInfo
            // 
            this.txtTopInfo.Height = 0.5416666F;
            this.txtTopInfo.Left = 5.166667F;
            this.txtTopInfo.Name = "txtTopInfo";
            this.txtTopInfo.Style = "text-align: right";
            this.txtTopInfo.Text = "txtTopInfo";
            this.txtTopInfo.Top = 0.4583334F;
            this.txtTopInfo.Width = 2.083333F;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 0.125F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 1.262F;
            this.Line.Width = 7.125F;
            this.Line.X1 = 0.125F;
            this.Line.X2 = 7.25F;
            this.Line.Y1 = 1.262F;
            this.Line.Y2 = 1.262F;
            // 
            // txtBillTo
            // 
            this.txtBillTo.Height = 0.875F;
            this.txtBillTo.Left = 0.125F;
            this.txtBillTo.Name = "txtBillTo";
            this.txtBillTo.Style = "text-align: left";
            this.txtBillTo.Text = "txtBillTo";
            this.txtBillTo.Top = 1.345333F;
            this.txtBillTo.Width = 7.125F;
            // 
            // Shape
            // 
            this.Shape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Shape.Height = 0.3333333F;
            this.Shape.Left = 0.125F;
            this.Shape.Name = "Shape";
            this.Shape.RoundingRadius = 9.999999F;
            this.Shape.Top = 2.262F;
            this.Shape.Width = 7.125F;
            // 
            // lblDue
            // 
            this.lblDue.Height = 0.25F;
            this.lblDue.HyperLink = null;
            this.lblDue.Left = 0.1666667F;
            this.lblDue.Name = "lblDue";
            this.lblDue.Style = "color: White; font-size: 12pt; font-weight: bold; text-align: center; ddo-char-set" +
                ": 1";
            this.lblDue.Text = "lblDue";
            this.lblDue.Top = 2.303666F;
            this.lblDue.Width = 7.041667F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.2F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 0.625F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-weight: bold; ddo-char-set: 1";
            this.Label3.Text = "Item";
            this.Label3.Top = 2.678666F;
            this.Label3.Width = 1.541667F;
            // 
            // Label4
            // 
            this.Label4.Height = 0.2F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 2.208333F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "font-weight: bold; ddo-char-set: 1";
            this.Label4.Text = "Description";
            this.Label4.Top = 2.678666F;
            this.Label4.Width = 3.833333F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.2F;
            this.Label5.HyperLink = null;
            this.Label5.Left = 0.125F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-weight: bold; ddo-char-set: 1";
            this.Label5.Text = "Qty";
            this.Label5.Top = 2.678666F;
            this.Label5.Width = 0.4166667F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.2F;
            this.Label7.HyperLink = null;
            this.Label7.Left = 6.083333F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-weight: bold; ddo-char-set: 1";
            this.Label7.Text = "Line Total";
            this.Label7.Top = 2.678666F;
            this.Label7.Width = 1.166667F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.125F;
            this.Line2.LineWeight = 3F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 2.887F;
            this.Line2.Width = 7.125F;
            this.Line2.X1 = 0.125F;
            this.Line2.X2 = 7.25F;
            this.Line2.Y1 = 2.887F;
            this.Line2.Y2 = 2.887F;
            // 
            // label12
            // 
            this.label12.Height = 0.2F;
            this.label12.HyperLink = null;
            this.label12.Left = 3.957F;
            this.label12.Name = "label12";
            this.label12.Style = "color: Black; font-weight: bold; text-align: right; text-decoration: underline; " +
                "ddo-char-set: 1";
            this.label12.Text = "Please note the NEW mailing address above.";
            this.label12.Top = 1.032F;
            this.label12.Width = 3.281F;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape2,
            this.shape3,
            this.Shape1,
            this.txtSubtotal,
            this.Label1,
            this.txtSalesTax,
            this.Label6,
            this.txtTotalDue,
            this.Label8,
            this.Label9,
            this.label10,
            this.label11,
            this.lblEmail,
            this.label13,
            this.label14,
            this.label15,
            this.lblBankingInfo});
            this.ReportFooter.Height = 2.229166F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Format += new System.EventHandler(this.ReportFooter_Format);
            // 
            // shape2
            // 
            this.shape2.Height = 0.9080001F;
            this.shape2.Left = 0F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = 9.999999F;
            this.shape2.Top = 0.06F;
            this.shape2.Width = 4.26F;
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.Black;
            this.shape3.Height = 0.242F;
            this.shape3.Left = 0F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = 9.999999F;
            this.shape3.Top = 0.06F;
            this.shape3.Width = 4.26F;
            // 
            // Shape1
            // 
            this.Shape1.Height = 0.375F;
            this.Shape1.Left = 4.416667F;
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = 9.999999F;
            this.Shape1.Top = 0.583333F;
            this.Shape1.Width = 2.833333F;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Height = 0.2F;
            this.txtSubtotal.Left = 6.083333F;
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.OutputFormat = resources.GetString("txtSubtotal.OutputFormat");
            this.txtSubtotal.Style = "text-align: left";
            this.txtSubtotal.Text = null;
            this.txtSubtotal.Top = 0.04166667F;
            this.txtSubtotal.Width = 1.124999F;
            // 
            // Label1
            // 
            this.Label1.Height = 0.2F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 5.083333F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-weight: bold; text-align: right; ddo-char-set: 1";
            this.Label1.Text = "Subtotal:";
            this.Label1.Top = 0.04166667F;
            this.Label1.Width = 0.9166667F;
            // 
            // txtSalesTax
            // 
            this.txtSalesTax.Height = 0.2F;
            this.txtSalesTax.Left = 6.083333F;
            this.txtSalesTax.Name = "txtSalesTax";
            this.txtSalesTax.OutputFormat = resources.GetString("txtSalesTax.OutputFormat");
            this.txtSalesTax.Text = null;
            this.txtSalesTax.Top = 0.2916667F;
            this.txtSalesTax.Width = 1.124999F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.2F;
            this.Label6.HyperLink = null;
            this.Label6.Left = 5.083333F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-weight: bold; text-align: right; ddo-char-set: 1";
            this.Label6.Text = "Sales Tax:";
            this.Label6.Top = 0.2916667F;
            this.Label6.Width = 0.9166667F;
            // 
            // txtTotalDue
            // 
            this.txtTotalDue.Height = 0.2F;
            this.txtTotalDue.Left = 6.083333F;
            this.txtTotalDue.Name = "txtTotalDue";
            this.txtTotalDue.OutputFormat = resources.GetString("txtTotalDue.OutputFormat");
            this.txtTotalDue.Text = null;
            this.txtTotalDue.Top = 0.6666666F;
            this.txtTotalDue.Width = 1.124999F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.2F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 4.625F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-weight: bold; text-align: right; ddo-char-set: 1";
            this.Label8.Text = "Total Amount Due:";
            this.Label8.Top = 0.6666666F;
            this.Label8.Width = 1.375001F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.2420001F;
            this.Label9.HyperLink = null;
            this.Label9.Left = 0.042F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-size: 12pt; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.Label9.Text = "Thank you for your business!";
            this.Label9.Top = 1.928F;
            this.Label9.Width = 7.208333F;
            // 
            // label10
            // 
            this.label10.Height = 0.2F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.042F;
            this.label10.Name = "label10";
            this.label10.Style = "font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label10.Text = "Your current email address on file is:";
            this.label10.Top = 0.331F;
            this.label10.Width = 4.176001F;
            // 
            // label11
            // 
            this.label11.Height = 0.2F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.042F;
            this.label11.Name = "label11";
            this.label11.Style = "color: White; font-weight: bold; text-align: center; ddo-char-set: 1";
            this.label11.Text = "IMPORTANT";
            this.label11.Top = 0.102F;
            this.label11.Width = 4.146F;
            // 
            // lblEmail
            // 
            this.lblEmail.Height = 0.2F;
            this.lblEmail.HyperLink = null;
            this.lblEmail.Left = 0.042F;
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Style = "font-weight: bold; text-align: center; ddo-char-set: 1";
            this.lblEmail.Text = "(email)";
            this.lblEmail.Top = 0.531F;
            this.lblEmail.Width = 4.176001F;
            // 
            // label13
            // 
            this.label13.Height = 0.2F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.042F;
            this.label13.Name = "label13";
            this.label13.Style = "font-weight: normal; text-align: center; ddo-char-set: 1";
            this.label13.Text = "If this is not correct, please contact sales@sellaren.com";
            this.label13.Top = 0.731F;
            this.label13.Width = 4.176001F;
            // 
            // label14
            // 
            this.label14.Height = 0.2420001F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.03F;
            this.label14.Name = "label14";
            this.label14.Style = "color: Red; font-size: 12pt; font-weight: bold; text-align: center; text-decorati" +
                "on: underline; ddo-char-set: 1";
            this.label14.Text = "NEW!  To make an immediate payment, please visit:";
            this.label14.Top = 1.091F;
            this.label14.Width = 7.208333F;
            // 
            // label15
            // 
            this.label15.Height = 0.357F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.032F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 15.75pt; font-weight: bold; text-align: center; text-decoration: none;" +
                " ddo-char-set: 0";
            this.label15.Text = "www.sellaren.com/payment";
            this.label15.Top = 1.315F;
            this.label15.Width = 7.208333F;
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
            // lblBankingInfo
            // 
            this.lblBankingInfo.Height = 0.2F;
            this.lblBankingInfo.HyperLink = null;
            this.lblBankingInfo.Left = 0.042F;
            this.lblBankingInfo.Name = "lblBankingInfo";
            this.lblBankingInfo.Style = "color: Black; font-weight: normal; text-align: center; text-decoration: none; d" +
                "do-char-set: 1";
            this.lblBankingInfo.Text = "";
            this.lblBankingInfo.Top = 1.672F;
            this.lblBankingInfo.Width = 7.208F;
            // 
            // SupportBill
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
                        "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.SupportBill_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGARRITIX_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBankingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private void ReportFooter_Format(object sender, EventArgs e)
        {

        }

        #endregion
	}
}
