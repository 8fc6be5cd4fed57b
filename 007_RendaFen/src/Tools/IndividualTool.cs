/*
 * Defines an ActiveReports report that prints a block of tool details for each row of a DataTable:
 * each text box in the Detail section shows the DataTable column named in its DataField. The
 * constructor builds the controls and stores the report settings and the table. Nothing is bound
 * until ReportStart runs. At that point the table becomes the data source, margins, header and
 * footer are applied, and a title is built from the first row's tool_name.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using DataDynamics.ActiveReports.Document;
using EBisLib.Reports;
using CalvaTia;
using EBisLib;


namespace RendaFen.Tools
{
	public class IndividualTool : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// The constructor replaces this default instance with the caller's info.
        /// </summary>
        private EBisReportInfo objInfo = new EBisReportInfo();
        /// <summary>
        /// Rows must carry the columns named by the DataFields below; tool_name is read directly
        /// when the table has rows.
        /// </summary>
        private DataTable dt;

        #region ActiveReports Designer generated code

        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox textBox10;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox textBox11;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox textBox12;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox txtDatePurchased;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.TextBox textBox13;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.TextBox txtToolName;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.TextBox TextBox1;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.TextBox TextBox2;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.TextBox TextBox3;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.TextBox TextBox4;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.TextBox TextBox5;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.TextBox TextBox6;
        private DataDynamics.ActiveReports.Shape Shape1;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.TextBox TextBox7;
        private DataDynamics.ActiveReports.TextBox TextBox8;
        private DataDynamics.ActiveReports.Label Label41;
        private DataDynamics.ActiveReports.TextBox TextBox9;
        private DataDynamics.ActiveReports.Label Label42;

        #endregion
	
        /// <summary>
        /// InitializeComponent must run first so the controls exist and ReportStart is wired before
        /// the report runs.
        /// </summary>
        public IndividualTool(EBisReportInfo info, DataTable t)
        {
            InitializeComponent();
            objInfo = info;
            dt=t;
        }
        private void IndividualTool_ReportStart(object sender, EventArgs eArgs)
        {
            // Binding happens here rather than in the constructor, so the Detail section repeats
            // once per row of the stored table.
            this.DataSource = dt;  
            Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);

            string title="Tool Info";

            // An empty table leaves the plain title "Tool Info".
            if (dt.Rows.Count > 0)
            {
                // With tool_name "Drill" and LocationID "L1", the title becomes "Tool Info for:
                // Drill (L1)"; an empty LocationID adds no suffix.
                title = "Tool Info for: " + dt.Rows[0]["tool_name"].ToString();
                if (objInfo.LocationID != "")
                {
                    title = title + " (" + objInfo.LocationID + ")";
                }
            }
           this.Document.Name = "EBis " + title;
           GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, title, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
           Common.SetPageFooters(this.PageFooter);

            // These run after InitializeComponent, so "d" replaces the resource formats on the
            // date boxes; textBox11 (cost) keeps its resource format.
            TextBox7.OutputFormat ="d";
            TextBox8.OutputFormat ="d";
            TextBox9.OutputFormat ="d";
            txtDatePurchased.OutputFormat = "d";
        
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
        }
	
		#region ActiveReports Designer generated code



        /// <summary>
        /// PageHeader and PageFooter start at zero height and are handed to the helpers in
        /// ReportStart.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndividualTool));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Label33 = new DataDynamics.ActiveReports.Label();
            this.txtToolName = new DataDynamics.ActiveReports.TextBox();
            this.Label34 = new DataDynamics.ActiveReports.Label();
            this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
            this.Label35 = new DataDynamics.ActiveReports.Label();
            this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
            this.Label36 = new DataDynamics.ActiveReports.Label();
            this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
            this.Label37 = new DataDynamics.ActiveReports.Label();
            this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
            this.Label38 = new DataDynamics.ActiveReports.Label();
            this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
            this.Label39 = new DataDynamics.ActiveReports.Label();
            this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
            this.Shape1 = new DataDynamics.ActiveReports.Shape();
            this.Label40 = new DataDynamics.ActiveReports.Label();
            this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
            this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
            this.Label41 = new DataDynamics.ActiveReports.Label();
            this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
            this.Label42 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.textBox10 = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.textBox12 = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.txtDatePurchased = new DataDynamics.ActiveReports.TextBox();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.textBox13 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToolName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatePurchased)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label33,
            this.txtToolName,
            this.Label34,
            this.TextBox1,
            this.Label35,
            this.TextBox2,
            this.Label36,
            this.TextBox3,
            this.Label37,
            this.TextBox4,
            this.Label38,
            this.TextBox5,
            this.Label39,
            this.TextBox6,
            this.Shape1,
            this.Label40,
            this.TextBox7,
            this.TextBox8,
            this.Label41,
            this.TextBox9,
            this.Label42,
            this.label1,
            this.textBox10,
            this.label2,
            this.textBox11,
            this.label3,
            this.textBox12,
            this.label4,
            this.txtDatePurchased,
            this.label5,
            this.textBox13});
            this.Detail.Height = 2.546334F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // Label33
            // 
            this.Label33.Height = 0.1666665F;
            this.Label33.HyperLink = null;
            this.Label33.Left = 0.04166668F;
            this.Label33.Name = "Label33";
            this.Label33.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label33.Text = "Tool Name";
            this.Label33.Top = 0F;
            this.Label33.Width = 1.083333F;
            // 
            // txtToolName
            // 
            this.txtToolName.CanGrow = false;
            this.txtToolName.DataField = "tool_name";
            this.txtToolName.Height = 0.5833333F;
            this.txtToolName.Left = 0.04166667F;
            this.txtToolName.Name = "txtToolName";
            this.txtToolName.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtToolName.Text = "tool_name";
            this.txtToolName.Top = 0.1666667F;
            this.txtToolName.Width = 1.916667F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1666665F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 0.063F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label34.Text = "Model No.";
            this.Label34.Top = 0.833F;
            this.Label34.Width = 1.083333F;
            // 
            // TextBox1
            // 
            this.TextBox1.CanGrow = false;
            this.TextBox1.DataField = "model";
            this.TextBox1.Height = 0.1875F;
            this.TextBox1.Left = 0.0625F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox1.Text = "model";
            this.TextBox1.Top = 1F;
            this.TextBox1.Width = 1.916667F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1666665F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 2F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label35.Text = "Certification";
            this.Label35.Top = 0F;
            this.Label35.Width = 1.083333F;
            // 
            // TextBox2
            // 
            this.TextBox2.CanGrow = false;
            this.TextBox2.DataField = "certification";
            this.TextBox2.Height = 0.1875F;
            this.TextBox2.Left = 2F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox2.Text = "certification";
            this.TextBox2.Top = 0.1666667F;
            this.TextBox2.Width = 1.916667F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1666665F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 2F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label36.Text = "Serial No.";
            this.Label36.Top = 0.4166667F;
            this.Label36.Width = 1.083333F;
            // 
            // TextBox3
            // 
            this.TextBox3.CanGrow = false;
            this.TextBox3.DataField = "serial";
            this.TextBox3.Height = 0.1875F;
            this.TextBox3.Left = 2F;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox3.Text = "serial";
            this.TextBox3.Top = 0.5833334F;
            this.TextBox3.Width = 1.916667F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.1666665F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 2F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label37.Text = "Location";
            this.Label37.Top = 0.8333333F;
            this.Label37.Width = 1.083333F;
            // 
            // TextBox4
            // 
            this.TextBox4.CanGrow = false;
            this.TextBox4.DataField = "location";
            this.TextBox4.Height = 0.1875F;
            this.TextBox4.Left = 2F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox4.Text = "location";
            this.TextBox4.Top = 1F;
            this.TextBox4.Width = 1.916667F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1666665F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 4.041667F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label38.Text = "Equipment Description";
            this.Label38.Top = 0F;
            this.Label38.Width = 1.708333F;
            // 
            // TextBox5
            // 
            this.TextBox5.CanGrow = false;
            this.TextBox5.DataField = "descrip";
            this.TextBox5.Height = 0.625F;
            this.TextBox5.Left = 4.041667F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox5.Text = "descrip";
            this.TextBox5.Top = 0.1666667F;
            this.TextBox5.Width = 3.208333F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1666665F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 4.042F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label39.Text = "Vendor";
            this.Label39.Top = 1.250333F;
            this.Label39.Width = 1.083333F;
            // 
            // TextBox6
            // 
            this.TextBox6.CanGrow = false;
            this.TextBox6.DataField = "vendor";
            this.TextBox6.Height = 0.1875F;
            this.TextBox6.Left = 4.042F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox6.Text = "vendor";
            this.TextBox6.Top = 1.417F;
            this.TextBox6.Width = 3.208333F;
            // 
            // Shape1
            // 
            this.Shape1.Height = 0.4583334F;
            this.Shape1.Left = 0.041F;
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = 9.999999F;
            this.Shape1.Top = 2.088F;
            this.Shape1.Width = 7.208333F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1666665F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 0.08266667F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label40.Text = "Calibration Date";
            this.Label40.Top = 2.129667F;
            this.Label40.Width = 1.083333F;
            // 
            // TextBox7
            // 
            this.TextBox7.CanGrow = false;
            this.TextBox7.DataField = "cal_date";
            this.TextBox7.Height = 0.1875F;
            this.TextBox7.Left = 0.08266667F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.OutputFormat = resources.GetString("TextBox7.OutputFormat");
            this.TextBox7.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox7.Text = "cal_date";
            this.TextBox7.Top = 2.296333F;
            this.TextBox7.Width = 1.875F;
            // 
            // TextBox8
            // 
            this.TextBox8.CanGrow = false;
            this.TextBox8.DataField = "due_date";
            this.TextBox8.Height = 0.1875F;
            this.TextBox8.Left = 1.999334F;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.OutputFormat = resources.GetString("TextBox8.OutputFormat");
            this.TextBox8.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox8.Text = "due_date";
            this.TextBox8.Top = 2.296333F;
            this.TextBox8.Width = 1.958333F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1666665F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 1.999334F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label41.Text = "Due Date";
            this.Label41.Top = 2.129667F;
            this.Label41.Width = 1.083333F;
            // 
            // TextBox9
            // 
            this.TextBox9.CanGrow = false;
            this.TextBox9.DataField = "label_date";
            this.TextBox9.Height = 0.1875F;
            this.TextBox9.Left = 3.999334F;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.OutputFormat = resources.GetString("TextBox9.OutputFormat");
            this.TextBox9.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.TextBox9.Text = "label_date";
            this.TextBox9.Top = 2.296333F;
            this.TextBox9.Width = 1.875F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1666665F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 3.999334F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.Label42.Text = "Date Labeled";
            this.Label42.Top = 2.129667F;
            this.Label42.Width = 1.083333F;
            // 
            // label1
            // 
            this.label1.Height = 0.1666665F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.0415F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label1.Text = "Calibration Schedule";
            this.label1.Top = 1.25F;
            this.label1.Width = 1.9165F;
            // 
            // textBox10
            // 
            this.textBox10.CanGrow = false;
            this.textBox10.DataField = "calib_schedule";
            this.textBox10.Height = 0.1875F;
            this.textBox10.Left = 0.041F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.textBox10.Text = "calib_schedule";
            this.textBox10.Top = 1.417F;
            this.textBox10.Width = 1.916667F;
            // 
            // label2
            // 
            this.label2.Height = 0.1666665F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.9995F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label2.Text = "Cost";
            this.label2.Top = 1.25F;
            this.label2.Width = 1.083333F;
            // 
            // textBox11
            // 
            this.textBox11.CanGrow = false;
            this.textBox11.DataField = "cost";
            this.textBox11.Height = 0.1875F;
            this.textBox11.Left = 1.999F;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = resources.GetString("textBox11.OutputFormat");
            this.textBox11.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.textBox11.Text = "cost";
            this.textBox11.Top = 1.417F;
            this.textBox11.Width = 1.916667F;
            // 
            // label3
            // 
            this.label3.Height = 0.1666665F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.042F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label3.Text = "Location";
            this.label3.Top = 0.8333333F;
            this.label3.Width = 1.083333F;
            // 
            // textBox12
            // 
            this.textBox12.CanGrow = false;
            this.textBox12.DataField = "general_loc";
            this.textBox12.Height = 0.1875F;
            this.textBox12.Left = 4.042F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.textBox12.Text = "general_loc";
            this.textBox12.Top = 1F;
            this.textBox12.Width = 1.916667F;
            // 
            // label4
            // 
            this.label4.Height = 0.1666665F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.041F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label4.Text = "Date Purchased";
            this.label4.Top = 1.656F;
            this.label4.Width = 1.083333F;
            // 
            // txtDatePurchased
            // 
            this.txtDatePurchased.CanGrow = false;
            this.txtDatePurchased.DataField = "date_purchased";
            this.txtDatePurchased.Height = 0.1875F;
            this.txtDatePurchased.Left = 0.0405F;
            this.txtDatePurchased.Name = "txtDatePurchased";
            this.txtDatePurchased.OutputFormat = resources.GetString("txtDatePurchased.OutputFormat");
            this.txtDatePurchased.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.txtDatePurchased.Text = "date_purchased";
            this.txtDatePurchased.Top = 1.823F;
            this.txtDatePurchased.Width = 1.916667F;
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
            // label5
            // 
            this.label5.Height = 0.1666665F;
            this.label5.HyperLink = null;
            this.label5.Left = 2F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
            this.label5.Text = "Calibration Status";
            this.label5.Top = 1.656F;
            this.label5.Width = 1.083333F;
            // 
            // textBox13
            // 
            this.textBox13.CanGrow = false;
            this.textBox13.DataField = "calibration_status";
            this.textBox13.Height = 0.1875F;
            this.textBox13.Left = 2F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "font-size: 8.25pt; font-weight: normal; text-align: left";
            this.textBox13.Text = "calibration_status";
            this.textBox13.Top = 1.823F;
            this.textBox13.Width = 1.916667F;
            // 
            // IndividualTool
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.3F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
                        "size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
                        "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
                        "size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.IndividualTool_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToolName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatePurchased)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
