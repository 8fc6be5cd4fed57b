using DataDynamics.ActiveReports;

namespace RendaFen.Customers
{
	public partial class CustomerReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.TextBox txtGroupHeader;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Shape Shape7;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.TextBox txtAC_TT;
		private DataDynamics.ActiveReports.Shape Shape8;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.TextBox txtACTach;
		private DataDynamics.ActiveReports.Shape Shape9;
		private DataDynamics.ActiveReports.Label far411;
		private DataDynamics.ActiveReports.TextBox txtHobbs;
		private DataDynamics.ActiveReports.Shape Shape10;
		private DataDynamics.ActiveReports.Label far413;
		private DataDynamics.ActiveReports.TextBox txtModelNo;
		private DataDynamics.ActiveReports.Shape Shape11;
		private DataDynamics.ActiveReports.Label lblEngL;
		private DataDynamics.ActiveReports.TextBox txtEngL;
		private DataDynamics.ActiveReports.Shape boxEngR;
		private DataDynamics.ActiveReports.Label lblEngR;
		private DataDynamics.ActiveReports.TextBox txtEngR;
		private DataDynamics.ActiveReports.Shape Shape14;
		private DataDynamics.ActiveReports.Label Label34;
		private DataDynamics.ActiveReports.TextBox txtEngTT;
		private DataDynamics.ActiveReports.Shape Shape15;
		private DataDynamics.ActiveReports.Label lblPropL;
		private DataDynamics.ActiveReports.TextBox txtPropL;
		private DataDynamics.ActiveReports.Shape Shape16;
		private DataDynamics.ActiveReports.Label lblPropR;
		private DataDynamics.ActiveReports.TextBox txtPropR;
		private DataDynamics.ActiveReports.Shape Shape17;
		private DataDynamics.ActiveReports.Label Label37;
		private DataDynamics.ActiveReports.TextBox txtVacPump;
		private DataDynamics.ActiveReports.Shape Shape18;
		private DataDynamics.ActiveReports.Label Label38;
		private DataDynamics.ActiveReports.TextBox txtACBattDate;
		private DataDynamics.ActiveReports.Shape boxEng3;
		private DataDynamics.ActiveReports.Label lblEng3;
		private DataDynamics.ActiveReports.TextBox txtEng3;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerReport));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.Shape7 = new DataDynamics.ActiveReports.Shape();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.txtAC_TT = new DataDynamics.ActiveReports.TextBox();
			this.Shape8 = new DataDynamics.ActiveReports.Shape();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.txtACTach = new DataDynamics.ActiveReports.TextBox();
			this.Shape9 = new DataDynamics.ActiveReports.Shape();
			this.far411 = new DataDynamics.ActiveReports.Label();
			this.txtHobbs = new DataDynamics.ActiveReports.TextBox();
			this.Shape10 = new DataDynamics.ActiveReports.Shape();
			this.far413 = new DataDynamics.ActiveReports.Label();
			this.txtModelNo = new DataDynamics.ActiveReports.TextBox();
			this.Shape11 = new DataDynamics.ActiveReports.Shape();
			this.lblEngL = new DataDynamics.ActiveReports.Label();
			this.txtEngL = new DataDynamics.ActiveReports.TextBox();
			this.boxEngR = new DataDynamics.ActiveReports.Shape();
			this.lblEngR = new DataDynamics.ActiveReports.Label();
			this.txtEngR = new DataDynamics.ActiveReports.TextBox();
			this.Shape14 = new DataDynamics.ActiveReports.Shape();
			this.Label34 = new DataDynamics.ActiveReports.Label();
			this.txtEngTT = new DataDynamics.ActiveReports.TextBox();
			this.Shape15 = new DataDynamics.ActiveReports.Shape();
			this.lblPropL = new DataDynamics.ActiveReports.Label();
			this.txtPropL = new DataDynamics.ActiveReports.TextBox();
			this.Shape16 = new DataDynamics.ActiveReports.Shape();
			this.lblPropR = new DataDynamics.ActiveReports.Label();
			this.txtPropR = new DataDynamics.ActiveReports.TextBox();
			this.Shape17 = new DataDynamics.ActiveReports.Shape();
			this.Label37 = new DataDynamics.ActiveReports.Label();
			this.txtVacPump = new DataDynamics.ActiveReports.TextBox();
			this.Shape18 = new DataDynamics.ActiveReports.Shape();
			this.Label38 = new DataDynamics.ActiveReports.Label();
			this.txtACBattDate = new DataDynamics.ActiveReports.TextBox();
			this.boxEng3 = new DataDynamics.ActiveReports.Shape();
			this.lblEng3 = new DataDynamics.ActiveReports.Label();
			this.txtEng3 = new DataDynamics.ActiveReports.TextBox();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.txtGroupHeader = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAC_TT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACTach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.far411)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHobbs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.far413)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEngL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEngR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPropL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPropL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPropR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPropR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVacPump)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACBattDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEng3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEng3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.Shape7,
				this.Label27,
				this.txtAC_TT,
				this.Shape8,
				this.Label28,
				this.txtACTach,
				this.Shape9,
				this.far411,
				this.txtHobbs,
				this.Shape10,
				this.far413,
				this.txtModelNo,
				this.Shape11,
				this.lblEngL,
				this.txtEngL,
				this.boxEngR,
				this.lblEngR,
				this.txtEngR,
				this.Shape14,
				this.Label34,
				this.txtEngTT,
				this.Shape15,
				this.lblPropL,
				this.txtPropL,
				this.Shape16,
				this.lblPropR,
				this.txtPropR,
				this.Shape17,
				this.Label37,
				this.txtVacPump,
				this.Shape18,
				this.Label38,
				this.txtACBattDate,
				this.boxEng3,
				this.lblEng3,
				this.txtEng3});
			this.Detail.Height = 0.9166667F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// Shape7
			// 
			this.Shape7.Height = 0.4166667F;
			this.Shape7.Left = 0.08333334F;
			this.Shape7.Name = "Shape7";
			this.Shape7.RoundingRadius = 9.999999F;
			this.Shape7.Top = 0.04166674F;
			this.Shape7.Width = 1.166667F;
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666667F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 0.125F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label27.Text = "Next Annual";
			this.Label27.Top = 0.08333347F;
			this.Label27.Width = 0.75F;
			// 
			// txtAC_TT
			// 
			this.txtAC_TT.CanGrow = false;
			this.txtAC_TT.DataField = "next_annual";
			this.txtAC_TT.Height = 0.1666666F;
			this.txtAC_TT.Left = 0.125F;
			this.txtAC_TT.Name = "txtAC_TT";
			this.txtAC_TT.OutputFormat = resources.GetString("txtAC_TT.OutputFormat");
			this.txtAC_TT.Style = "font-size: 8.25pt; text-align: left";
			this.txtAC_TT.Text = "next_annual";
			this.txtAC_TT.Top = 0.25F;
			this.txtAC_TT.Width = 1.083333F;
			// 
			// Shape8
			// 
			this.Shape8.Height = 0.4166667F;
			this.Shape8.Left = 1.291667F;
			this.Shape8.Name = "Shape8";
			this.Shape8.RoundingRadius = 9.999999F;
			this.Shape8.Top = 0.04166674F;
			this.Shape8.Width = 1.166667F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666667F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 1.333333F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label28.Text = "Next ELT";
			this.Label28.Top = 0.08333347F;
			this.Label28.Width = 1F;
			// 
			// txtACTach
			// 
			this.txtACTach.CanGrow = false;
			this.txtACTach.DataField = "next_elt";
			this.txtACTach.Height = 0.1666666F;
			this.txtACTach.Left = 1.333333F;
			this.txtACTach.Name = "txtACTach";
			this.txtACTach.OutputFormat = resources.GetString("txtACTach.OutputFormat");
			this.txtACTach.Style = "font-size: 8.25pt; text-align: left";
			this.txtACTach.Text = "next_elt";
			this.txtACTach.Top = 0.25F;
			this.txtACTach.Width = 1.083333F;
			// 
			// Shape9
			// 
			this.Shape9.Height = 0.4166667F;
			this.Shape9.Left = 2.5F;
			this.Shape9.Name = "Shape9";
			this.Shape9.RoundingRadius = 9.999999F;
			this.Shape9.Top = 0.04166674F;
			this.Shape9.Width = 1.166667F;
			// 
			// far411
			// 
			this.far411.Height = 0.1666667F;
			this.far411.HyperLink = null;
			this.far411.Left = 2.541667F;
			this.far411.Name = "far411";
			this.far411.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.far411.Text = "Next FAR 91.411";
			this.far411.Top = 0.08333347F;
			this.far411.Width = 1.083333F;
			// 
			// txtHobbs
			// 
			this.txtHobbs.CanGrow = false;
			this.txtHobbs.DataField = "next_f411";
			this.txtHobbs.Height = 0.1666666F;
			this.txtHobbs.Left = 2.541667F;
			this.txtHobbs.Name = "txtHobbs";
			this.txtHobbs.OutputFormat = resources.GetString("txtHobbs.OutputFormat");
			this.txtHobbs.Style = "font-size: 8.25pt; text-align: left";
			this.txtHobbs.Text = "next_f411";
			this.txtHobbs.Top = 0.25F;
			this.txtHobbs.Width = 1.083333F;
			// 
			// Shape10
			// 
			this.Shape10.Height = 0.4166667F;
			this.Shape10.Left = 3.708333F;
			this.Shape10.Name = "Shape10";
			this.Shape10.RoundingRadius = 9.999999F;
			this.Shape10.Top = 0.04166674F;
			this.Shape10.Width = 1.166667F;
			// 
			// far413
			// 
			this.far413.Height = 0.1666667F;
			this.far413.HyperLink = null;
			this.far413.Left = 3.75F;
			this.far413.Name = "far413";
			this.far413.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.far413.Text = "Next FAR 91.413";
			this.far413.Top = 0.08333347F;
			this.far413.Width = 1.083333F;
			// 
			// txtModelNo
			// 
			this.txtModelNo.CanGrow = false;
			this.txtModelNo.DataField = "next_f413";
			this.txtModelNo.Height = 0.1666666F;
			this.txtModelNo.Left = 3.75F;
			this.txtModelNo.Name = "txtModelNo";
			this.txtModelNo.OutputFormat = resources.GetString("txtModelNo.OutputFormat");
			this.txtModelNo.Style = "font-size: 8.25pt; text-align: left";
			this.txtModelNo.Text = "next_f413";
			this.txtModelNo.Top = 0.25F;
			this.txtModelNo.Width = 1.083333F;
			// 
			// Shape11
			// 
			this.Shape11.Height = 0.4166667F;
			this.Shape11.Left = 4.916667F;
			this.Shape11.Name = "Shape11";
			this.Shape11.RoundingRadius = 9.999999F;
			this.Shape11.Top = 0.04166674F;
			this.Shape11.Width = 1.166667F;
			// 
			// lblEngL
			// 
			this.lblEngL.Height = 0.1666667F;
			this.lblEngL.HyperLink = null;
			this.lblEngL.Left = 4.958333F;
			this.lblEngL.Name = "lblEngL";
			this.lblEngL.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblEngL.Text = "Eng TSMOH - L";
			this.lblEngL.Top = 0.08333347F;
			this.lblEngL.Width = 1.083333F;
			// 
			// txtEngL
			// 
			this.txtEngL.CanGrow = false;
			this.txtEngL.DataField = "eng_tsmoh_l";
			this.txtEngL.Height = 0.1666666F;
			this.txtEngL.Left = 4.958333F;
			this.txtEngL.Name = "txtEngL";
			this.txtEngL.OutputFormat = resources.GetString("txtEngL.OutputFormat");
			this.txtEngL.Style = "font-size: 8.25pt; text-align: left";
			this.txtEngL.Text = "eng_tsmoh_l";
			this.txtEngL.Top = 0.25F;
			this.txtEngL.Width = 1.083333F;
			// 
			// boxEngR
			// 
			this.boxEngR.Height = 0.4166667F;
			this.boxEngR.Left = 6.125F;
			this.boxEngR.Name = "boxEngR";
			this.boxEngR.RoundingRadius = 9.999999F;
			this.boxEngR.Top = 0.04166674F;
			this.boxEngR.Width = 1.166667F;
			// 
			// lblEngR
			// 
			this.lblEngR.Height = 0.1666667F;
			this.lblEngR.HyperLink = null;
			this.lblEngR.Left = 6.166667F;
			this.lblEngR.Name = "lblEngR";
			this.lblEngR.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblEngR.Text = "Eng TSMOH - R";
			this.lblEngR.Top = 0.08333347F;
			this.lblEngR.Width = 1.083333F;
			// 
			// txtEngR
			// 
			this.txtEngR.CanGrow = false;
			this.txtEngR.DataField = "eng_tsmoh_r";
			this.txtEngR.Height = 0.1666666F;
			this.txtEngR.Left = 6.166667F;
			this.txtEngR.Name = "txtEngR";
			this.txtEngR.Style = "font-size: 8.25pt; text-align: left";
			this.txtEngR.Text = "eng_tsmoh_r";
			this.txtEngR.Top = 0.25F;
			this.txtEngR.Width = 1.083333F;
			// 
			// Shape14
			// 
			this.Shape14.Height = 0.4166667F;
			this.Shape14.Left = 0.08333334F;
			this.Shape14.Name = "Shape14";
			this.Shape14.RoundingRadius = 9.999999F;
			this.Shape14.Top = 0.5F;
			this.Shape14.Width = 1.166667F;
			// 
			// Label34
			// 
			this.Label34.Height = 0.1666667F;
			this.Label34.HyperLink = null;
			this.Label34.Left = 0.1250001F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label34.Text = "Current A/C TT";
			this.Label34.Top = 0.5416667F;
			this.Label34.Width = 1.083333F;
			// 
			// txtEngTT
			// 
			this.txtEngTT.CanGrow = false;
			this.txtEngTT.DataField = "ac_tt";
			this.txtEngTT.Height = 0.1666666F;
			this.txtEngTT.Left = 0.1250001F;
			this.txtEngTT.Name = "txtEngTT";
			this.txtEngTT.Style = "font-size: 8.25pt; text-align: left";
			this.txtEngTT.Text = "ac_tt";
			this.txtEngTT.Top = 0.7083333F;
			this.txtEngTT.Width = 1.083333F;
			// 
			// Shape15
			// 
			this.Shape15.Height = 0.4166667F;
			this.Shape15.Left = 1.291667F;
			this.Shape15.Name = "Shape15";
			this.Shape15.RoundingRadius = 9.999999F;
			this.Shape15.Top = 0.5F;
			this.Shape15.Width = 1.166667F;
			// 
			// lblPropL
			// 
			this.lblPropL.Height = 0.1666667F;
			this.lblPropL.HyperLink = null;
			this.lblPropL.Left = 1.333333F;
			this.lblPropL.Name = "lblPropL";
			this.lblPropL.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblPropL.Text = "Prop TSPOH - L";
			this.lblPropL.Top = 0.5416667F;
			this.lblPropL.Width = 1.083333F;
			// 
			// txtPropL
			// 
			this.txtPropL.CanGrow = false;
			this.txtPropL.DataField = "prop_tspoh_l";
			this.txtPropL.Height = 0.1666666F;
			this.txtPropL.Left = 1.333333F;
			this.txtPropL.Name = "txtPropL";
			this.txtPropL.Style = "font-size: 8.25pt; text-align: left";
			this.txtPropL.Text = "prop_tspoh_l";
			this.txtPropL.Top = 0.7083333F;
			this.txtPropL.Width = 1.083333F;
			// 
			// Shape16
			// 
			this.Shape16.Height = 0.4166667F;
			this.Shape16.Left = 2.5F;
			this.Shape16.Name = "Shape16";
			this.Shape16.RoundingRadius = 9.999999F;
			this.Shape16.Top = 0.5F;
			this.Shape16.Width = 1.166667F;
			// 
			// lblPropR
			// 
			this.lblPropR.Height = 0.1666667F;
			this.lblPropR.HyperLink = null;
			this.lblPropR.Left = 2.541667F;
			this.lblPropR.Name = "lblPropR";
			this.lblPropR.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblPropR.Text = "Prop TSPOH - R";
			this.lblPropR.Top = 0.5416667F;
			this.lblPropR.Width = 1.083333F;
			// 
			// txtPropR
			// 
			this.txtPropR.CanGrow = false;
			this.txtPropR.DataField = "prop_tspoh_r";
			this.txtPropR.Height = 0.1666666F;
			this.txtPropR.Left = 2.541667F;
			this.txtPropR.Name = "txtPropR";
			this.txtPropR.Style = "font-size: 8.25pt; text-align: left";
			this.txtPropR.Text = "prop_tspoh_r";
			this.txtPropR.Top = 0.7083333F;
			this.txtPropR.Width = 1.083333F;
			// 
			// Shape17
			// 
			this.Shape17.Height = 0.4166667F;
			this.Shape17.Left = 3.708333F;
			this.Shape17.Name = "Shape17";
			this.Shape17.RoundingRadius = 9.999999F;
			this.Shape17.Top = 0.5F;
			this.Shape17.Width = 1.166667F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1666667F;
			this.Label37.HyperLink = null;
			this.Label37.Left = 3.75F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label37.Text = "Hobbs";
			this.Label37.Top = 0.5416667F;
			this.Label37.Width = 1.083333F;
			// 
			// txtVacPump
			// 
			this.txtVacPump.CanGrow = false;
			this.txtVacPump.DataField = "ac_hobbs";
			this.txtVacPump.Height = 0.1666666F;
			this.txtVacPump.Left = 3.75F;
			this.txtVacPump.Name = "txtVacPump";
			this.txtVacPump.Style = "font-size: 8.25pt; text-align: left";
			this.txtVacPump.Text = "ac_hobbs";
			this.txtVacPump.Top = 0.7083333F;
			this.txtVacPump.Width = 1.083333F;
			// 
			// Shape18
			// 
			this.Shape18.Height = 0.4166667F;
			this.Shape18.Left = 4.916667F;
			this.Shape18.Name = "Shape18";
			this.Shape18.RoundingRadius = 9.999999F;
			this.Shape18.Top = 0.5F;
			this.Shape18.Width = 1.166667F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1666667F;
			this.Label38.HyperLink = null;
			this.Label38.Left = 4.958333F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.Label38.Text = "Current A/C Tach";
			this.Label38.Top = 0.5416667F;
			this.Label38.Width = 1.083333F;
			// 
			// txtACBattDate
			// 
			this.txtACBattDate.CanGrow = false;
			this.txtACBattDate.DataField = "ac_tach";
			this.txtACBattDate.Height = 0.1666666F;
			this.txtACBattDate.Left = 4.958333F;
			this.txtACBattDate.Name = "txtACBattDate";
			this.txtACBattDate.OutputFormat = resources.GetString("txtACBattDate.OutputFormat");
			this.txtACBattDate.Style = "font-size: 8.25pt; text-align: left";
			this.txtACBattDate.Text = "ac_tach";
			this.txtACBattDate.Top = 0.7083333F;
			this.txtACBattDate.Width = 1.083333F;
			// 
			// boxEng3
			// 
			this.boxEng3.Height = 0.4166667F;
			this.boxEng3.Left = 6.125F;
			this.boxEng3.Name = "boxEng3";
			this.boxEng3.RoundingRadius = 9.999999F;
			this.boxEng3.Top = 0.5F;
			this.boxEng3.Visible = false;
			this.boxEng3.Width = 1.166667F;
			// 
			// lblEng3
			// 
			this.lblEng3.Height = 0.1666667F;
			this.lblEng3.HyperLink = null;
			this.lblEng3.Left = 6.166667F;
			this.lblEng3.Name = "lblEng3";
			this.lblEng3.Style = "font-size: 8.25pt; font-weight: bold; text-align: left";
			this.lblEng3.Text = "Eng #3 - TSO";
			this.lblEng3.Top = 0.5416667F;
			this.lblEng3.Visible = false;
			this.lblEng3.Width = 1.083333F;
			// 
			// txtEng3
			// 
			this.txtEng3.CanGrow = false;
			this.txtEng3.DataField = "trb_eng3_tso";
			this.txtEng3.Height = 0.1666666F;
			this.txtEng3.Left = 6.166667F;
			this.txtEng3.Name = "txtEng3";
			this.txtEng3.Style = "font-size: 8.25pt; text-align: left";
			this.txtEng3.Text = "txtEng3";
			this.txtEng3.Top = 0.7083333F;
			this.txtEng3.Visible = false;
			this.txtEng3.Width = 1.083333F;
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
				this.txtGroupHeader,
				this.Line1});
			this.GroupHeader1.DataField = "nnumber_ac";
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 0.25F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			// 
			// txtGroupHeader
			// 
			this.txtGroupHeader.Height = 0.2083333F;
			this.txtGroupHeader.Left = 0F;
			this.txtGroupHeader.Name = "txtGroupHeader";
			this.txtGroupHeader.Style = "font-size: 9pt; font-weight: bold";
			this.txtGroupHeader.Text = "txtGroupHeader";
			this.txtGroupHeader.Top = 0.04166667F;
			this.txtGroupHeader.Width = 7.25F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = -0.02083331F;
			this.Line1.LineWeight = 3F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.02083333F;
			this.Line1.Width = 7.291667F;
			this.Line1.X1 = -0.02083331F;
			this.Line1.X2 = 7.270833F;
			this.Line1.Y1 = 0.02083333F;
			this.Line1.Y2 = 0.02083333F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
			// 
			// CustomerReport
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
			this.ReportStart += new System.EventHandler(this.CustomerReport_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAC_TT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACTach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.far411)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHobbs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.far413)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEngL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEngR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngTT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPropL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPropL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPropR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPropR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVacPump)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtACBattDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblEng3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEng3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
