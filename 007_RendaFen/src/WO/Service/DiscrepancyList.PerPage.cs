/*
 * Prints one discrepancy per detail band from a DataTable: item number, discrepancy text,
 * corrective action and sign-off lines, optionally followed by a page break. The constructor sets
 * layout flags once InitializeComponent has built the controls. ReportStart applies margins,
 * header, footer and the data source, and may hide the inspector and RII sign-off fields.
 * Detail_Format runs once per row and keeps its own row counter, so it can read the current row's
 * "rii" column and resize the band around the RII box.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace RendaFen.WO.Service
{
	public class Discrepancy_PerPage : ActiveReport
	{
		private System.Data.DataTable dt;
		private EBisLib.Reports.EBisReportInfo objInfo;
		private DataDynamics.ActiveReports.Label lblRII;
		private DataDynamics.ActiveReports.Line lineRII;
		private DataDynamics.ActiveReports.Label dateRII;
		private DataDynamics.ActiveReports.TextBox txtFinalInspector;
		private DataDynamics.ActiveReports.TextBox txtFinalInspector_Date;
		private DataDynamics.ActiveReports.TextBox txtRII;
		private DataDynamics.ActiveReports.TextBox txtRII_Date;
		private DataDynamics.ActiveReports.TextBox txtTech;
		private DataDynamics.ActiveReports.TextBox txtTech_Date;
		/// <summary>
		/// Index into dt of the row being formatted; it is advanced at the end of each
		/// Detail_Format call and never reset.
		/// </summary>
		private int row;

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageBreak PageBreak1;
		private DataDynamics.ActiveReports.TextBox txtDiscrep;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Line topLine;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public Discrepancy_PerPage(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool NoPageBreak, bool showTechnician)
		{
			InitializeComponent();
			objInfo = info;
			dt = t;
			// With NoPageBreak, items run on without breaks, a heavy top rule separates them, and
			// each band is kept on one page.
			if(NoPageBreak)
			{
				this.PageBreak1.Enabled = false;
				topLine.Visible = true;
				Detail.KeepTogether = true;
			}
			if(showTechnician)
			{
				txtTech.Visible = true;
				txtTech_Date.Visible = true;
			}
		}

		private void Discrepancy_PerPage_ReportStart(object sender, System.EventArgs eArgs)
		{
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, 
				objInfo.myType, 
				objInfo.ReportName,
				objInfo.ConnectionString,
				objInfo.CompanyName,
				objInfo.glb_loctype,
				objInfo.LocationID,
				objInfo.logoPrefs);
			Common.SetPageFooters(PageFooter);

			this.DataSource = dt;

			//Only show below fields if configured to do so
			if(!LanraRel.Config.Options.WO__Rpt_DiscrepancyList_ShowSignoffInfo(this.objInfo.ConnectionString, 
				this.objInfo.LocationID))
			{
				this.txtFinalInspector.Visible = false;
				this.txtFinalInspector_Date.Visible = false;
				this.txtRII.Visible = false;
				this.txtRII_Date.Visible = false;
			}

		}//End Sub

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			txtDiscrep.Text = txtDiscrep.Text.Replace("<br>","");
			TextBox.Text = TextBox.Text.Replace("<br>","");

			// The break is turned off on the last row so no blank page follows it; with three rows
			// this happens when row is 2.
			if(row+1 == dt.Rows.Count){ this.PageBreak1.Enabled = false;}	//disable page break for the last item
			if(dt.Rows.Count>0)
			{
				// Convert.ToBoolean throws on DBNull, so every row needs a value in "rii".
				if(Convert.ToBoolean(dt.Rows[row]["rii"]))
				{	//Show the box
					lblRII.Visible = true;
					lineRII.Visible = true;
					dateRII.Visible = true;
					// The RII fields follow the inspector fields, which ReportStart hides when
					// sign-off info is turned off.
					txtRII.Visible = txtFinalInspector.Visible;
					txtRII_Date.Visible = txtFinalInspector.Visible;

					// The band ends just under lineRII: 1.7475 + 0.05 = 1.7975 inches.
					PageBreak1.Top = lineRII.Top + (float)0.05;
					Detail.Height = PageBreak1.Top;

				}
				else
				{	//Hide the box
					lblRII.Visible = false;
					lineRII.Visible = false;
					dateRII.Visible = false;
					txtRII.Visible = false;
					txtRII_Date.Visible = false;

					// Without the RII box the band ends below Line2: 1.437 + 0.05 = 1.487 inches.
					PageBreak1.Top = Line2.Top + (float)0.05;
					Detail.Height = PageBreak1.Top;
				}
			}
			row = row + 1;		
		}//End Sub

		#region ActiveReports Designer generated code



		/// <summary>
		/// The designer places the page break at 1.81 inches and leaves topLine and the technician
		/// fields hidden until the constructor shows them.
		/// </summary>
		public void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Discrepancy_PerPage));

			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageBreak1 = new DataDynamics.ActiveReports.PageBreak();
			this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.TextBox = new DataDynamics.ActiveReports.TextBox();
			this.Label = new DataDynamics.ActiveReports.Label();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.topLine = new DataDynamics.ActiveReports.Line();
			this.lblRII = new DataDynamics.ActiveReports.Label();
			this.lineRII = new DataDynamics.ActiveReports.Line();
			this.dateRII = new DataDynamics.ActiveReports.Label();
			this.txtFinalInspector = new DataDynamics.ActiveReports.TextBox();
			this.txtFinalInspector_Date = new DataDynamics.ActiveReports.TextBox();
			this.txtRII = new DataDynamics.ActiveReports.TextBox();
			this.txtRII_Date = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.txtTech = new DataDynamics.ActiveReports.TextBox();
			this.txtTech_Date = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRII)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateRII)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFinalInspector)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFinalInspector_Date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRII)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRII_Date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTech)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTech_Date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.PageBreak1,
																						  this.txtDiscrep,
																						  this.TextBox1,
																						  this.Label1,
																						  this.Line1,
																						  this.TextBox,
																						  this.Label,
																						  this.Line,
																						  this.Label2,
																						  this.Line2,
																						  this.Label3,
																						  this.Label4,
																						  this.topLine,
																						  this.lblRII,
																						  this.lineRII,
																						  this.dateRII,
																						  this.txtFinalInspector,
																						  this.txtFinalInspector_Date,
																						  this.txtRII,
																						  this.txtRII_Date,
																						  this.txtTech,
																						  this.txtTech_Date});
			this.Detail.Height = 1.86F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// PageBreak1
			// 
			this.PageBreak1.Height = 0.01F;
			this.PageBreak1.Left = 0F;
			this.PageBreak1.Name = "PageBreak1";
			this.PageBreak1.Size = new System.Drawing.SizeF(6.5F, 0.01F);
			this.PageBreak1.Top = 1.81F;
			this.PageBreak1.Width = 6.5F;
			// 
			// txtDiscrep
			// 
			this.txtDiscrep.DataField = "discrep";
			this.txtDiscrep.Height = 0.1875F;
			this.txtDiscrep.Left = 0.0625F;
			this.txtDiscrep.Name = "txtDiscrep";
			this.txtDiscrep.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtDiscrep.Text = "discrep";
			this.txtDiscrep.Top = 0.3333333F;
			this.txtDiscrep.Width = 7.1875F;
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "item_num";
			this.TextBox1.Height = 0.1666667F;
			this.TextBox1.Left = 0.5625F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox1.Text = "item_num";
			this.TextBox1.Top = 0.125F;
			this.TextBox1.Width = 5.145833F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666667F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 0.0625F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-size: 8.25pt; font-weight: bold; ddo-char-set: 1";
			this.Label1.Text = "Item #";
			this.Label1.Top = 0.125F;
			this.Label1.Width = 0.4583334F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.0625F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.5625F;
			this.Line1.Width = 7.208333F;
			this.Line1.X1 = 0.0625F;
			this.Line1.X2 = 7.270833F;
			this.Line1.Y1 = 0.5625F;
			this.Line1.Y2 = 0.5625F;
			// 
			// TextBox
			// 
			this.TextBox.DataField = "caction";
			this.TextBox.Height = 0.1875F;
			this.TextBox.Left = 0.06283334F;
			this.TextBox.Name = "TextBox";
			this.TextBox.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.TextBox.Text = "caction";
			this.TextBox.Top = 0.625F;
			this.TextBox.Width = 7.187166F;
			// 
			// Label
			// 
			this.Label.Height = 0.1666667F;
			this.Label.HyperLink = null;
			this.Label.Left = 0.0625F;
			this.Label.Name = "Label";
			this.Label.Style = "font-size: 8.25pt; font-weight: normal; ddo-char-set: 1";
			this.Label.Text = "Technician:";
			this.Label.Top = 0.937F;
			this.Label.Width = 1.1875F;
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0.0625F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 1.1245F;
			this.Line.Width = 7.1875F;
			this.Line.X1 = 0.0625F;
			this.Line.X2 = 7.25F;
			this.Line.Y1 = 1.1245F;
			this.Line.Y2 = 1.1245F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1666667F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 0.0625F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-size: 8.25pt; font-weight: normal; ddo-char-set: 1";
			this.Label2.Text = "Inspector:";
			this.Label2.Top = 1.2495F;
			this.Label2.Width = 1.1875F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.0625F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 1.437F;
			this.Line2.Width = 7.1875F;
			this.Line2.X1 = 0.0625F;
			this.Line2.X2 = 7.25F;
			this.Line2.Y1 = 1.437F;
			this.Line2.Y2 = 1.437F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1666667F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 5.6875F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-size: 8.25pt; font-weight: normal; ddo-char-set: 1";
			this.Label3.Text = "Date:";
			this.Label3.Top = 0.9375F;
			this.Label3.Width = 0.4375005F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1666667F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 5.6875F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt; font-weight: normal; ddo-char-set: 1";
			this.Label4.Text = "Date:";
			this.Label4.Top = 1.25F;
			this.Label4.Width = 0.4375005F;
			// 
			// topLine
			// 
			this.topLine.Height = 0F;
			this.topLine.Left = 0F;
			this.topLine.LineWeight = 3F;
			this.topLine.Name = "topLine";
			this.topLine.Top = 0.0625F;
			this.topLine.Visible = false;
			this.topLine.Width = 7.3F;
			this.topLine.X1 = 0F;
			this.topLine.X2 = 7.3F;
			this.topLine.Y1 = 0.0625F;
			this.topLine.Y2 = 0.0625F;
			// 
			// lblRII
			// 
			this.lblRII.Height = 0.1666667F;
			this.lblRII.HyperLink = null;
			this.lblRII.Left = 0.062F;
			this.lblRII.Name = "lblRII";
			this.lblRII.Style = "font-size: 8.25pt; font-weight: normal; ddo-char-set: 1";
			this.lblRII.Text = "RII:";
			this.lblRII.Top = 1.56F;
			this.lblRII.Width = 1.1875F;
			// 
			// lineRII
			// 
			this.lineRII.Height = 0F;
			this.lineRII.Left = 0.062F;
			this.lineRII.LineWeight = 1F;
			this.lineRII.Name = "lineRII";
			this.lineRII.Top = 1.7475F;
			this.lineRII.Width = 7.1875F;
			this.lineRII.X1 = 0.062F;
			this.lineRII.X2 = 7.2495F;
			this.lineRII.Y1 = 1.7475F;
			this.lineRII.Y2 = 1.7475F;
			// 
			// dateRII
			// 
			this.dateRII.Height = 0.1666667F;
			this.dateRII.HyperLink = null;
			this.dateRII.Left = 5.687F;
			this.dateRII.Name = "dateRII";
			this.dateRII.Style = "font-size: 8.25pt; font-weight: normal; ddo-char-set: 1";
			this.dateRII.Text = "Date:";
			this.dateRII.Top = 1.5605F;
			this.dateRII.Width = 0.4380007F;
			// 
			// txtFinalInspector
			// 
			this.txtFinalInspector.DataField = "inspect_by";
			this.txtFinalInspector.Height = 0.1666667F;
			this.txtFinalInspector.Left = 1.302F;
			this.txtFinalInspector.Name = "txtFinalInspector";
			this.txtFinalInspector.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtFinalInspector.Text = "txtFinalInspector";
			this.txtFinalInspector.Top = 1.25F;
			this.txtFinalInspector.Width = 4.281F;
			// 
			// txtFinalInspector_Date
			// 
			this.txtFinalInspector_Date.DataField = "inspect_date";
			this.txtFinalInspector_Date.Height = 0.1666666F;
			this.txtFinalInspector_Date.Left = 6.176F;
			this.txtFinalInspector_Date.Name = "txtFinalInspector_Date";
			this.txtFinalInspector_Date.OutputFormat = resources.GetString("txtFinalInspector_Date.OutputFormat");
			this.txtFinalInspector_Date.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtFinalInspector_Date.Text = "txtFinalInspector_Date";
			this.txtFinalInspector_Date.Top = 1.249F;
			this.txtFinalInspector_Date.Width = 1.073F;
			// 
			// txtRII
			// 
			this.txtRII.DataField = "rii_by";
			this.txtRII.Height = 0.1666667F;
			this.txtRII.Left = 1.302F;
			this.txtRII.Name = "txtRII";
			this.txtRII.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtRII.Text = "txtRII";
			this.txtRII.Top = 1.56F;
			this.txtRII.Width = 4.281F;
			// 
			// txtRII_Date
			// 
			this.txtRII_Date.DataField = "rii_date";
			this.txtRII_Date.Height = 0.1666666F;
			this.txtRII_Date.Left = 6.177001F;
			this.txtRII_Date.Name = "txtRII_Date";
			this.txtRII_Date.OutputFormat = resources.GetString("txtRII_Date.OutputFormat");
			this.txtRII_Date.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtRII_Date.Text = "txtRII_Date";
			this.txtRII_Date.Top = 1.56F;
			this.txtRII_Date.Width = 1.073001F;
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
			// txtTech
			// 
			this.txtTech.DataField = "mostactive_tech";
			this.txtTech.Height = 0.1666667F;
			this.txtTech.Left = 1.312F;
			this.txtTech.Name = "txtTech";
			this.txtTech.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTech.Text = "txtTech";
			this.txtTech.Top = 0.937F;
			this.txtTech.Visible = false;
			this.txtTech.Width = 4.281F;
			// 
			// txtTech_Date
			// 
			this.txtTech_Date.DataField = "mostactive_techlastwrk";
			this.txtTech_Date.Height = 0.1666666F;
			this.txtTech_Date.Left = 6.187F;
			this.txtTech_Date.Name = "txtTech_Date";
			this.txtTech_Date.OutputFormat = resources.GetString("txtTech_Date.OutputFormat");
			this.txtTech_Date.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
			this.txtTech_Date.Text = "txtFinalInspector_Date";
			this.txtTech_Date.Top = 0.937F;
			this.txtTech_Date.Visible = false;
			this.txtTech_Date.Width = 1.073F;
			// 
			// Discrepancy_PerPage
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
				"-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bol" +
				"d; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
				"-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Discrepancy_PerPage_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRII)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateRII)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFinalInspector)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFinalInspector_Date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRII)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRII_Date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTech)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTech_Date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion




	}//End Class
}//End Namespace
