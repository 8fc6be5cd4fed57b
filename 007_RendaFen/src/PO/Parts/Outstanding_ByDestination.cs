/*
 * Builds a landscape ActiveReports listing of outstanding parts, grouped by destination.
 * ReportStart loads a DataView, applies margins, page header and footer, and binds the view as the
 * data source. The group header and detail Format handlers also read that view directly, through a
 * shared row index that only the detail handler advances. So the group header reads the row its
 * group's first detail will print.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.PO.Parts
{
	public class Outstanding_ByDestination : DataDynamics.ActiveReports.ActiveReport
	{
		private System.Data.DataView dv;
		/// <summary>
		/// Index into dv of the record the next detail will print. It stays in step with the engine
		/// only while each record's detail formats once.
		/// </summary>
		private int row = 0;

		EBisLib.Reports.EBisReportInfo objInfo;
		/// <summary>
		/// When true, the group header is shaded light gray.
		/// </summary>
		private bool bUseGray;
		private DataDynamics.ActiveReports.TextBox textBox1;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.TextBox txtNotes;
		private string strDest;
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.TextBox txtDestination;
		private DataDynamics.ActiveReports.Label Label42;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Label Label40;
		private DataDynamics.ActiveReports.Label Label36;
		private DataDynamics.ActiveReports.Label Label41;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox txtPartNumber;
		private DataDynamics.ActiveReports.TextBox txtDescrip;
		private DataDynamics.ActiveReports.TextBox txtPONumber;
		private DataDynamics.ActiveReports.TextBox txtVendor;
		private DataDynamics.ActiveReports.TextBox txtDestItem;
		private DataDynamics.ActiveReports.TextBox txtArrive;
		private DataDynamics.ActiveReports.TextBox txtQtyAssign;
		private DataDynamics.ActiveReports.Line detailLine;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.PageFooter PageFooter;


		/// <summary>
		/// Stores the report settings and shading flag only; data is not fetched until ReportStart
		/// runs.
		/// </summary>
		public Outstanding_ByDestination(EBisLib.Reports.EBisReportInfo info, bool UseGray)
		{
            
			InitializeComponent();

			objInfo = info;
			bUseGray = UseGray;
		}

		private void Outstanding_ByDestination_ReportStart(object sender, System.EventArgs eArgs)
		{
            
			this.Document.Name = "EBis " + objInfo.ReportName;

            

			this.PageSettings.Orientation = PageOrientation.Landscape;

			RendaFen.Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

			RendaFen.GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, 
				objInfo.ConnectionString, objInfo.CompanyName, 
				objInfo.glb_loctype, objInfo.LocationID, false, false,
				 string.Empty, objInfo.logoPrefs, false, true, "",true);
			RendaFen.Common.SetPageFooters(this.PageFooter, false, true);

			// dv must be set here because both Format handlers index it directly as well as
			// through DataSource.
			dv = EBisLib.Records.PO.Parts.Reports.OutstandingParts_ByDestination(objInfo.ConnectionString, objInfo.LocationID);

			this.DataSource = dv;
		}


		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			if (bUseGray)
				this.GroupHeader1.BackColor = System.Drawing.Color.LightGray;

            // With an empty view, dv[row] would throw, so the heading keeps its design-time text.
            if (dv.Count > 0)
            {

                // The heading comes from dest and dest_num, then " (nnumber)" is appended when
                // nnumber is not empty, e.g. "(42)".
                this.txtDestination.Text = EBisLib.Records.PO.Parts.Parts.MakeFullDestinationWording(dv[row]["dest"].ToString(), dv[row]["dest_num"].ToString());

                if (dv[row]["nnumber"].ToString() != "")
                {
                    this.txtDestination.Text += " (" + dv[row]["nnumber"].ToString() + ")";
                }

            }

			
		}
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			//check if destination item field needs to be seen or not
            if (dv.Count > 0)
            {
                strDest = dv[row]["dest"].ToString();
                // For these four exact dest strings the Item column is hidden; any other value,
                // including empty, shows it.
                if ((strDest == "Stock") || (strDest == "Stock (Owner)") || (strDest == "OTC Invoice") || (strDest == "Shop"))
                {
                    this.txtDestItem.Visible = false;
                }
                else
                {
                    this.txtDestItem.Visible = true;
                }

                // Incremented after reading, so the next group header sees the following record.
                row++;
            }

			// Notes formatting runs for every detail, even when the view is empty.
			RendaFen.Customers.CommonFormatting.FormatNotesField_SmartDetail(this.Detail,
				this.txtNotes, this.detailLine);
		}

		private void Outstanding_ByDestination_ReportEnd(object sender, System.EventArgs eArgs)
		{
		}
        /// <summary>
        /// GroupHeader1 breaks whenever dest_num changes between consecutive rows, so rows for one
        /// destination must arrive adjacent to form a single group.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Outstanding_ByDestination));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.txtPartNumber = new DataDynamics.ActiveReports.TextBox();
            this.txtDescrip = new DataDynamics.ActiveReports.TextBox();
            this.txtPONumber = new DataDynamics.ActiveReports.TextBox();
            this.txtVendor = new DataDynamics.ActiveReports.TextBox();
            this.txtDestItem = new DataDynamics.ActiveReports.TextBox();
            this.txtArrive = new DataDynamics.ActiveReports.TextBox();
            this.txtQtyAssign = new DataDynamics.ActiveReports.TextBox();
            this.detailLine = new DataDynamics.ActiveReports.Line();
            this.TextBox = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.txtNotes = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.txtDestination = new DataDynamics.ActiveReports.TextBox();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.Label44 = new DataDynamics.ActiveReports.Label();
            this.Label45 = new DataDynamics.ActiveReports.Label();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.Label43 = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Label = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtPartNumber,
            this.txtDescrip,
            this.txtPONumber,
            this.txtVendor,
            this.txtDestItem,
            this.txtArrive,
            this.txtQtyAssign,
            this.detailLine,
            this.TextBox,
            this.textBox1,
            this.txtNotes});
            this.Detail.Height = 0.381F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.DataField = "part_number";
            this.txtPartNumber.Height = 0.156F;
            this.txtPartNumber.Left = 0.406F;
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtPartNumber.Text = "part_number";
            this.txtPartNumber.Top = 0.031F;
            this.txtPartNumber.Width = 1.219F;
            // 
            // txtDescrip
            // 
            this.txtDescrip.DataField = "descrip";
            this.txtDescrip.Height = 0.1565F;
            this.txtDescrip.Left = 1.656F;
            this.txtDescrip.Name = "txtDescrip";
            this.txtDescrip.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDescrip.Text = "descrip";
            this.txtDescrip.Top = 0.0305F;
            this.txtDescrip.Width = 2.094F;
            // 
            // txtPONumber
            // 
            this.txtPONumber.DataField = "po";
            this.txtPONumber.Height = 0.157F;
            this.txtPONumber.Left = 3.781F;
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtPONumber.Text = "po";
            this.txtPONumber.Top = 0.0305F;
            this.txtPONumber.Width = 1.208333F;
            // 
            // txtVendor
            // 
            this.txtVendor.DataField = "vendor";
            this.txtVendor.Height = 0.1565F;
            this.txtVendor.Left = 5.031F;
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtVendor.Text = "vendor";
            this.txtVendor.Top = 0.0305F;
            this.txtVendor.Width = 1.5F;
            // 
            // txtDestItem
            // 
            this.txtDestItem.DataField = "dest_item";
            this.txtDestItem.Height = 0.156F;
            this.txtDestItem.Left = 2.980232E-08F;
            this.txtDestItem.Name = "txtDestItem";
            this.txtDestItem.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDestItem.Text = "dest_item";
            this.txtDestItem.Top = 0.031F;
            this.txtDestItem.Width = 0.375F;
            // 
            // txtArrive
            // 
            this.txtArrive.DataField = "date_arrive";
            this.txtArrive.Height = 0.1565F;
            this.txtArrive.Left = 7.25F;
            this.txtArrive.Name = "txtArrive";
            this.txtArrive.OutputFormat = resources.GetString("txtArrive.OutputFormat");
            this.txtArrive.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtArrive.Text = "12/01/1999";
            this.txtArrive.Top = 0.0305F;
            this.txtArrive.Width = 0.6560001F;
            // 
            // txtQtyAssign
            // 
            this.txtQtyAssign.DataField = "dest_qty_to_assign";
            this.txtQtyAssign.Height = 0.156F;
            this.txtQtyAssign.Left = 9.375F;
            this.txtQtyAssign.Name = "txtQtyAssign";
            this.txtQtyAssign.OutputFormat = resources.GetString("txtQtyAssign.OutputFormat");
            this.txtQtyAssign.Style = "font-size: 8.25pt; font-weight: normal; text-align: right";
            this.txtQtyAssign.Text = "dest_qty_to_assign";
            this.txtQtyAssign.Top = 0.031F;
            this.txtQtyAssign.Width = 0.3750005F;
            // 
            // detailLine
            // 
            this.detailLine.Height = 5.558133E-05F;
            this.detailLine.Left = 0F;
            this.detailLine.LineWeight = 1F;
            this.detailLine.Name = "detailLine";
            this.detailLine.Top = 0.374F;
            this.detailLine.Width = 9.805555F;
            this.detailLine.X1 = 0F;
            this.detailLine.X2 = 9.805555F;
            this.detailLine.Y1 = 0.374F;
            this.detailLine.Y2 = 0.3740556F;
            // 
            // TextBox
            // 
            this.TextBox.DataField = "ship_method";
            this.TextBox.Height = 0.1565F;
            this.TextBox.Left = 7.937F;
            this.TextBox.Name = "TextBox";
            this.TextBox.OutputFormat = resources.GetString("TextBox.OutputFormat");
            this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox.Text = "date_arrive";
            this.TextBox.Top = 0.0305F;
            this.TextBox.Width = 1.3755F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "date_ordered";
            this.textBox1.Height = 0.157F;
            this.textBox1.Left = 6.562F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.textBox1.Text = "12/01/1999";
            this.textBox1.Top = 0.03000001F;
            this.textBox1.Width = 0.6560001F;
            // 
            // txtNotes
            // 
            this.txtNotes.DataField = "notes";
            this.txtNotes.Height = 0.1555F;
            this.txtNotes.Left = 0.187F;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Style = "font-size: 8.25pt; font-style: italic; font-weight: normal; text-align: left; ddo" +
                "-char-set: 1";
            this.txtNotes.Text = "notes";
            this.txtNotes.Top = 0.2185F;
            this.txtNotes.Width = 9.563F;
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
            this.txtDestination,
            this.Label42,
            this.Label44,
            this.Label45,
            this.Label40,
            this.Label36,
            this.Label41,
            this.Label43,
            this.Line1,
            this.Label,
            this.label1});
            this.GroupHeader1.DataField = "dest_num";
            this.GroupHeader1.Height = 0.4236111F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
            // 
            // txtDestination
            // 
            this.txtDestination.Height = 0.2083333F;
            this.txtDestination.Left = 0F;
            this.txtDestination.MultiLine = false;
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Style = "font-size: 11.25pt; font-weight: bold; text-align: left";
            this.txtDestination.Text = "txtDestination";
            this.txtDestination.Top = 0.04166667F;
            this.txtDestination.Width = 9.75F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1666665F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 0.406F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label42.Text = "Part Number";
            this.Label42.Top = 0.25F;
            this.Label42.Width = 1.131944F;
            // 
            // Label44
            // 
            this.Label44.Height = 0.1666665F;
            this.Label44.HyperLink = null;
            this.Label44.Left = 1.656F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label44.Text = "Description";
            this.Label44.Top = 0.2495F;
            this.Label44.Width = 1.354167F;
            // 
            // Label45
            // 
            this.Label45.Height = 0.1666665F;
            this.Label45.HyperLink = null;
            this.Label45.Left = 0F;
            this.Label45.Name = "Label45";
            this.Label45.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label45.Text = "Item";
            this.Label45.Top = 0.25F;
            this.Label45.Width = 0.375F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1666665F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 3.781F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label40.Text = "P/O Number";
            this.Label40.Top = 0.2495F;
            this.Label40.Width = 1.083333F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1666665F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 5.031F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: left; vertical-align: top";
            this.Label36.Text = "Vendor";
            this.Label36.Top = 0.2495F;
            this.Label36.Width = 1.381944F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1666665F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 7.25F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label41.Text = "Est. Arrival";
            this.Label41.Top = 0.2495F;
            this.Label41.Width = 0.656F;
            // 
            // Label43
            // 
            this.Label43.Height = 0.1666665F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 9.3125F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "font-size: 8.25pt; font-weight: bold; text-align: right";
            this.Label43.Text = "Qty";
            this.Label43.Top = 0.25F;
            this.Label43.Width = 0.4166665F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.4166667F;
            this.Line1.Width = 9.8125F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 9.8125F;
            this.Line1.Y1 = 0.4166667F;
            this.Line1.Y2 = 0.4166667F;
            // 
            // Label
            // 
            this.Label.Height = 0.1666665F;
            this.Label.HyperLink = null;
            this.Label.Left = 7.937F;
            this.Label.Name = "Label";
            this.Label.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label.Text = "Ship Method";
            this.Label.Top = 0.2495F;
            this.Label.Width = 1.2505F;
            // 
            // label1
            // 
            this.label1.Height = 0.1666665F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.562F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label1.Text = "Ordered";
            this.label1.Top = 0.2495F;
            this.label1.Width = 0.656F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line4});
            this.GroupFooter1.Height = 0.08333334F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line4
            // 
            this.Line4.Height = 0.000500001F;
            this.Line4.Left = 0F;
            this.Line4.LineWeight = 3F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.0625F;
            this.Line4.Width = 9.8125F;
            this.Line4.X1 = 0F;
            this.Line4.X2 = 9.8125F;
            this.Line4.Y1 = 0.0625F;
            this.Line4.Y2 = 0.063F;
            // 
            // Outstanding_ByDestination
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.8F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: " +
                        "bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
                        "ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportEnd += new System.EventHandler(this.Outstanding_ByDestination_ReportEnd);
            this.ReportStart += new System.EventHandler(this.Outstanding_ByDestination_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
	}
}
