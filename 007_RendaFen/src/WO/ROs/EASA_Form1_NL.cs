/*
 * Builds a one-page landscape release certificate as an ActiveReports report: fixed labels, ruled
 * lines and text boxes bound by DataField to columns item03 through item23 of the supplied
 * DataTable. The constructor stores the report info, the table and a flag, and InitializeComponent
 * creates the controls and wires two handlers. When the report starts, the start handler sets the
 * page, binds the table, adjusts fonts and widths from the first row, applies title,
 * tracking-number and corner-text options looked up through the connection string, and then picks
 * a logo layout. Each time the detail section formats, the first row's country and checkbox codes
 * are painted onto the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlClient;

namespace RendaFen.WO.ROs
{
	/// <summary>
	/// Summary description for EASA_Form1_NL.
	/// </summary>
	public class EASA_Form1_NL : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Data source for the bound text boxes; the handlers themselves only ever read its first
		/// row.
		/// </summary>
		private System.Data.DataTable dt;
		/// <summary>
		/// Supplies the connection string for the option lookups and the logo preferences used by
		/// SetCompanyLogo.
		/// </summary>
		private EBisLib.Reports.EBisReportInfo objInfo;
		/// <summary>
		/// Light grey, borderless rectangle placed first in the Detail control list, covering the
		/// left half of the certification block from 3.45 in down.
		/// </summary>
		private DataDynamics.ActiveReports.Shape block13Back;
		/// <summary>
		/// Starts empty and is filled in the start handler only when the options query returns
		/// text.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblLowerRight;
        /// <summary>
        /// When true, the serial number box TextBox8 is switched to 7pt Arial at report start.
        /// </summary>
        private bool IsProp;

		/// <summary>
		/// No data is read here; all data-driven layout waits for the ReportStart and Detail.Format
		/// handlers wired in InitializeComponent.
		/// </summary>
		public EASA_Form1_NL(EBisLib.Reports.EBisReportInfo info, System.Data.DataTable t, bool IsProp)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			objInfo = info;
			dt = t; 
            this.IsProp = IsProp;
		}
		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Shape Shape5;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label23;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.Line Line13;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.Line Line14;
		private DataDynamics.ActiveReports.Shape box14_1;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.Shape box14_2;
		private DataDynamics.ActiveReports.Label Label30;
		private DataDynamics.ActiveReports.Line Line15;
		private DataDynamics.ActiveReports.Label Label31;
		private DataDynamics.ActiveReports.Shape box19_1;
		private DataDynamics.ActiveReports.Label Label32;
		private DataDynamics.ActiveReports.Shape box19_2;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.Label Label35;
		private DataDynamics.ActiveReports.Line Line16;
		private DataDynamics.ActiveReports.Label Label36;
		private DataDynamics.ActiveReports.Label Label37;
		private DataDynamics.ActiveReports.Line Line17;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.Line Line18;
		private DataDynamics.ActiveReports.Label Label41;
		private DataDynamics.ActiveReports.Label Label42;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Line Line19;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Label Label46;
		private DataDynamics.ActiveReports.Label Label47;
		private DataDynamics.ActiveReports.Label Label48;
		private DataDynamics.ActiveReports.Label Label51;
		private DataDynamics.ActiveReports.TextBox txt3;
		private DataDynamics.ActiveReports.TextBox txtItem4;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.TextBox TextBox7;
		private DataDynamics.ActiveReports.TextBox TextBox8;
		private DataDynamics.ActiveReports.TextBox TextBox9;
		private DataDynamics.ActiveReports.TextBox TextBox10;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.TextBox TextBox12;
		private DataDynamics.ActiveReports.TextBox TextBox13;
		private DataDynamics.ActiveReports.TextBox TextBox14;
		private DataDynamics.ActiveReports.TextBox TextBox15;
		private DataDynamics.ActiveReports.TextBox TextBox16;
		private DataDynamics.ActiveReports.TextBox txtCountry;
		private DataDynamics.ActiveReports.TextBox txtExtraRemarks;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// Positions are in inches. PrintWidth 10 fits the landscape page set at report start: 11
		/// in paper minus two 0.5 in margins. txtCountry has no DataField and is filled by code,
		/// and txtExtraRemarks starts hidden.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EASA_Form1_NL));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.block13Back = new DataDynamics.ActiveReports.Shape();
			this.Shape5 = new DataDynamics.ActiveReports.Shape();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Line9 = new DataDynamics.ActiveReports.Line();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.Label23 = new DataDynamics.ActiveReports.Label();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.Line12 = new DataDynamics.ActiveReports.Line();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.Line13 = new DataDynamics.ActiveReports.Line();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Line14 = new DataDynamics.ActiveReports.Line();
			this.box14_1 = new DataDynamics.ActiveReports.Shape();
			this.Label29 = new DataDynamics.ActiveReports.Label();
			this.box14_2 = new DataDynamics.ActiveReports.Shape();
			this.Label30 = new DataDynamics.ActiveReports.Label();
			this.Line15 = new DataDynamics.ActiveReports.Line();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.box19_1 = new DataDynamics.ActiveReports.Shape();
			this.Label32 = new DataDynamics.ActiveReports.Label();
			this.box19_2 = new DataDynamics.ActiveReports.Shape();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.Label35 = new DataDynamics.ActiveReports.Label();
			this.Line16 = new DataDynamics.ActiveReports.Line();
			this.Label36 = new DataDynamics.ActiveReports.Label();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.Line17 = new DataDynamics.ActiveReports.Line();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.Line18 = new DataDynamics.ActiveReports.Line();
			this.Label41 = new DataDynamics.ActiveReports.Label();
			this.Label42 = new DataDynamics.ActiveReports.Label();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.Label44 = new DataDynamics.ActiveReports.Label();
			this.Line19 = new DataDynamics.ActiveReports.Line();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			this.Label46 = new DataDynamics.ActiveReports.Label();
			this.Label47 = new DataDynamics.ActiveReports.Label();
			this.Label48 = new DataDynamics.ActiveReports.Label();
			this.Label51 = new DataDynamics.ActiveReports.Label();
			this.txt3 = new DataDynamics.ActiveReports.TextBox();
			this.txtItem4 = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox14 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
			this.txtCountry = new DataDynamics.ActiveReports.TextBox();
			this.txtExtraRemarks = new DataDynamics.ActiveReports.TextBox();
			this.lblLowerRight = new DataDynamics.ActiveReports.Label();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtraRemarks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLowerRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.block13Back,
				this.Shape5,
				this.Line1,
				this.Line2,
				this.Line3,
				this.Label2,
				this.Label3,
				this.Line4,
				this.Label7,
				this.Line5,
				this.lblTitle,
				this.Label9,
				this.Label10,
				this.Label12,
				this.Line6,
				this.Line7,
				this.Label14,
				this.Line8,
				this.Label16,
				this.Line9,
				this.Label21,
				this.Label23,
				this.Label25,
				this.Line12,
				this.Label27,
				this.Line13,
				this.Label28,
				this.Line14,
				this.box14_1,
				this.Label29,
				this.box14_2,
				this.Label30,
				this.Line15,
				this.Label31,
				this.box19_1,
				this.Label32,
				this.box19_2,
				this.Label33,
				this.Label34,
				this.Label35,
				this.Line16,
				this.Label36,
				this.Label37,
				this.Line17,
				this.Label38,
				this.Line18,
				this.Label41,
				this.Label42,
				this.Label43,
				this.Label44,
				this.Line19,
				this.Label45,
				this.Label46,
				this.Label47,
				this.Label48,
				this.Label51,
				this.txt3,
				this.txtItem4,
				this.logo,
				this.TextBox2,
				this.TextBox3,
				this.TextBox4,
				this.TextBox5,
				this.TextBox7,
				this.TextBox8,
				this.TextBox9,
				this.TextBox10,
				this.TextBox11,
				this.TextBox12,
				this.TextBox13,
				this.TextBox14,
				this.TextBox15,
				this.TextBox16,
				this.txtCountry,
				this.txtExtraRemarks,
				this.lblLowerRight});
			this.Detail.Height = 6.9375F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// block13Back
			// 
			this.block13Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.block13Back.Height = 2.04F;
			this.block13Back.Left = 0F;
			this.block13Back.LineColor = System.Drawing.Color.Transparent;
			this.block13Back.Name = "block13Back";
			this.block13Back.RoundingRadius = 9.999999F;
			this.block13Back.Top = 3.45F;
			this.block13Back.Width = 4.75F;
			// 
			// Shape5
			// 
			this.Shape5.Height = 6.625F;
			this.Shape5.Left = 0F;
			this.Shape5.LineWeight = 3F;
			this.Shape5.Name = "Shape5";
			this.Shape5.RoundingRadius = 9.999999F;
			this.Shape5.Top = 2.384186E-07F;
			this.Shape5.Width = 9.958333F;
			// 
			// Line1
			// 
			this.Line1.Height = 1.192093E-07F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.75F;
			this.Line1.Width = 9.958F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 9.958F;
			this.Line1.Y1 = 0.75F;
			this.Line1.Y2 = 0.7500001F;
			// 
			// Line2
			// 
			this.Line2.Height = 0.0002779961F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 1.54F;
			this.Line2.Width = 9.937F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 9.937F;
			this.Line2.Y1 = 1.540278F;
			this.Line2.Y2 = 1.54F;
			// 
			// Line3
			// 
			this.Line3.Height = 0.002000093F;
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 1.74F;
			this.Line3.Width = 9.958F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 9.958F;
			this.Line3.Y1 = 1.74F;
			this.Line3.Y2 = 1.742F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1666667F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 0.08333334F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label2.Text = "4. Organisation Name and Address:";
			this.Label2.Top = 0.7916667F;
			this.Label2.Width = 2.541667F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1666667F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 0.08333334F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label3.Text = "1. Approving Competent Authority / Country";
			this.Label3.Top = 0.04166667F;
			this.Label3.Width = 2.374667F;
			// 
			// Line4
			// 
			this.Line4.Height = 0.75F;
			this.Line4.Left = 2.5F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 2.5F;
			this.Line4.X2 = 2.5F;
			this.Line4.Y1 = 0F;
			this.Line4.Y2 = 0.75F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.166F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 2.583F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-family: Arial; font-size: 8pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.Label7.Text = "2. AUTHORISED RELEASE CERTIFICATE";
			this.Label7.Top = 0.042F;
			this.Label7.Width = 5.334F;
			// 
			// Line5
			// 
			this.Line5.Height = 2.29F;
			this.Line5.Left = 8F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0F;
			this.Line5.Width = 0F;
			this.Line5.X1 = 8F;
			this.Line5.X2 = 8F;
			this.Line5.Y1 = 0F;
			this.Line5.Y2 = 2.29F;
			// 
			// lblTitle
			// 
			this.lblTitle.Height = 0.2083334F;
			this.lblTitle.HyperLink = null;
			this.lblTitle.Left = 2.583F;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: center; ddo-char-set: 1";
			this.lblTitle.Text = "EASA Form 1";
			this.lblTitle.Top = 0.25F;
			this.lblTitle.Width = 5.334F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.1666667F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 8.083333F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label9.Text = "3. Form Tracking Number";
			this.Label9.Top = 0.04166667F;
			this.Label9.Width = 1.75F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1666667F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 8.083333F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label10.Text = "5. Work Order/Contract/Invoice";
			this.Label10.Top = 0.7916667F;
			this.Label10.Width = 1.833334F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666667F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0.08333334F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label12.Text = "6. Item";
			this.Label12.Top = 1.575F;
			this.Label12.Width = 0.5416667F;
			// 
			// Line6
			// 
			this.Line6.Height = 0.757F;
			this.Line6.Left = 1.042F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 1.533F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 1.042F;
			this.Line6.X2 = 1.042F;
			this.Line6.Y1 = 1.533F;
			this.Line6.Y2 = 2.29F;
			// 
			// Line7
			// 
			this.Line7.Height = 0.7497219F;
			this.Line7.Left = 2.5F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 1.540278F;
			this.Line7.Width = 0F;
			this.Line7.X1 = 2.5F;
			this.Line7.X2 = 2.5F;
			this.Line7.Y1 = 1.540278F;
			this.Line7.Y2 = 2.29F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666667F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 1.104F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label14.Text = "7. Description";
			this.Label14.Top = 1.575F;
			this.Label14.Width = 1.354F;
			// 
			// Line8
			// 
			this.Line8.Height = 0.7499999F;
			this.Line8.Left = 4.79F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 1.54F;
			this.Line8.Width = 0F;
			this.Line8.X1 = 4.79F;
			this.Line8.X2 = 4.79F;
			this.Line8.Y1 = 1.54F;
			this.Line8.Y2 = 2.29F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666667F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 2.583F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label16.Text = "8. Part No.";
			this.Label16.Top = 1.575F;
			this.Label16.Width = 2.167F;
			// 
			// Line9
			// 
			this.Line9.Height = 0.7499999F;
			this.Line9.Left = 6.03F;
			this.Line9.LineWeight = 1F;
			this.Line9.Name = "Line9";
			this.Line9.Top = 1.54F;
			this.Line9.Width = 0F;
			this.Line9.X1 = 6.03F;
			this.Line9.X2 = 6.03F;
			this.Line9.Y1 = 1.54F;
			this.Line9.Y2 = 2.29F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666667F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 4.833F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label21.Text = "9. Qty.";
			this.Label21.Top = 1.575F;
			this.Label21.Width = 0.75F;
			// 
			// Label23
			// 
			this.Label23.Height = 0.1666667F;
			this.Label23.HyperLink = null;
			this.Label23.Left = 6.083F;
			this.Label23.Name = "Label23";
			this.Label23.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label23.Text = "10. Serial No.";
			this.Label23.Top = 1.575F;
			this.Label23.Width = 1.666667F;
			// 
			// Label25
			// 
			this.Label25.Height = 0.1666667F;
			this.Label25.HyperLink = null;
			this.Label25.Left = 8.083F;
			this.Label25.Name = "Label25";
			this.Label25.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label25.Text = "11. Status/Work";
			this.Label25.Top = 1.575F;
			this.Label25.Width = 1.25F;
			// 
			// Line12
			// 
			this.Line12.Height = 0.0002779961F;
			this.Line12.Left = 0.006944444F;
			this.Line12.LineWeight = 1F;
			this.Line12.Name = "Line12";
			this.Line12.Top = 2.29F;
			this.Line12.Width = 9.930056F;
			this.Line12.X1 = 0.006944444F;
			this.Line12.X2 = 9.937F;
			this.Line12.Y1 = 2.290278F;
			this.Line12.Y2 = 2.29F;
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666667F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 0.08333334F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label27.Text = "12. Remarks";
			this.Label27.Top = 2.325F;
			this.Label27.Width = 0.7916667F;
			// 
			// Line13
			// 
			this.Line13.Height = 0F;
			this.Line13.Left = 0F;
			this.Line13.LineWeight = 1F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 3.45F;
			this.Line13.Width = 9.958F;
			this.Line13.X1 = 0F;
			this.Line13.X2 = 9.958F;
			this.Line13.Y1 = 3.45F;
			this.Line13.Y2 = 3.45F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666667F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 0.08333334F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label28.Text = "13a.  Certifies that the items identified above were manufactured in conformity to:";
			this.Label28.Top = 3.491667F;
			this.Label28.Width = 4.375F;
			// 
			// Line14
			// 
			this.Line14.Height = 2.041004F;
			this.Line14.Left = 4.75F;
			this.Line14.LineWeight = 1F;
			this.Line14.Name = "Line14";
			this.Line14.Top = 3.45F;
			this.Line14.Width = 0F;
			this.Line14.X1 = 4.75F;
			this.Line14.X2 = 4.75F;
			this.Line14.Y1 = 3.45F;
			this.Line14.Y2 = 5.491004F;
			// 
			// box14_1
			// 
			this.box14_1.Height = 0.1666665F;
			this.box14_1.Left = 0.08299994F;
			this.box14_1.Name = "box14_1";
			this.box14_1.RoundingRadius = 9.999999F;
			this.box14_1.Top = 3.783F;
			this.box14_1.Width = 0.1666667F;
			// 
			// Label29
			// 
			this.Label29.Height = 0.1666667F;
			this.Label29.HyperLink = null;
			this.Label29.Left = 0.333F;
			this.Label29.Name = "Label29";
			this.Label29.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label29.Text = "approved design data and are in a condition for safe operation";
			this.Label29.Top = 3.783F;
			this.Label29.Width = 3.958333F;
			// 
			// box14_2
			// 
			this.box14_2.Height = 0.1666665F;
			this.box14_2.Left = 0.08299994F;
			this.box14_2.Name = "box14_2";
			this.box14_2.RoundingRadius = 9.999999F;
			this.box14_2.Top = 4.074669F;
			this.box14_2.Width = 0.1666667F;
			// 
			// Label30
			// 
			this.Label30.Height = 0.1666667F;
			this.Label30.HyperLink = null;
			this.Label30.Left = 0.333F;
			this.Label30.Name = "Label30";
			this.Label30.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label30.Text = "non-approved design data specified in block 12";
			this.Label30.Top = 4.074669F;
			this.Label30.Width = 3.958333F;
			// 
			// Line15
			// 
			this.Line15.Height = 0.0009994507F;
			this.Line15.Left = 0F;
			this.Line15.LineWeight = 1F;
			this.Line15.Name = "Line15";
			this.Line15.Top = 4.365005F;
			this.Line15.Width = 9.958F;
			this.Line15.X1 = 0F;
			this.Line15.X2 = 9.958F;
			this.Line15.Y1 = 4.365005F;
			this.Line15.Y2 = 4.366004F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666667F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 4.833333F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label31.Text = "14a.";
			this.Label31.Top = 3.491667F;
			this.Label31.Width = 0.25F;
			// 
			// box19_1
			// 
			this.box19_1.Height = 0.1666665F;
			this.box19_1.Left = 5.125F;
			this.box19_1.Name = "box19_1";
			this.box19_1.RoundingRadius = 9.999999F;
			this.box19_1.Top = 3.491667F;
			this.box19_1.Width = 0.1666667F;
			// 
			// Label32
			// 
			this.Label32.Height = 0.1666667F;
			this.Label32.HyperLink = null;
			this.Label32.Left = 5.375F;
			this.Label32.Name = "Label32";
			this.Label32.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label32.Text = "Part-145.A.50 Release to Service";
			this.Label32.Top = 3.491667F;
			this.Label32.Width = 1.75F;
			// 
			// box19_2
			// 
			this.box19_2.Height = 0.1666665F;
			this.box19_2.Left = 7.291667F;
			this.box19_2.Name = "box19_2";
			this.box19_2.RoundingRadius = 9.999999F;
			this.box19_2.Top = 3.491667F;
			this.box19_2.Width = 0.1666667F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666667F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 7.541667F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label33.Text = "Other regulation specified in block 12";
			this.Label33.Top = 3.491667F;
			this.Label33.Width = 2.333333F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.4586671F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 4.833F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; ddo-char-set: 1";
			this.Label34.Text = resources.GetString("Label34.Text");
			this.Label34.Top = 3.783F;
			this.Label34.Width = 5.042F;
			// 
			// Label35
			// 
			this.Label35.Height = 0.1666667F;
			this.Label35.HyperLink = null;
			this.Label35.Left = 0.08333334F;
			this.Label35.Name = "Label35";
			this.Label35.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label35.Text = "13b. Authorised Signature";
			this.Label35.Top = 4.417671F;
			this.Label35.Width = 1.625F;
			// 
			// Line16
			// 
			this.Line16.Height = 1.125F;
			this.Line16.Left = 2.5F;
			this.Line16.LineWeight = 1F;
			this.Line16.Name = "Line16";
			this.Line16.Top = 4.366004F;
			this.Line16.Width = 0F;
			this.Line16.X1 = 2.5F;
			this.Line16.X2 = 2.5F;
			this.Line16.Y1 = 4.366004F;
			this.Line16.Y2 = 5.491004F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1666667F;
			this.Label36.HyperLink = null;
			this.Label36.Left = 2.583F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label36.Text = "13c. Approval/Authorisation Number";
			this.Label36.Top = 4.418004F;
			this.Label36.Width = 2F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666667F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 4.833333F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label37.Text = "14b. Authorised Signature";
			this.Label37.Top = 4.417671F;
			this.Label37.Width = 1.625F;
			// 
			// Line17
			// 
			this.Line17.Height = 1.125F;
			this.Line17.Left = 8F;
			this.Line17.LineWeight = 1F;
			this.Line17.Name = "Line17";
			this.Line17.Top = 4.366004F;
			this.Line17.Width = 0F;
			this.Line17.X1 = 8F;
			this.Line17.X2 = 8F;
			this.Line17.Y1 = 4.366004F;
			this.Line17.Y2 = 5.491004F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666667F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 8.0625F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label38.Text = "14c. Certificate/Approval Ref. No.";
			this.Label38.Top = 4.417671F;
			this.Label38.Width = 1.875F;
			// 
			// Line18
			// 
			this.Line18.Height = 0.0004167557F;
			this.Line18.Left = 0F;
			this.Line18.LineWeight = 1F;
			this.Line18.Name = "Line18";
			this.Line18.Top = 4.886004F;
			this.Line18.Width = 9.958F;
			this.Line18.X1 = 0F;
			this.Line18.X2 = 9.958F;
			this.Line18.Y1 = 4.886421F;
			this.Line18.Y2 = 4.886004F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.1666667F;
			this.Label41.HyperLink = null;
			this.Label41.Left = 0.08333334F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label41.Text = "13d. Name";
			this.Label41.Top = 4.917671F;
			this.Label41.Width = 1.791667F;
			// 
			// Label42
			// 
			this.Label42.Height = 0.1666667F;
			this.Label42.HyperLink = null;
			this.Label42.Left = 2.583F;
			this.Label42.Name = "Label42";
			this.Label42.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label42.Text = "13e. Date (dd mmm yyyy)";
			this.Label42.Top = 4.918004F;
			this.Label42.Width = 2F;
			// 
			// Label43
			// 
			this.Label43.Height = 0.1666667F;
			this.Label43.HyperLink = null;
			this.Label43.Left = 4.833333F;
			this.Label43.Name = "Label43";
			this.Label43.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label43.Text = "14d. Name";
			this.Label43.Top = 4.917671F;
			this.Label43.Width = 1.791667F;
			// 
			// Label44
			// 
			this.Label44.Height = 0.1666667F;
			this.Label44.HyperLink = null;
			this.Label44.Left = 8.0625F;
			this.Label44.Name = "Label44";
			this.Label44.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label44.Text = "14e. Date (dd mmm yyyy)";
			this.Label44.Top = 4.917671F;
			this.Label44.Width = 1.541667F;
			// 
			// Line19
			// 
			this.Line19.Height = 0.0009994507F;
			this.Line19.Left = 0F;
			this.Line19.LineWeight = 1F;
			this.Line19.Name = "Line19";
			this.Line19.Top = 5.490005F;
			this.Line19.Width = 9.958F;
			this.Line19.X1 = 0F;
			this.Line19.X2 = 9.958F;
			this.Line19.Y1 = 5.490005F;
			this.Line19.Y2 = 5.491004F;
			// 
			// Label45
			// 
			this.Label45.Height = 0.145F;
			this.Label45.HyperLink = null;
			this.Label45.Left = 0.083F;
			this.Label45.Name = "Label45";
			this.Label45.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: left; vertical-align: middle; ddo-char-set: 1";
			this.Label45.Text = "USER/INSTALLER RESPONSIBILITIES";
			this.Label45.Top = 5.544004F;
			this.Label45.Width = 9.374667F;
			// 
			// Label46
			// 
			this.Label46.Height = 0.1560001F;
			this.Label46.HyperLink = null;
			this.Label46.Left = 0.083F;
			this.Label46.Name = "Label46";
			this.Label46.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label46.Text = "This certificate does not automatically constitute authority to install the item(s).";
			this.Label46.Top = 5.731005F;
			this.Label46.Width = 9.792F;
			// 
			// Label47
			// 
			this.Label47.Height = 0.3125F;
			this.Label47.HyperLink = null;
			this.Label47.Left = 0.083F;
			this.Label47.Name = "Label47";
			this.Label47.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label47.Text = resources.GetString("Label47.Text");
			this.Label47.Top = 5.929005F;
			this.Label47.Width = 9.792F;
			// 
			// Label48
			// 
			this.Label48.Height = 0.2920003F;
			this.Label48.HyperLink = null;
			this.Label48.Left = 0.083F;
			this.Label48.Name = "Label48";
			this.Label48.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label48.Text = resources.GetString("Label48.Text");
			this.Label48.Top = 6.283005F;
			this.Label48.Width = 9.792F;
			// 
			// Label51
			// 
			this.Label51.Height = 0.1666667F;
			this.Label51.HyperLink = null;
			this.Label51.Left = 0F;
			this.Label51.Name = "Label51";
			this.Label51.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; ddo-char-set: 1";
			this.Label51.Text = "EASA Form 1 - MF/145 Issue 2";
			this.Label51.Top = 6.698F;
			this.Label51.Width = 2.458F;
			// 
			// txt3
			// 
			this.txt3.CanGrow = false;
			this.txt3.DataField = "item03";
			this.txt3.Height = 0.375F;
			this.txt3.Left = 8.083F;
			this.txt3.Name = "txt3";
			this.txt3.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txt3.Text = "item03";
			this.txt3.Top = 0.25F;
			this.txt3.Width = 1.708334F;
			// 
			// txtItem4
			// 
			this.txtItem4.CanGrow = false;
			this.txtItem4.DataField = "item04";
			this.txtItem4.Height = 0.6879999F;
			this.txtItem4.Left = 3.75F;
			this.txtItem4.Name = "txtItem4";
			this.txtItem4.Style = "font-size: 7.5pt; ddo-char-set: 1";
			this.txtItem4.Text = "item04";
			this.txtItem4.Top = 0.7920001F;
			this.txtItem4.Width = 4.166667F;
			// 
			// logo
			// 
			this.logo.Height = 0.5F;
			this.logo.ImageData = null;
			this.logo.Left = 2.729167F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.logo.Name = "logo";
			this.logo.Top = 0.7916667F;
			this.logo.Width = 0.9583333F;
			// 
			// TextBox2
			// 
			this.TextBox2.CanGrow = false;
			this.TextBox2.DataField = "item05";
			this.TextBox2.Height = 0.1666667F;
			this.TextBox2.Left = 8.083F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox2.Text = "item05";
			this.TextBox2.Top = 1F;
			this.TextBox2.Width = 1.791667F;
			// 
			// TextBox3
			// 
			this.TextBox3.CanGrow = false;
			this.TextBox3.DataField = "item06";
			this.TextBox3.Height = 0.25F;
			this.TextBox3.Left = 0.08333347F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox3.Text = "item06";
			this.TextBox3.Top = 1.825F;
			this.TextBox3.Width = 0.5416666F;
			// 
			// TextBox4
			// 
			this.TextBox4.CanGrow = false;
			this.TextBox4.DataField = "item07";
			this.TextBox4.Height = 0.4166667F;
			this.TextBox4.Left = 1.104F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox4.Text = "item07";
			this.TextBox4.Top = 1.825F;
			this.TextBox4.Width = 1.354333F;
			// 
			// TextBox5
			// 
			this.TextBox5.CanGrow = false;
			this.TextBox5.DataField = "item08";
			this.TextBox5.Height = 0.4166667F;
			this.TextBox5.Left = 2.583333F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox5.Text = "item08";
			this.TextBox5.Top = 1.825F;
			this.TextBox5.Width = 2.166667F;
			// 
			// TextBox7
			// 
			this.TextBox7.CanGrow = false;
			this.TextBox7.DataField = "item10";
			this.TextBox7.Height = 0.4166667F;
			this.TextBox7.Left = 4.833F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox7.Text = "item10";
			this.TextBox7.Top = 1.825F;
			this.TextBox7.Width = 1.146F;
			// 
			// TextBox8
			// 
			this.TextBox8.DataField = "item11";
			this.TextBox8.Height = 0.4166667F;
			this.TextBox8.Left = 6.083F;
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox8.Text = "item11";
			this.TextBox8.Top = 1.825F;
			this.TextBox8.Width = 1.666667F;
			// 
			// TextBox9
			// 
			this.TextBox9.CanGrow = false;
			this.TextBox9.DataField = "item12";
			this.TextBox9.Height = 0.4166667F;
			this.TextBox9.Left = 8.083F;
			this.TextBox9.Name = "TextBox9";
			this.TextBox9.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox9.Text = "item12";
			this.TextBox9.Top = 1.825F;
			this.TextBox9.Width = 1.792F;
			// 
			// TextBox10
			// 
			this.TextBox10.CanGrow = false;
			this.TextBox10.DataField = "item13";
			this.TextBox10.Height = 0.8746672F;
			this.TextBox10.Left = 0.08333334F;
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox10.Text = "item13";
			this.TextBox10.Top = 2.533333F;
			this.TextBox10.Width = 9.791667F;
			// 
			// TextBox11
			// 
			this.TextBox11.CanGrow = false;
			this.TextBox11.DataField = "item16";
			this.TextBox11.Height = 0.2083335F;
			this.TextBox11.Left = 2.583F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox11.Text = "item16";
			this.TextBox11.Top = 4.626004F;
			this.TextBox11.Width = 2F;
			// 
			// TextBox12
			// 
			this.TextBox12.CanGrow = false;
			this.TextBox12.DataField = "item21";
			this.TextBox12.Height = 0.2083335F;
			this.TextBox12.Left = 8.0625F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox12.Text = "item21";
			this.TextBox12.Top = 4.626004F;
			this.TextBox12.Width = 1.8125F;
			// 
			// TextBox13
			// 
			this.TextBox13.CanGrow = false;
			this.TextBox13.DataField = "item17";
			this.TextBox13.Height = 0.3333335F;
			this.TextBox13.Left = 0.08333334F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox13.Text = "item17";
			this.TextBox13.Top = 5.126004F;
			this.TextBox13.Width = 2.333667F;
			// 
			// TextBox14
			// 
			this.TextBox14.CanGrow = false;
			this.TextBox14.DataField = "item18";
			this.TextBox14.Height = 0.3333335F;
			this.TextBox14.Left = 2.583F;
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox14.Text = "item18";
			this.TextBox14.Top = 5.126005F;
			this.TextBox14.Width = 2F;
			// 
			// TextBox15
			// 
			this.TextBox15.CanGrow = false;
			this.TextBox15.DataField = "item23";
			this.TextBox15.Height = 0.3333335F;
			this.TextBox15.Left = 8.0625F;
			this.TextBox15.Name = "TextBox15";
			this.TextBox15.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox15.Text = "item23";
			this.TextBox15.Top = 5.126004F;
			this.TextBox15.Width = 1.8125F;
			// 
			// TextBox16
			// 
			this.TextBox16.CanGrow = false;
			this.TextBox16.DataField = "item22";
			this.TextBox16.Height = 0.3330002F;
			this.TextBox16.Left = 4.833333F;
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox16.Text = "item22";
			this.TextBox16.Top = 5.126004F;
			this.TextBox16.Width = 3.104167F;
			// 
			// txtCountry
			// 
			this.txtCountry.CanGrow = false;
			this.txtCountry.Height = 0.25F;
			this.txtCountry.Left = 0.083F;
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.Style = "font-size: 8pt; text-align: left; ddo-char-set: 1";
			this.txtCountry.Text = "txtCountry";
			this.txtCountry.Top = 0.25F;
			this.txtCountry.Width = 2.375F;
			// 
			// txtExtraRemarks
			// 
			this.txtExtraRemarks.CanGrow = false;
			this.txtExtraRemarks.DataField = "extrasignoff_remarks";
			this.txtExtraRemarks.Height = 0.875F;
			this.txtExtraRemarks.Left = 6.813001F;
			this.txtExtraRemarks.Name = "txtExtraRemarks";
			this.txtExtraRemarks.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txtExtraRemarks.Text = null;
			this.txtExtraRemarks.Top = 2.533F;
			this.txtExtraRemarks.Visible = false;
			this.txtExtraRemarks.Width = 3.041666F;
			// 
			// lblLowerRight
			// 
			this.lblLowerRight.Height = 0.1666665F;
			this.lblLowerRight.HyperLink = null;
			this.lblLowerRight.Left = 3.823F;
			this.lblLowerRight.Name = "lblLowerRight";
			this.lblLowerRight.Style = "font-family: Arial; font-size: 8pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			this.lblLowerRight.Text = "";
			this.lblLowerRight.Top = 6.698F;
			this.lblLowerRight.Width = 6.114F;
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
			// EASA_Form1_NL
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.FAA8130d3_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtraRemarks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLowerRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion



		#region Events

		private void FAA8130d3_ReportStart(object sender, System.EventArgs eArgs)
		{		
			#region Report Layout Stuff
			this.Document.Name = "FAA 8130-3";			
			// Landscape swaps the 8.5 x 11 paper so the 10 in wide Detail section fits between the
			// margins.
			this.PageSettings.Orientation = PageOrientation.Landscape;
			this.PageSettings.Margins.Left = 0.5f;
			this.PageSettings.Margins.Right = 0.5f;
			this.PageSettings.Margins.Top = 0.5f;
			this.PageSettings.Margins.Bottom = 0.5f;

			// Binding here, before any section formats, lets the DataField boxes pick up row
			// values.
			this.DataSource = dt; 

            if (this.IsProp)
            {                
                System.Drawing.Font f = new Font("Arial", 7);

                this.TextBox8.Font = f;
            }

            // Needs at least one row, a non-null flag, and a true value. Then remarks box
            // TextBox10 narrows from 9.79 in to 6.66 in, ending near 6.74 in, just left of
            // txtExtraRemarks at 6.813 in.
            if (dt.Rows.Count > 0 && dt.Rows[0]["use_extrasignoff_remarks"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["use_extrasignoff_remarks"]))
            {
                TextBox10.Width = 6.66f;
                txtExtraRemarks.Visible = true;
            }

            // Values over 20 characters get a smaller font and may grow. With no rows or no such
            // column the exception is swallowed and the box keeps 8pt.
            try
            {
                if (dt.Rows[0]["item21"].ToString().Length > 20)
                {
                    this.TextBox12.Font = new Font("Arial", 7);
                    this.TextBox12.CanGrow = true;
                }
            }
            catch (Exception) { }


            // A non-empty second element replaces the title, otherwise the designer text stays.
            string[] s = LanraRel.Config.Options_All.FAA8130_EasaRenames(objInfo.ConnectionString);
            if (s[1] != "")
            {
                lblTitle.Text = s[1];
            }


            // When the first flag is set, the tracking box is unbound and shows the first 18 of
            // the 32 hex digits of a new GUID, uppercased, so every run prints a different number.
            if (LanraRel.Config.Options_All.FAA8130_EasaUseUniqueTrackNumbers(objInfo.ConnectionString)[0])
            {
                txt3.DataField = "";
                txt3.Text = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper().Substring(0, 18);                
            }



            // Any failure, or an empty result, leaves the corner label blank.
            try
            {
                string tmp = "";
                SqlCommand cmd = new SqlCommand();
                tmp = CalvaTia.Data.AccessSP.Manual_Query_String(objInfo.ConnectionString, "SELECT TOP 1 easa_rightcorner_version FROM Options_All", cmd);
                cmd.Dispose();
                cmd = null;

                if (tmp != "")
                {
                    lblLowerRight.Text = tmp;
                }

            }
            catch (Exception) { }
			#endregion


			// Runs last so its changes to txtItem4 and the logo override the designer positions.
			SetCompanyLogo();

			
		}

		#endregion

		#region Individual Detail Format

		/// <summary>
		/// Always reads the first row of dt, not the record currently being formatted.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if (dt.Rows.Count > 0)
			{
				System.Data.DataRow curView = dt.Rows[0];

                try
                {
                    // The result is "CAA-" plus the country. If reading the column throws, the
                    // designer placeholder text "txtCountry" is printed.
                    txtCountry.Text = "CAA-" + curView["country"].ToString();
                }
                catch (Exception) { };

				// The unboxing casts need a boxed int. Null, DBNull or another numeric type throws
				// and yields 0, which fills no box.
				int hold = 0;

				//item 14
				try { hold = (int) curView["item14"]; } catch (Exception) { hold = 0; }

				// Code 1 fills the first block 13a box, 2 the second, and any other value neither.
				if (hold == 1)
				{
					this.box14_1.BackColor = Color.Black;
				}
				else if (hold == 2)
				{
					this.box14_2.BackColor = Color.Black;
				}

				//item 19
                try { hold = (int)curView["item19"]; }
                catch (Exception) { hold = 0; }

				// For block 14a, 1 fills the first box, 2 the second, and 3 both. hold was reset
				// on failure, so an item14 value never carries over.
				if (hold == 1)
				{
					this.box19_1.BackColor = Color.Black;
				} 
				else if (hold == 2)
				{
					this.box19_2.BackColor = Color.Black;
				}
                else if (hold == 3)
				{
					this.box19_1.BackColor = Color.Black;
					this.box19_2.BackColor = Color.Black;
				}






			}

		}
		#endregion

		/// <summary>
		/// DoNotUseIfPossible wins over the logo type. An unmatched type leaves the designer layout
		/// with the logo visible but without an image.
		/// </summary>
		private void SetCompanyLogo()
		{
			if (this.objInfo.logoPrefs.DoNotUseIfPossible)
			{
				SetNoLogo();
				return;
			}

			if (this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo)
			{
				SetLongLogo();
			} 
			else if (this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.No_Logo)
			{
				SetNoLogo();
			}
            else if (this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
            {
                SetSuperLongLogo();
            }
			else if (this.objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo)
			{
				SetSquareLogo();
			}

		}

		/// <summary>
		/// Moves txtItem4 to the logo's 2.729 in left edge without changing its 4.167 in width, so
		/// it ends near 6.896 in.
		/// </summary>
		private void SetNoLogo()
		{
			logo.Visible = false;
			txtItem4.Left = logo.Left;				
        }

		/// <summary>
		/// Keeps the designer sizes: logo 0.958 in wide, txtItem4 at 3.75 in.
		/// </summary>
		private void SetLongLogo()
		{
			logo.Visible = true;
			if (!SetActualLogo())
			{
				SetNoLogo();
			}
		}

        /// <summary>
        /// The logo spans 2.729 to 4.229 in. The text box then runs from 4.313 to 7.917 in, just
        /// short of the column line at 8 in.
        /// </summary>
        private void SetSuperLongLogo()
        {
            logo.Visible = true;
            if (SetActualLogo())
            {
                logo.Width = 1.5f;
                txtItem4.Left = 4.313f;
                txtItem4.Width = 3.604f;
            }
            else
            {
                SetNoLogo();
            }
        }

		/// <summary>
		/// The logo spans 2.729 to 3.229 in. The text box runs from 3.313 + 4.604 = 7.917 in, the
		/// same right edge as the other layouts.
		/// </summary>
		private void SetSquareLogo()
		{
			logo.Visible = true;
			if (SetActualLogo())
			{
				logo.Width = 0.5f;
				txtItem4.Left = 3.313f;
				txtItem4.Width = 4.604f;
			}
			else
			{
				SetNoLogo();
			}
		}

		/// <summary>
		/// Returns true only when the file is read and decoded into a Bitmap; callers treat false
		/// as "no logo". Sizing maps Clip and Stretch and falls back to Zoom, and alignment maps
		/// four corners and falls back to Center.
		/// </summary>
		private bool SetActualLogo()
		{
			bool flag = false;

			SizeModes TSize = SizeModes.Clip;
			PictureAlignment TAlign = PictureAlignment.Center ;

			switch (objInfo.logoPrefs.logoSizing)
			{
				case LanraRel.Config.Logo_Sizing.Clip:
					TSize = SizeModes.Clip;
					break;
				case LanraRel.Config.Logo_Sizing.Stretch:
					TSize = SizeModes.Stretch;
					break;
				default:
					TSize = SizeModes.Zoom;
					break;
			}

			switch (objInfo.logoPrefs.logoAlign)
			{
				case LanraRel.Config.Logo_Alignment.Bottom_Left:
					TAlign = PictureAlignment.BottomLeft;
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Right:
					TAlign = PictureAlignment.BottomRight;
					break;
				case LanraRel.Config.Logo_Alignment.Top_Right:
					TAlign = PictureAlignment.TopRight;
					break;
                case LanraRel.Config.Logo_Alignment.Top_Left:
                    TAlign = PictureAlignment.TopLeft;
                    break;
				default:
					TAlign = PictureAlignment.Center;
					break;
			}

			Picture hold = new Picture();
			try
			{
				#pragma warning disable 612
				// Reading all bytes first means the Bitmap wraps a memory stream rather than the
				// file itself. A missing or unreadable file throws, leaving flag false.
				Bitmap tmp = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(objInfo.logoPrefs.FileName)));
				logo.Image = tmp;
				
				// Size and alignment are applied only after the image loads successfully.
				logo.SizeMode = TSize;
				logo.PictureAlignment = TAlign;

				flag = true;
			}
			catch (Exception) {}
			return flag;


		}


    }
}
