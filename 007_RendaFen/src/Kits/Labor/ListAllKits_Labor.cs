/*
 * Builds a printable labor-kit report: each kit lists its items (discrepancy, corrective action,
 * category) and, under each item, outside-repair rows, then parts, then tools. When the run
 * starts, the report loads either every kit or one named kit into a DataTable and binds it as the
 * data source. Eight nested group headers, one per grouping column, carry the visible content
 * while the Detail section has zero height. The item header's Format handler stores the item's
 * outside-repair count and resets a counter. The parts and tools headers then use that count and
 * counter to decide whether to show.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlClient;

namespace RendaFen.Kits.Labor
{
	/// <summary>
	/// Summary description for ListAllKits_Labor.
	/// </summary>
	public class ListAllKits_Labor : ActiveReport
	{
		/// <summary>
		/// Holds the rows from the data call in the start handler and is bound as DataSource; it
		/// stays null until ReportStart runs.
		/// </summary>
		private System.Data.DataTable dt;
		/// <summary>
		/// Incremented once per formatted detail row when the table has any rows.
		/// </summary>
		int row = 0;
		bool bUseGray = false;
		bool bIsIndivKit; 
		string strKitName;
		/// <summary>
		/// Outside-repair count for the current item, read from the hidden num_osr_for_item box; 0
		/// when that text is not an integer.
		/// </summary>
		int numOsr = 0;
		/// <summary>
		/// Number of times the parts header has formatted since the current item header reset it.
		/// </summary>
		int tOsr = 0;
		public ListAllKits_Labor(EBisLib.Reports.EBisReportInfo info, bool UseGray, bool ForIndivKit, string KitName)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Replaces the default instance created by the field initializer below.
			objInfo = info;
			bUseGray = UseGray;
			bIsIndivKit = ForIndivKit;
			strKitName = KitName;
		}
		#region ActiveReports Designer generated code
		private EBisLib.Reports.EBisReportInfo objInfo = new EBisLib.Reports.EBisReportInfo();
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.TextBox txtKitName;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader2;
		private DataDynamics.ActiveReports.TextBox txtDiscrep;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.TextBox txtItemID;
		private DataDynamics.ActiveReports.TextBox txtNumOSRItem;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader3;
		private DataDynamics.ActiveReports.Shape grayBox1;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.TextBox txtOSR_ID;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader4;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.TextBox txtOSRID2;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader5;
		private DataDynamics.ActiveReports.Shape grayBox2;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.TextBox txtPartID;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader6;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.TextBox TextBox7;
		private DataDynamics.ActiveReports.TextBox TextBox8;
		private DataDynamics.ActiveReports.TextBox txtPartID2;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader7;
		private DataDynamics.ActiveReports.Shape grayBox3;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.TextBox txtToolID;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader8;
		private DataDynamics.ActiveReports.TextBox TextBox10;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.TextBox txtToolID2;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter8;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter7;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter6;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter5;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter4;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		/// <summary>
		/// Runs once before data is read, so the data source and section colors must be set here
		/// rather than in Format handlers.
		/// </summary>
		private void ListAllKits_ReportStart(object sender, System.EventArgs eArgs)
		{
			this.Document.Name = "EBis " + objInfo.ReportName;
			Common.SetReportMargins(this, objInfo.ConnectionString, objInfo.LocationID);
			GeneratePageHeader.SetPageHeader(this.PageHeader, objInfo.myType, objInfo.ReportName, objInfo.ConnectionString, objInfo.CompanyName, objInfo.glb_loctype, objInfo.LocationID, objInfo.logoPrefs);
			Common.SetPageFooters(this.PageFooter);
			
			// get the data
			if(!bIsIndivKit)
			{
				// All-kits mode; GroupHeader1 stays visible so each kit gets its name banner.
				dt = EBisLib.Records.Kits.Reports.LaborKitReports.ListAllKits(objInfo.ConnectionString);
			}
			else
			{
				// Single-kit mode, filtered by the name passed to the constructor.
				dt = EBisLib.Records.Kits.Reports.LaborKitReports.ListInfo_ForKit(objInfo.ConnectionString, strKitName);
			}
			this.DataSource = dt;
			
			// try setting to nothing
			if(!bUseGray)
			{
				// Clears the designer's gray fill (RGB 211) on the kit banner and the three title
				// boxes.
				this.GroupHeader1.BackColor = System.Drawing.Color.Transparent;
				this.grayBox1.BackColor = System.Drawing.Color.Transparent;
				this.grayBox2.BackColor = System.Drawing.Color.Transparent;
				this.grayBox3.BackColor = System.Drawing.Color.Transparent;
			}
		}

		/// <summary>
		/// Formats once per item_id group, before any of its nested headers, so it resets the
		/// per-item state they read.
		/// </summary>
		private void GroupHeader2_Format(object sender, System.EventArgs eArgs)
		{
			numOsr = 0;
			try
			{
				// The Convert.ToInt32 exception is swallowed, leaving numOsr at 0 so later
				// comparisons treat the item as having no outside repairs.
				numOsr = System.Convert.ToInt32(txtNumOSRItem.Text);
			}
			catch(Exception){}
			tOsr = 0;
		}

		/// <summary>
		/// Hides the outside-repair title block when the item has no osr_id value.
		/// </summary>
		private void GroupHeader3_Format(object sender, System.EventArgs eArgs)
		{
			if(this.txtOSR_ID.Text=="")
			{
				this.GroupHeader3.Visible = false;
			}
			else
			{
				this.GroupHeader3.Visible = true;
			}
		}

		private void GroupHeader4_Format(object sender, System.EventArgs eArgs)
		{
			if(this.txtOSRID2.Text=="")
			{
				this.GroupHeader4.Visible = false;
			}
			else
			{
				this.GroupHeader4.Visible = true;
			}
		}

		/// <summary>
		/// Formats inside each osr_id group, so tOsr counts outside-repair groups for the item.
		/// With numOsr = 3, the first two passes give 3 &gt; 1 and 3 &gt; 2 and hide the header,
		/// and the third shows it, so the parts title appears once. With numOsr = 0 the first pass
		/// shows it.
		/// </summary>
		private void GroupHeader5_Format(object sender, System.EventArgs eArgs)
		{

			tOsr +=1;
			// check for parts...if there aren't any don't show any headers
			if(this.txtPartID.Text=="" || numOsr > tOsr)
			{
				this.GroupHeader5.Visible = false;
			}
			else
			{
				this.GroupHeader5.Visible = true;
			}
		}

		/// <summary>
		/// Part rows take whatever visibility the parts title last received, so hidden titles also
		/// hide their rows.
		/// </summary>
		private void GroupHeader6_Format(object sender, System.EventArgs eArgs)
		{
			this.GroupHeader6.Visible = GroupHeader5.Visible;
		}

		/// <summary>
		/// Uses the same count test as the parts header but does not increment tOsr. A tool_id of
		/// "0", not an empty string, marks an item with no tools.
		/// </summary>
		private void GroupHeader7_Format(object sender, System.EventArgs eArgs)
		{
			if(this.txtToolID.Text=="0" || numOsr > tOsr)
			{
				this.GroupHeader7.Visible = false;
			}
			else
			{
				this.GroupHeader7.Visible = true;
			}
		}

		private void GroupHeader8_Format(object sender, System.EventArgs eArgs)
		{
			// Tool rows mirror the tools title's visibility.
			this.GroupHeader8.Visible = GroupHeader7.Visible;
		}

		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			if(dt.Rows.Count>0)
				row +=1;
		}

		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			// In single-kit mode the kit-name banner is hidden; otherwise the header keeps its
			// visibility.
			if(bIsIndivKit)
				this.GroupHeader1.Visible = false;
		}

		/// <summary>
		/// Sections are added in nesting order, headers outermost first and footers in reverse. The
		/// Format and ReportStart handlers are attached at the end of this method.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListAllKits_Labor));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader5 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader6 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader7 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
			this.GroupHeader8 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
			this.txtKitName = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.txtDiscrep = new DataDynamics.ActiveReports.TextBox();
			this.TextBox1 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.Label1 = new DataDynamics.ActiveReports.Label();
			this.Label2 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.txtItemID = new DataDynamics.ActiveReports.TextBox();
			this.txtNumOSRItem = new DataDynamics.ActiveReports.TextBox();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.grayBox1 = new DataDynamics.ActiveReports.Shape();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.Label5 = new DataDynamics.ActiveReports.Label();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.txtOSR_ID = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.txtOSRID2 = new DataDynamics.ActiveReports.TextBox();
			this.grayBox2 = new DataDynamics.ActiveReports.Shape();
			this.Label7 = new DataDynamics.ActiveReports.Label();
			this.Label8 = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.txtPartID = new DataDynamics.ActiveReports.TextBox();
			this.TextBox6 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
			this.txtPartID2 = new DataDynamics.ActiveReports.TextBox();
			this.grayBox3 = new DataDynamics.ActiveReports.Shape();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.txtToolID = new DataDynamics.ActiveReports.TextBox();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.txtToolID2 = new DataDynamics.ActiveReports.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtKitName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumOSRItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOSR_ID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOSRID2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartID2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToolID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToolID2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0.01041667F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(211)), ((System.Byte)(211)));
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.txtKitName,
																								this.Line1});
			this.GroupHeader1.DataField = "kit_name";
			this.GroupHeader1.Height = 0.28125F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.txtDiscrep,
																								this.TextBox1,
																								this.TextBox2,
																								this.Label1,
																								this.Label2,
																								this.Label3,
																								this.Line3,
																								this.txtItemID,
																								this.txtNumOSRItem,
																								this.Line6});
			this.GroupHeader2.DataField = "item_id";
			this.GroupHeader2.Height = 0.3958333F;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			// 
			// GroupHeader3
			// 
			this.GroupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.grayBox1,
																								this.Label4,
																								this.Label5,
																								this.Label6,
																								this.Label10,
																								this.Line5,
																								this.txtOSR_ID});
			this.GroupHeader3.DataField = "item_id";
			this.GroupHeader3.Height = 0.3333333F;
			this.GroupHeader3.Name = "GroupHeader3";
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.Name = "GroupFooter3";
			// 
			// GroupHeader4
			// 
			this.GroupHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.TextBox3,
																								this.TextBox4,
																								this.TextBox5,
																								this.txtOSRID2});
			this.GroupHeader4.DataField = "osr_id";
			this.GroupHeader4.Height = 0.1875F;
			this.GroupHeader4.Name = "GroupHeader4";
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.Name = "GroupFooter4";
			// 
			// GroupHeader5
			// 
			this.GroupHeader5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.grayBox2,
																								this.Label7,
																								this.Label8,
																								this.Label9,
																								this.Label11,
																								this.Line4,
																								this.txtPartID});
			this.GroupHeader5.DataField = "item_id";
			this.GroupHeader5.Height = 0.3333333F;
			this.GroupHeader5.Name = "GroupHeader5";
			// 
			// GroupFooter5
			// 
			this.GroupFooter5.Height = 0F;
			this.GroupFooter5.Name = "GroupFooter5";
			// 
			// GroupHeader6
			// 
			this.GroupHeader6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.TextBox6,
																								this.TextBox7,
																								this.TextBox8,
																								this.txtPartID2});
			this.GroupHeader6.DataField = "part_id";
			this.GroupHeader6.Height = 0.1875F;
			this.GroupHeader6.Name = "GroupHeader6";
			// 
			// GroupFooter6
			// 
			this.GroupFooter6.Height = 0F;
			this.GroupFooter6.Name = "GroupFooter6";
			// 
			// GroupHeader7
			// 
			this.GroupHeader7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.grayBox3,
																								this.Label12,
																								this.Label13,
																								this.Label15,
																								this.txtToolID,
																								this.Line7});
			this.GroupHeader7.DataField = "item_id";
			this.GroupHeader7.Height = 0.3465278F;
			this.GroupHeader7.Name = "GroupHeader7";
			// 
			// GroupFooter7
			// 
			this.GroupFooter7.Height = 0F;
			this.GroupFooter7.Name = "GroupFooter7";
			// 
			// GroupHeader8
			// 
			this.GroupHeader8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.TextBox10,
																								this.TextBox11,
																								this.txtToolID2});
			this.GroupHeader8.DataField = "tool_id";
			this.GroupHeader8.Height = 0.1875F;
			this.GroupHeader8.Name = "GroupHeader8";
			// 
			// GroupFooter8
			// 
			this.GroupFooter8.Height = 0F;
			this.GroupFooter8.Name = "GroupFooter8";
			// 
			// txtKitName
			// 
			this.txtKitName.DataField = "kit_name";
			this.txtKitName.Height = 0.2083333F;
			this.txtKitName.Left = 0F;
			this.txtKitName.Name = "txtKitName";
			this.txtKitName.Style = "font-weight: bold; font-size: 9.75pt";
			this.txtKitName.Text = "kit_name";
			this.txtKitName.Top = 0.07291666F;
			this.txtKitName.Width = 7.291667F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.006944444F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.02777779F;
			this.Line1.Width = 7.291667F;
			this.Line1.X1 = 0.006944444F;
			this.Line1.X2 = 7.298611F;
			this.Line1.Y1 = 0.02777779F;
			this.Line1.Y2 = 0.02777779F;
			// 
			// txtDiscrep
			// 
			this.txtDiscrep.DataField = "discrep";
			this.txtDiscrep.Height = 0.1875F;
			this.txtDiscrep.Left = 0F;
			this.txtDiscrep.Name = "txtDiscrep";
			this.txtDiscrep.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtDiscrep.Text = "discrep";
			this.txtDiscrep.Top = 0.2083333F;
			this.txtDiscrep.Width = 2.791667F;
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "caction";
			this.TextBox1.Height = 0.1875F;
			this.TextBox1.Left = 2.875F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox1.Text = "caction";
			this.TextBox1.Top = 0.208F;
			this.TextBox1.Width = 2.71875F;
			// 
			// TextBox2
			// 
			this.TextBox2.DataField = "category";
			this.TextBox2.Height = 0.1875F;
			this.TextBox2.Left = 5.625F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox2.Text = "category";
			this.TextBox2.Top = 0.2083333F;
			this.TextBox2.Width = 1.625F;
			// 
			// Label1
			// 
			this.Label1.Height = 0.1666667F;
			this.Label1.HyperLink = null;
			this.Label1.Left = 0F;
			this.Label1.Name = "Label1";
			this.Label1.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label1.Text = "Discrepancy";
			this.Label1.Top = 0.02083333F;
			this.Label1.Width = 2.791667F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.1666667F;
			this.Label2.HyperLink = null;
			this.Label2.Left = 2.875F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label2.Text = "Corrective Action";
			this.Label2.Top = 0.02083333F;
			this.Label2.Width = 2.708333F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1666667F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 5.625F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label3.Text = "Category";
			this.Label3.Top = 0.02083333F;
			this.Label3.Width = 1.625F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.1875F;
			this.Line3.Width = 7.291667F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 7.291667F;
			this.Line3.Y1 = 0.1875F;
			this.Line3.Y2 = 0.1875F;
			// 
			// txtItemID
			// 
			this.txtItemID.CanGrow = false;
			this.txtItemID.DataField = "item_id";
			this.txtItemID.Height = 0.1875F;
			this.txtItemID.Left = 6.166667F;
			this.txtItemID.Name = "txtItemID";
			this.txtItemID.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtItemID.Text = "txtItemID";
			this.txtItemID.Top = 0.1041667F;
			this.txtItemID.Visible = false;
			this.txtItemID.Width = 0.625F;
			// 
			// txtNumOSRItem
			// 
			this.txtNumOSRItem.CanGrow = false;
			this.txtNumOSRItem.DataField = "num_osr_for_item";
			this.txtNumOSRItem.Height = 0.1875F;
			this.txtNumOSRItem.Left = 6.625F;
			this.txtNumOSRItem.Name = "txtNumOSRItem";
			this.txtNumOSRItem.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtNumOSRItem.Text = "txtNumOSRItem";
			this.txtNumOSRItem.Top = 0.08333334F;
			this.txtNumOSRItem.Visible = false;
			this.txtNumOSRItem.Width = 0.625F;
			// 
			// Line6
			// 
			this.Line6.Height = 0F;
			this.Line6.Left = 0F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.006944444F;
			this.Line6.Width = 7.291667F;
			this.Line6.X1 = 0F;
			this.Line6.X2 = 7.291667F;
			this.Line6.Y1 = 0.006944444F;
			this.Line6.Y2 = 0.006944444F;
			// 
			// grayBox1
			// 
			grayBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(211)), ((System.Byte)(211)));
			this.grayBox1.Height = 0.3333333F;
			this.grayBox1.Left = 0.2083333F;
			grayBox1.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(211)), ((System.Byte)(211)));
			grayBox1.LineWeight = 0F;
			this.grayBox1.Name = "grayBox1";
			grayBox1.RoundingRadius = 9.999999F;
			this.grayBox1.Top = 0F;
			this.grayBox1.Width = 7.083333F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1666667F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 0.2916667F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-size: 8.25pt";
			this.Label4.Text = "Vendor";
			this.Label4.Top = 0.1666667F;
			this.Label4.Width = 1.708333F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.1666667F;
			this.Label5.HyperLink = null;
			this.Label5.Left = 2.875F;
			this.Label5.Name = "Label5";
			this.Label5.Style = "font-size: 8.25pt";
			this.Label5.Text = "Part Number";
			this.Label5.Top = 0.1666667F;
			this.Label5.Width = 1.333333F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.1666667F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 4.25F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-size: 8.25pt";
			this.Label6.Text = "Description";
			this.Label6.Top = 0.1666667F;
			this.Label6.Width = 3F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1666667F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 0.2291667F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label10.Text = "Outside Repair Information";
			this.Label10.Top = 0F;
			this.Label10.Width = 1.791667F;
			// 
			// Line5
			// 
			this.Line5.Height = 0F;
			this.Line5.Left = 0.2083333F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.3333333F;
			this.Line5.Width = 7.083333F;
			this.Line5.X1 = 0.2083333F;
			this.Line5.X2 = 7.291667F;
			this.Line5.Y1 = 0.3333333F;
			this.Line5.Y2 = 0.3333333F;
			// 
			// txtOSR_ID
			// 
			this.txtOSR_ID.CanGrow = false;
			this.txtOSR_ID.DataField = "osr_id";
			this.txtOSR_ID.Height = 0.1875F;
			this.txtOSR_ID.Left = 6.625F;
			this.txtOSR_ID.Name = "txtOSR_ID";
			this.txtOSR_ID.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtOSR_ID.Text = "txtOSR_ID";
			this.txtOSR_ID.Top = 4.097819E-08F;
			this.txtOSR_ID.Visible = false;
			this.txtOSR_ID.Width = 0.625F;
			// 
			// TextBox3
			// 
			this.TextBox3.DataField = "vendor";
			this.TextBox3.Height = 0.1875F;
			this.TextBox3.Left = 0.2916667F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox3.Text = "vendor";
			this.TextBox3.Top = 0F;
			this.TextBox3.Width = 2.541667F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "osr_part_number";
			this.TextBox4.Height = 0.1875F;
			this.TextBox4.Left = 2.875F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox4.Text = "osr_part_number";
			this.TextBox4.Top = 0F;
			this.TextBox4.Width = 1.333333F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "osr_descrip";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 4.25F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox5.Text = "osr_descrip";
			this.TextBox5.Top = 4.097819E-08F;
			this.TextBox5.Width = 3F;
			// 
			// txtOSRID2
			// 
			this.txtOSRID2.CanGrow = false;
			this.txtOSRID2.DataField = "osr_id";
			this.txtOSRID2.Height = 0.1875F;
			this.txtOSRID2.Left = 6.625F;
			this.txtOSRID2.Name = "txtOSRID2";
			this.txtOSRID2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtOSRID2.Text = "txtOSRID2";
			this.txtOSRID2.Top = 4.097819E-08F;
			this.txtOSRID2.Visible = false;
			this.txtOSRID2.Width = 0.625F;
			// 
			// grayBox2
			// 
			grayBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(211)), ((System.Byte)(211)));
			this.grayBox2.Height = 0.3333333F;
			this.grayBox2.Left = 0.2083333F;
			grayBox2.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(211)), ((System.Byte)(211)));
			grayBox2.LineWeight = 0F;
			this.grayBox2.Name = "grayBox2";
			grayBox2.RoundingRadius = 9.999999F;
			this.grayBox2.Top = 0F;
			this.grayBox2.Width = 7.125F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1666667F;
			this.Label7.HyperLink = null;
			this.Label7.Left = 0.75F;
			this.Label7.Name = "Label7";
			this.Label7.Style = "font-size: 8.25pt";
			this.Label7.Text = "Part Number";
			this.Label7.Top = 0.1666667F;
			this.Label7.Width = 2.083333F;
			// 
			// Label8
			// 
			this.Label8.Height = 0.1666667F;
			this.Label8.HyperLink = null;
			this.Label8.Left = 2.875F;
			this.Label8.Name = "Label8";
			this.Label8.Style = "font-size: 8.25pt";
			this.Label8.Text = "Description";
			this.Label8.Top = 0.1666667F;
			this.Label8.Width = 1.333333F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.1666667F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 0.2916667F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-size: 8.25pt";
			this.Label9.Text = "Qty";
			this.Label9.Top = 0.1666667F;
			this.Label9.Width = 0.375F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666667F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 0.2291667F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label11.Text = "Part Information";
			this.Label11.Top = 0F;
			this.Label11.Width = 1.791667F;
			// 
			// Line4
			// 
			this.Line4.Height = 0F;
			this.Line4.Left = 0.2083333F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.3333333F;
			this.Line4.Width = 7.083333F;
			this.Line4.X1 = 0.2083333F;
			this.Line4.X2 = 7.291667F;
			this.Line4.Y1 = 0.3333333F;
			this.Line4.Y2 = 0.3333333F;
			// 
			// txtPartID
			// 
			this.txtPartID.CanGrow = false;
			this.txtPartID.DataField = "part_id";
			this.txtPartID.Height = 0.1875F;
			this.txtPartID.Left = 6.583333F;
			this.txtPartID.Name = "txtPartID";
			this.txtPartID.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPartID.Text = "part_id";
			this.txtPartID.Top = 0.08333334F;
			this.txtPartID.Visible = false;
			this.txtPartID.Width = 0.625F;
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "qty";
			this.TextBox6.Height = 0.1875F;
			this.TextBox6.Left = 0.2916667F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox6.Text = "qty";
			this.TextBox6.Top = 0F;
			this.TextBox6.Width = 0.375F;
			// 
			// TextBox7
			// 
			this.TextBox7.DataField = "part_number";
			this.TextBox7.Height = 0.1875F;
			this.TextBox7.Left = 0.75F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox7.Text = "part_number";
			this.TextBox7.Top = 0F;
			this.TextBox7.Width = 2.083333F;
			// 
			// TextBox8
			// 
			this.TextBox8.DataField = "part_descrip";
			this.TextBox8.Height = 0.1875F;
			this.TextBox8.Left = 2.885417F;
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox8.Text = "part_descrip";
			this.TextBox8.Top = 0F;
			this.TextBox8.Width = 4.364583F;
			// 
			// txtPartID2
			// 
			this.txtPartID2.CanGrow = false;
			this.txtPartID2.DataField = "part_id";
			this.txtPartID2.Height = 0.1875F;
			this.txtPartID2.Left = 6.625F;
			this.txtPartID2.Name = "txtPartID2";
			this.txtPartID2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtPartID2.Text = "txtPartID2";
			this.txtPartID2.Top = 4.097819E-08F;
			this.txtPartID2.Visible = false;
			this.txtPartID2.Width = 0.625F;
			// 
			// grayBox3
			// 
			grayBox3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(211)), ((System.Byte)(211)));
			this.grayBox3.Height = 0.3333333F;
			this.grayBox3.Left = 0.2083333F;
			grayBox3.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(211)), ((System.Byte)(211)));
			grayBox3.LineWeight = 0F;
			this.grayBox3.Name = "grayBox3";
			grayBox3.RoundingRadius = 9.999999F;
			this.grayBox3.Top = 0F;
			this.grayBox3.Width = 7.125F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666667F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0.2916667F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-size: 8.25pt";
			this.Label12.Text = "Tool Name";
			this.Label12.Top = 0.1666667F;
			this.Label12.Width = 2.083333F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666667F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 2.875F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-size: 8.25pt";
			this.Label13.Text = "Description";
			this.Label13.Top = 0.1666667F;
			this.Label13.Width = 1.333333F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666667F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 0.2291667F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-weight: bold; font-size: 8.25pt";
			this.Label15.Text = "Tool Information";
			this.Label15.Top = 0F;
			this.Label15.Width = 1.791667F;
			// 
			// txtToolID
			// 
			this.txtToolID.CanGrow = false;
			this.txtToolID.DataField = "tool_id";
			this.txtToolID.Height = 0.1875F;
			this.txtToolID.Left = 6.583333F;
			this.txtToolID.Name = "txtToolID";
			this.txtToolID.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtToolID.Text = "tool_id";
			this.txtToolID.Top = 0.08333334F;
			this.txtToolID.Visible = false;
			this.txtToolID.Width = 0.625F;
			// 
			// Line7
			// 
			this.Line7.Height = 0F;
			this.Line7.Left = 0.2152778F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 0.3402778F;
			this.Line7.Width = 7.083333F;
			this.Line7.X1 = 0.2152778F;
			this.Line7.X2 = 7.298611F;
			this.Line7.Y1 = 0.3402778F;
			this.Line7.Y2 = 0.3402778F;
			// 
			// TextBox10
			// 
			this.TextBox10.DataField = "tool_name";
			this.TextBox10.Height = 0.1875F;
			this.TextBox10.Left = 0.2916667F;
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox10.Text = "tool_name";
			this.TextBox10.Top = 0F;
			this.TextBox10.Width = 2.541667F;
			// 
			// TextBox11
			// 
			this.TextBox11.DataField = "tool_descrip";
			this.TextBox11.Height = 0.1875F;
			this.TextBox11.Left = 2.885417F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.TextBox11.Text = "tool_descrip";
			this.TextBox11.Top = 0F;
			this.TextBox11.Width = 4.364583F;
			// 
			// txtToolID2
			// 
			this.txtToolID2.CanGrow = false;
			this.txtToolID2.DataField = "tool_id";
			this.txtToolID2.Height = 0.1875F;
			this.txtToolID2.Left = 6.625F;
			this.txtToolID2.Name = "txtToolID2";
			this.txtToolID2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt";
			this.txtToolID2.Text = "txtToolID";
			this.txtToolID2.Top = 4.097819E-08F;
			this.txtToolID2.Visible = false;
			this.txtToolID2.Width = 0.625F;
			// 
			// ListAllKits_Labor
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.3F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.GroupHeader2);
			this.Sections.Add(this.GroupHeader3);
			this.Sections.Add(this.GroupHeader4);
			this.Sections.Add(this.GroupHeader5);
			this.Sections.Add(this.GroupHeader6);
			this.Sections.Add(this.GroupHeader7);
			this.Sections.Add(this.GroupHeader8);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter8);
			this.Sections.Add(this.GroupFooter7);
			this.Sections.Add(this.GroupFooter6);
			this.Sections.Add(this.GroupFooter5);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
				"; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
				"; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtKitName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiscrep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItemID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumOSRItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOSR_ID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOSRID2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPartID2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToolID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToolID2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ReportStart += new System.EventHandler(this.ListAllKits_ReportStart);
			this.GroupHeader4.Format += new System.EventHandler(this.GroupHeader4_Format);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.GroupHeader5.Format += new System.EventHandler(this.GroupHeader5_Format);
			this.GroupHeader3.Format += new System.EventHandler(this.GroupHeader3_Format);
			this.GroupHeader6.Format += new System.EventHandler(this.GroupHeader6_Format);
			this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.GroupHeader7.Format += new System.EventHandler(this.GroupHeader7_Format);
			this.GroupHeader8.Format += new System.EventHandler(this.GroupHeader8_Format);
		}

		#endregion
	}
}
