/*
 * Lets the user build one filter condition at a time and hands it to a Designer_Filter. On load
 * the field combo is filled, either from the Designer_Individual's field labels or, in special
 * mode, from a fixed list chosen by section. LoadLayout then shows one of four condition panels
 * for the field's type, moves it to a common spot and resizes the form. Each operator combo drives
 * a SetField(s)_* method that shows the matching labels and inputs. On Add, a HasInfo_* method
 * checks those inputs and fills strOperator, strCond1 and strCond2, which AddFilter passes on;
 * AfterAdd then clears everything so another filter can be added.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace RensaTra.Customize.Reports
{
	/// <summary>
	/// Summary description for ReportDesigner_AddFilter.
	/// </summary>
	public class ReportDesigner_AddFilter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbField;
		private System.Windows.Forms.Panel pText;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbText_Cond;
		private System.Windows.Forms.TextBox txtText_Cond1;
		private System.Windows.Forms.TextBox txtText_Cond2;
		private System.Windows.Forms.Label lblText_Cond2;
		/// <summary>
		/// Every condition panel is moved here when shown, because the designer leaves the panels
		/// scattered over a large canvas (pText sits at 376,512, for example).
		/// </summary>
		private System.Drawing.Point myPnt=new System.Drawing.Point(8, 72);
		/// <summary>
		/// Form size while a condition panel is showing; SelectedNothing shrinks the form to
		/// 336x104 instead, which leaves only the field picker and the two buttons.
		/// </summary>
		private System.Drawing.Size mySize=new System.Drawing.Size(336, 200);
		private string dbString;
		private System.Windows.Forms.Panel pNumber;
		private System.Windows.Forms.ComboBox cmbNum_Cond;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblText_Cond1;
		private System.Windows.Forms.Label lblNum_Cond1;
		private System.Windows.Forms.Panel pDate;
		private System.Windows.Forms.Label lblDate_Cond2;
		private System.Windows.Forms.ComboBox cmbDate_Cond;
		private System.Windows.Forms.Label lblDate_Cond1;
		private System.Windows.Forms.Label label10;
		private C1.Win.C1Input.C1NumericEdit c1NumCond;
		private C1.Win.C1Input.C1NumericEdit c1DateNum;
		private C1.Win.C1Input.C1DateEdit c1Date_Cond1;
		private C1.Win.C1Input.C1DateEdit c1Date_Cond2;
		private System.Windows.Forms.Label lblDate_Cond3;
		private System.Windows.Forms.Panel pBool;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cmbBool_Cond;
		/// <summary>
		/// Source of field labels and field types; only the first constructor sets it, so in
		/// special mode it stays null and every use is guarded by IsSpecialFilter being false.
		/// </summary>
		private EBisLib.Customize.Reports.Designer_Individual myInd;
		private EBisLib.Customize.Reports.Designer_Filter myFilter;
		/// <summary>
		/// Written by the HasInfo_* methods only when they return true, and read by AddFilter
		/// straight afterwards; AfterAdd resets them to empty.
		/// </summary>
		private string strOperator="", strCond1="", strCond2="";

		/// <summary>
		/// Set by LoadLayout; it picks both the panel that is shown and the validator AddFilter
		/// runs, so those two switches must cover the same types.
		/// </summary>
		private EBisLib.Customize.Reports.FilterTypes onType;
		/// <summary>
		/// When true, myInd is never used and the field list and layout come from enumSection
		/// instead.
		/// </summary>
		private bool IsSpecialFilter=false;
		private EBisLib.Records.EBis_Sections enumSection;

		private System.ComponentModel.Container components = null;

		public ReportDesigner_AddFilter(string ConnectionString, EBisLib.Customize.Reports.Designer_Individual indObj, EBisLib.Customize.Reports.Designer_Filter filter)
		{
			InitializeComponent();

			this.dbString=ConnectionString;
			this.myInd=indObj;
			this.myFilter=filter;

			//open as form without special filter stuff
			this.Width=336;
			this.Height=232;
		}

		//special filter constructor
		public ReportDesigner_AddFilter(string ConnectionString, EBisLib.Records.EBis_Sections section, EBisLib.Customize.Reports.Designer_Filter filter)
		{
			InitializeComponent();

			this.dbString=ConnectionString;
			this.myFilter=filter;

			this.Width=336;
			this.Height=232;

			// Switches the whole dialog into section-driven mode; myInd is left unset here.
			this.IsSpecialFilter=true;
			this.enumSection=section;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pText = new System.Windows.Forms.Panel();
			this.txtText_Cond2 = new System.Windows.Forms.TextBox();
			this.lblText_Cond2 = new System.Windows.Forms.Label();
			this.txtText_Cond1 = new System.Windows.Forms.TextBox();
			this.cmbText_Cond = new System.Windows.Forms.ComboBox();
			this.lblText_Cond1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbField = new System.Windows.Forms.ComboBox();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.pNumber = new System.Windows.Forms.Panel();
			this.c1NumCond = new C1.Win.C1Input.C1NumericEdit();
			this.cmbNum_Cond = new System.Windows.Forms.ComboBox();
			this.lblNum_Cond1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.pDate = new System.Windows.Forms.Panel();
			this.lblDate_Cond3 = new System.Windows.Forms.Label();
			this.c1Date_Cond2 = new C1.Win.C1Input.C1DateEdit();
			this.c1Date_Cond1 = new C1.Win.C1Input.C1DateEdit();
			this.c1DateNum = new C1.Win.C1Input.C1NumericEdit();
			this.lblDate_Cond2 = new System.Windows.Forms.Label();
			this.cmbDate_Cond = new System.Windows.Forms.ComboBox();
			this.lblDate_Cond1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.pBool = new System.Windows.Forms.Panel();
			this.cmbBool_Cond = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.pText.SuspendLayout();
			this.pNumber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1NumCond)).BeginInit();
			this.pDate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Date_Cond2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Date_Cond1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateNum)).BeginInit();
			this.pBool.SuspendLayout();
			this.SuspendLayout();
			// 
			// pText
			// 
			this.pText.Controls.Add(this.txtText_Cond2);
			this.pText.Controls.Add(this.lblText_Cond2);
			this.pText.Controls.Add(this.txtText_Cond1);
			this.pText.Controls.Add(this.cmbText_Cond);
			this.pText.Controls.Add(this.lblText_Cond1);
			this.pText.Controls.Add(this.label2);
			this.pText.Enabled = false;
			this.pText.Location = new System.Drawing.Point(376, 512);
			this.pText.Name = "pText";
			this.pText.Size = new System.Drawing.Size(312, 96);
			this.pText.TabIndex = 6;
			this.pText.Visible = false;
			// 
			// txtText_Cond2
			// 
			this.txtText_Cond2.Location = new System.Drawing.Point(112, 64);
			this.txtText_Cond2.Name = "txtText_Cond2";
			this.txtText_Cond2.Size = new System.Drawing.Size(200, 20);
			this.txtText_Cond2.TabIndex = 2;
			this.txtText_Cond2.Text = "";
			// 
			// lblText_Cond2
			// 
			this.lblText_Cond2.Location = new System.Drawing.Point(112, 48);
			this.lblText_Cond2.Name = "lblText_Cond2";
			this.lblText_Cond2.Size = new System.Drawing.Size(184, 16);
			this.lblText_Cond2.TabIndex = 4;
			this.lblText_Cond2.Text = "Condition 2";
			// 
			// txtText_Cond1
			// 
			this.txtText_Cond1.Location = new System.Drawing.Point(112, 24);
			this.txtText_Cond1.Name = "txtText_Cond1";
			this.txtText_Cond1.Size = new System.Drawing.Size(200, 20);
			this.txtText_Cond1.TabIndex = 1;
			this.txtText_Cond1.Text = "";
			// 
			// cmbText_Cond
			// 
			this.cmbText_Cond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbText_Cond.Items.AddRange(new object[] {
															   "",
															   "=",
															   "!=",
															   "Contains",
															   "Starts With",
															   "Is Between"});
			this.cmbText_Cond.Location = new System.Drawing.Point(0, 24);
			this.cmbText_Cond.Name = "cmbText_Cond";
			this.cmbText_Cond.Size = new System.Drawing.Size(104, 21);
			this.cmbText_Cond.TabIndex = 0;
			this.cmbText_Cond.SelectedIndexChanged += new System.EventHandler(this.cmbText_Cond_SelectedIndexChanged);
			// 
			// lblText_Cond1
			// 
			this.lblText_Cond1.Location = new System.Drawing.Point(112, 8);
			this.lblText_Cond1.Name = "lblText_Cond1";
			this.lblText_Cond1.Size = new System.Drawing.Size(192, 16);
			this.lblText_Cond1.TabIndex = 1;
			this.lblText_Cond1.Text = "Condition";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(0, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Operator";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Pick a field for the filter";
			// 
			// cmbField
			// 
			this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbField.Location = new System.Drawing.Point(8, 24);
			this.cmbField.Name = "cmbField";
			this.cmbField.Size = new System.Drawing.Size(200, 21);
			this.cmbField.TabIndex = 0;
			this.cmbField.SelectedIndexChanged += new System.EventHandler(this.cmbField_SelectedIndexChanged);
			// 
			// cmdSave
			// 
			this.cmdSave.Location = new System.Drawing.Point(216, 24);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(104, 24);
			this.cmdSave.TabIndex = 1;
			this.cmdSave.Text = "&Add";
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(216, 48);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(104, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "&Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// pNumber
			// 
			this.pNumber.Controls.Add(this.c1NumCond);
			this.pNumber.Controls.Add(this.cmbNum_Cond);
			this.pNumber.Controls.Add(this.lblNum_Cond1);
			this.pNumber.Controls.Add(this.label8);
			this.pNumber.Enabled = false;
			this.pNumber.Location = new System.Drawing.Point(40, 520);
			this.pNumber.Name = "pNumber";
			this.pNumber.Size = new System.Drawing.Size(312, 96);
			this.pNumber.TabIndex = 5;
			this.pNumber.Visible = false;
			// 
			// c1NumCond
			// 
			this.c1NumCond.Increment = (new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0}));
			this.c1NumCond.Location = new System.Drawing.Point(112, 24);
			this.c1NumCond.Name = "c1NumCond";
			this.c1NumCond.ShowDropDownButton = false;
			this.c1NumCond.TabIndex = 1;
			this.c1NumCond.Tag = null;
			// 
			// cmbNum_Cond
			// 
			this.cmbNum_Cond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNum_Cond.Items.AddRange(new object[] {
															  "",
															  "=",
															  "!=",
															  ">",
															  ">=",
															  "<",
															  "<="});
			this.cmbNum_Cond.Location = new System.Drawing.Point(0, 24);
			this.cmbNum_Cond.Name = "cmbNum_Cond";
			this.cmbNum_Cond.Size = new System.Drawing.Size(104, 21);
			this.cmbNum_Cond.TabIndex = 0;
			this.cmbNum_Cond.SelectedIndexChanged += new System.EventHandler(this.cmbNum_Cond_SelectedIndexChanged);
			// 
			// lblNum_Cond1
			// 
			this.lblNum_Cond1.Location = new System.Drawing.Point(112, 8);
			this.lblNum_Cond1.Name = "lblNum_Cond1";
			this.lblNum_Cond1.Size = new System.Drawing.Size(184, 16);
			this.lblNum_Cond1.TabIndex = 1;
			this.lblNum_Cond1.Text = "Condition";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(0, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(56, 16);
			this.label8.TabIndex = 0;
			this.label8.Text = "Operator";
			// 
			// pDate
			// 
			this.pDate.Controls.Add(this.lblDate_Cond3);
			this.pDate.Controls.Add(this.c1Date_Cond2);
			this.pDate.Controls.Add(this.c1Date_Cond1);
			this.pDate.Controls.Add(this.c1DateNum);
			this.pDate.Controls.Add(this.lblDate_Cond2);
			this.pDate.Controls.Add(this.cmbDate_Cond);
			this.pDate.Controls.Add(this.lblDate_Cond1);
			this.pDate.Controls.Add(this.label10);
			this.pDate.Enabled = false;
			this.pDate.Location = new System.Drawing.Point(8, 144);
			this.pDate.Name = "pDate";
			this.pDate.Size = new System.Drawing.Size(312, 136);
			this.pDate.TabIndex = 4;
			this.pDate.Visible = false;
			// 
			// lblDate_Cond3
			// 
			this.lblDate_Cond3.Location = new System.Drawing.Point(112, 88);
			this.lblDate_Cond3.Name = "lblDate_Cond3";
			this.lblDate_Cond3.Size = new System.Drawing.Size(192, 16);
			this.lblDate_Cond3.TabIndex = 10;
			this.lblDate_Cond3.Text = "Condition 3";
			// 
			// c1Date_Cond2
			// 
			this.c1Date_Cond2.Calendar.Name = "";
			this.c1Date_Cond2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Date_Cond2.Location = new System.Drawing.Point(112, 104);
			this.c1Date_Cond2.Name = "c1Date_Cond2";
			this.c1Date_Cond2.TabIndex = 3;
			this.c1Date_Cond2.Tag = null;
			// 
			// c1Date_Cond1
			// 
			this.c1Date_Cond1.Calendar.Name = "";
			this.c1Date_Cond1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Date_Cond1.Location = new System.Drawing.Point(112, 64);
			this.c1Date_Cond1.Name = "c1Date_Cond1";
			this.c1Date_Cond1.TabIndex = 2;
			this.c1Date_Cond1.Tag = null;
			// 
			// c1DateNum
			// 
			this.c1DateNum.Increment = (new System.Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0}));
			this.c1DateNum.Location = new System.Drawing.Point(112, 24);
			this.c1DateNum.Name = "c1DateNum";
			this.c1DateNum.ShowDropDownButton = false;
			this.c1DateNum.TabIndex = 1;
			this.c1DateNum.Tag = null;
			// 
			// lblDate_Cond2
			// 
			this.lblDate_Cond2.Location = new System.Drawing.Point(112, 48);
			this.lblDate_Cond2.Name = "lblDate_Cond2";
			this.lblDate_Cond2.Size = new System.Drawing.Size(192, 16);
			this.lblDate_Cond2.TabIndex = 4;
			this.lblDate_Cond2.Text = "Condition 2";
			// 
			// cmbDate_Cond
			// 
			this.cmbDate_Cond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDate_Cond.Items.AddRange(new object[] {
															   "",
															   "=",
															   "!=",
															   ">",
															   ">=",
															   "<",
															   "<=",
															   "< Date +",
															   "> Date +",
															   "Is Between"});
			this.cmbDate_Cond.Location = new System.Drawing.Point(0, 24);
			this.cmbDate_Cond.MaxDropDownItems = 9;
			this.cmbDate_Cond.Name = "cmbDate_Cond";
			this.cmbDate_Cond.Size = new System.Drawing.Size(104, 21);
			this.cmbDate_Cond.TabIndex = 0;
			this.cmbDate_Cond.SelectedIndexChanged += new System.EventHandler(this.cmbDate_Cond_SelectedIndexChanged);
			// 
			// lblDate_Cond1
			// 
			this.lblDate_Cond1.Location = new System.Drawing.Point(112, 8);
			this.lblDate_Cond1.Name = "lblDate_Cond1";
			this.lblDate_Cond1.Size = new System.Drawing.Size(184, 16);
			this.lblDate_Cond1.TabIndex = 1;
			this.lblDate_Cond1.Text = "Condition";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(0, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 16);
			this.label10.TabIndex = 0;
			this.label10.Text = "Operator";
			// 
			// pBool
			// 
			this.pBool.Controls.Add(this.cmbBool_Cond);
			this.pBool.Controls.Add(this.label5);
			this.pBool.Enabled = false;
			this.pBool.Location = new System.Drawing.Point(8, 80);
			this.pBool.Name = "pBool";
			this.pBool.Size = new System.Drawing.Size(312, 56);
			this.pBool.TabIndex = 3;
			this.pBool.Visible = false;
			// 
			// cmbBool_Cond
			// 
			this.cmbBool_Cond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBool_Cond.Items.AddRange(new object[] {
															  "",
															  "= True",
															  "= False"});
			this.cmbBool_Cond.Location = new System.Drawing.Point(0, 24);
			this.cmbBool_Cond.Name = "cmbBool_Cond";
			this.cmbBool_Cond.Size = new System.Drawing.Size(152, 21);
			this.cmbBool_Cond.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(0, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "Operator && Condition";
			// 
			// ReportDesigner_AddFilter
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1186, 687);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdSave);
			this.Controls.Add(this.pBool);
			this.Controls.Add(this.pDate);
			this.Controls.Add(this.pNumber);
			this.Controls.Add(this.cmbField);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportDesigner_AddFilter";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Filter";
			this.Load += new System.EventHandler(this.ReportDesigner_AddFilter_Load);
			this.pText.ResumeLayout(false);
			this.pNumber.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1NumCond)).EndInit();
			this.pDate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Date_Cond2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Date_Cond1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateNum)).EndInit();
			this.pBool.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ReportDesigner_AddFilter_Load(object sender, System.EventArgs e)
		{
			// The field list must be filled before the layout is set; LoadLayout(true) forces the
			// empty layout, which leaves Add disabled until a field is chosen.
			LoadFieldList();

			LoadLayout(true);
		}
		#region Filter Loading, Selected Items Changed and Cancels
		/// <summary>
		/// The leading empty item lets the user go back to "no field", which the selection handler
		/// turns into LoadLayout(true).
		/// </summary>
		private void LoadFieldList()
		{
			if(IsSpecialFilter==false)
			{
				cmbField.Items.Add("");

				for(int i=0;i<myInd.Count;i++)
				{
					// Labels are added in index order 0..Count-1, and LoadLayout later looks the
					// field type up by this label text.
					cmbField.Items.Add(myInd.FieldLabel(i));
				}
			}
			else
			{
				LoadSpecialFilterList();
			}
		}

		private void LoadSpecialFilterList()
		{
			this.Text="Add Special Filter";
			// Only CustomerFilter gets entries; any other section leaves the combo empty, so Add
			// can never become enabled.
			switch(this.enumSection)
			{
				case EBisLib.Records.EBis_Sections.CustomerFilter:
					cmbField.Items.Add("");
					cmbField.Items.Add("Date Purchased");
					break;
			}
		}

		private void cmbField_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cmbField.Text!="")
			{
				// A new field rebuilds the panel and clears its operator combo, but values already
				// typed into the condition controls stay there.
				LoadLayout(false);//load on field change - retain options except for the field
			}
			else
			{
				LoadLayout(true);//load on field change to " "
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			AddFilter();
		}

		private void ShowInvalidInfoMessage()
		{
			MessageBox.Show("Please enter valid information and try again.","Invalid Information Entered", MessageBoxButtons.OK,MessageBoxIcon.Stop);
		}

		/// <summary>
		/// Validates by the current onType (or by the special field name) and forwards the shared
		/// operator/condition strings; on failure it only shows a message and the dialog stays
		/// open.
		/// </summary>
		private void AddFilter()
		{
			bool CanSave=false;

			if(IsSpecialFilter==false)
			{
				switch(onType)
				{
					case EBisLib.Customize.Reports.FilterTypes.Text:
						CanSave=HasInfo_Text();

						break;

					case EBisLib.Customize.Reports.FilterTypes.Number:
					case EBisLib.Customize.Reports.FilterTypes.MoneyDataType:
					case EBisLib.Customize.Reports.FilterTypes.DecimalDataType:
						CanSave=HasInfo_Number();

						break;

					case EBisLib.Customize.Reports.FilterTypes.Date:
						CanSave=HasInfo_Date();

						break;

					case EBisLib.Customize.Reports.FilterTypes.Boolean:
						CanSave=HasInfo_Boolean();

						break;

					// Nothing or an unlisted type cannot be saved; LoadLayout already disables Add
					// for these through SelectedNothing.
					default:
						CanSave=false;
						break;
				}

				if(CanSave==false)
				{
					ShowInvalidInfoMessage();
				}
				else
				{
					try
					{
						// The field is passed as its display label from FieldLabel, the same text
						// used to look up its type.
						myFilter.AddFilter(onType, cmbField.Text, strOperator, strCond1, strCond2);

						AfterAdd();
					}
					catch(System.ApplicationException ex)
					{
						RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "1901", ex.StackTrace);
					}
				}
			}
			else//special filter
			{
				switch (this.enumSection)
				{
					case EBisLib.Records.EBis_Sections.CustomerFilter:
						// A field other than "Date Purchased" falls through silently, with no
						// message and no filter added.
						switch(cmbField.Text)
						{
							case "Date Purchased":
								CanSave=HasInfo_Date();

								if(CanSave==false)
								{
									ShowInvalidInfoMessage();
								}
								else
								{
									try
									{
										// The date operator and conditions from HasInfo_Date go
										// along with a fixed SpecialFilters value and the key
										// "amountspent".
										myFilter.AddSpecialFilter(EBisLib.Customize.Reports.SpecialFilters.LessThanDollarAmount, "amountspent", cmbField.Text, strOperator, strCond1, strCond2);
										AfterAdd();
									}
									catch(System.ApplicationException ex)
									{
										RensaTra.Errors.ShowErrorMessage.ShowProperMessage(ex.Message, "1900", ex.StackTrace);
									}
								}
						
								break;

							default:
								break;
						}
						break;

					default:
						break;
				}
			}
		}

		/// <summary>
		/// Clearing the shared strings keeps a condition from one filter from carrying into the
		/// next add.
		/// </summary>
		private void AfterAdd()
		{
			cmbField.Text="";
			strOperator="";
			strCond1="";
			strCond2="";
			
			LoadLayout(true);//force load than field changes
			cmbField.Select();
		}


		/// <summary>
		/// LoadNothing=true forces the empty layout whatever the combo shows; false reads the type
		/// of the selected field.
		/// </summary>
		private void LoadLayout(bool LoadNothing)
		{
			if(IsSpecialFilter==false)
			{
				if(LoadNothing==true)
				{
					onType=EBisLib.Customize.Reports.FilterTypes.Nothing;
				}
				else
				{
					onType=myInd.GetFieldType(cmbField.Text);
				}

				// All panels are hidden first so that only one is ever visible; Add is enabled
				// here and disabled again by SelectedNothing for the empty cases.
				DisableAll();

				cmdSave.Enabled=true;
						
				switch(onType)
				{
					case EBisLib.Customize.Reports.FilterTypes.Nothing:
						SelectedNothing();
				
						break;

					case EBisLib.Customize.Reports.FilterTypes.Text:
		
						pText.Location=myPnt;

						// With the operator cleared, SetFields_Text hides both condition inputs
						// until an operator is picked.
						cmbText_Cond.Text="";
						SetFields_Text();

						pText.Enabled=true;
						pText.Visible=true;
						this.Size=mySize;
						
						break;

					case EBisLib.Customize.Reports.FilterTypes.Number:
					case EBisLib.Customize.Reports.FilterTypes.MoneyDataType:
					case EBisLib.Customize.Reports.FilterTypes.DecimalDataType:
				
						pNumber.Location=myPnt;

						cmbNum_Cond.Text="";
						SetFields_Number();

						pNumber.Enabled=true;
						pNumber.Visible=true;

						this.Size=mySize;
						
						break;

					case EBisLib.Customize.Reports.FilterTypes.Date:
						SelectedDate();
				
						break;

					// Unlike the other panels, the yes/no operator combo is not reset here, so an
					// earlier choice stays selected.
					case EBisLib.Customize.Reports.FilterTypes.Boolean:
	
						pBool.Location=myPnt;
						
						pBool.Enabled=true;
						pBool.Visible=true;

						this.Size=mySize;
						
						break;

					default:
						SelectedNothing();
				
						break;

				}
				this.StartPosition=FormStartPosition.CenterScreen;
			}
			else//is a special filter
			{
				if(LoadNothing==true)
				{
					SelectedNothing();
				}
				else
				{
					DisableAll();

					cmdSave.Enabled=true;

					switch(this.enumSection)
					{
						case EBisLib.Records.EBis_Sections.CustomerFilter:
							switch(cmbField.Text)
							{
								case "Date Purchased":
									SelectedDate();
									break;

								// An unknown special field leaves every panel hidden but Add
								// enabled; AddFilter then ignores the click.
								default:
									break;
							}
							break;

						default:
							SelectedNothing();

							break;
					}
				}
			}
		}

		/// <summary>
		/// Shrinks the form to 104 high, just below the Cancel button, which ends at y=72.
		/// </summary>
		private void SelectedNothing()
		{
			cmdSave.Enabled=false;
			this.Width=336;
			this.Height=104;
		}

		/// <summary>
		/// Used both for standard date fields and for the special "Date Purchased" field, so both
		/// validate through HasInfo_Date.
		/// </summary>
		private void SelectedDate()
		{
			pDate.Location=myPnt;

			cmbDate_Cond.Text="";
			SetField_Date();

			pDate.Enabled=true;
			pDate.Visible=true;
			this.Size=mySize;
		}


		private void DisableAll()
		{
			pText.Enabled=false;
			pText.Visible=false;

			pNumber.Enabled=false;
			pNumber.Visible=false;

			pDate.Enabled=false;
			pDate.Visible=false;

			pBool.Enabled=false;
			pBool.Visible=false;
		}

		private void cmbText_Cond_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetFields_Text();			
		}

		/// <summary>
		/// Everything is hidden first and then shown by operator, so the empty operator leaves no
		/// inputs; only "Is Between" shows the second box.
		/// </summary>
		private void SetFields_Text()
		{
			lblText_Cond1.Visible=false;
			txtText_Cond1.Visible=false;

			lblText_Cond2.Visible=false;
			txtText_Cond2.Visible=false;

			switch(cmbText_Cond.Text)
			{
				case "=":
					lblText_Cond1.Text="Field must equal";

					lblText_Cond1.Visible=true;
					txtText_Cond1.Visible=true;
					break;

				case "!=":
					lblText_Cond1.Text="Field must not equal";

					lblText_Cond1.Visible=true;
					txtText_Cond1.Visible=true;
					break;

				case "Starts With":
					lblText_Cond1.Text="Field must start with";
					
					lblText_Cond1.Visible=true;
					txtText_Cond1.Visible=true;
					break;

				case "Contains":
					lblText_Cond1.Text="Text that must exist in field";
				
					lblText_Cond1.Visible=true;
					txtText_Cond1.Visible=true;
					break;

				case "Is Between":
					lblText_Cond1.Text="Starting Text String";
				
					lblText_Cond1.Visible=true;
					txtText_Cond1.Visible=true;

					lblText_Cond2.Text="Ending Text String";

					lblText_Cond2.Visible=true;
					txtText_Cond2.Visible=true;
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Needs an operator. "Is Between" needs both boxes non-blank after trimming. "=" and "!="
		/// accept a blank first box and send "" as strCond1, while "Contains" and "Starts With"
		/// need text. Values are trimmed, so "  abc " is sent as "abc".
		/// </summary>
		private bool HasInfo_Text()
		{
			if(cmbText_Cond.Text=="" && (cmbText_Cond.Text!="=" && cmbText_Cond.Text!="!="))
			{
				return false;
			}

			switch(cmbText_Cond.Text)
			{
				case "Is Between":
					if(txtText_Cond1.Text.Trim()=="" || txtText_Cond2.Text.Trim()=="")
					{
						return false;
					}
					else
					{
						strOperator=this.cmbText_Cond.Text;
						strCond1=this.txtText_Cond1.Text.Trim();
						strCond2=this.txtText_Cond2.Text.Trim();

						return true;
					}

				default:
					//at least first condition is required
					if(txtText_Cond1.Text.Trim()=="" && (cmbText_Cond.Text!="=" && cmbText_Cond.Text!="!="))
					{
						return false;
					}
					else
					{
						strOperator=this.cmbText_Cond.Text;
						strCond1=this.txtText_Cond1.Text.Trim();
						strCond2="";

						return true;
					}
			}
		}

		private void cmbNum_Cond_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetFields_Number();
		}

		/// <summary>
		/// Unlike the text and date panels, the one numeric input stays visible for every non-empty
		/// operator; only its label text changes.
		/// </summary>
		private void SetFields_Number()
		{
			if(cmbNum_Cond.Text!="")
			{
				lblNum_Cond1.Visible=true;
				c1NumCond.Visible=true;

				switch(cmbNum_Cond.Text)
				{
						
					case "=":
						lblNum_Cond1.Text="Number must equal";

						lblText_Cond1.Visible=true;
						txtText_Cond1.Visible=true;
						break;

					case "!=":
						lblNum_Cond1.Text="Number must not equal";
						break;

					case ">":
						lblNum_Cond1.Text="Number must be greater than";
						break;

					case ">=":
						lblNum_Cond1.Text="Number must be greater or equal to";
						break;

					case "<":
						lblNum_Cond1.Text = "Number must be less than";
						break;

					case "<=":
						lblNum_Cond1.Text="Number must be less or equal to";
						break;

					default:
						break;
				}
			}
			else
			{
				lblNum_Cond1.Visible=false;
				c1NumCond.Visible=false;
			}
		}

		/// <summary>
		/// Needs an operator and a value whose string form is not blank; strCond1 is that string as
		/// the control formats it, and strCond2 is always empty.
		/// </summary>
		private bool HasInfo_Number()
		{
			if(cmbNum_Cond.Text=="")
			{
				return false;
			}

			if(c1NumCond.Value.ToString().Trim()=="")
			{
				return false;
			}

			strOperator=cmbNum_Cond.Text;
			strCond1=c1NumCond.Value.ToString();
			strCond2="";

			return true;
		}

		private void cmbDate_Cond_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetField_Date();
		}

		/// <summary>
		/// Both slots are fixed points inside pDate: the first input goes under lblDate_Cond1 at
		/// (112,24), and the "Is Between" end date goes to (112,64), under lblDate_Cond2. The "Date
		/// +" operators reuse the first slot for the day-count box instead of a date box.
		/// </summary>
		private void SetField_Date()
		{
			lblDate_Cond1.Visible=false;
			c1Date_Cond1.Visible=false;

			lblDate_Cond2.Visible=false;
			c1Date_Cond2.Visible=false;

			lblDate_Cond3.Visible=false;
			c1DateNum.Visible=false;

			Point OneBoxSingleLine=new Point(112,24);
			Point TwoBox2=new Point(112,64);

			switch(cmbDate_Cond.Text)
			{
				case "=":
					lblDate_Cond1.Text="Date must equal";

					lblDate_Cond1.Visible=true;
					this.c1Date_Cond1.Location=OneBoxSingleLine;
					this.c1Date_Cond1.Visible=true;
					break;

				case "!=":
					lblDate_Cond1.Text="Date must not equal";

					lblDate_Cond1.Visible=true;
					this.c1Date_Cond1.Location=OneBoxSingleLine;
					this.c1Date_Cond1.Visible=true;
					break;

				case ">":
					lblDate_Cond1.Text="Date must be greater than";

					lblDate_Cond1.Visible=true;
					this.c1Date_Cond1.Location=OneBoxSingleLine;
					this.c1Date_Cond1.Visible=true;
					break;

				case ">=":
					lblDate_Cond1.Text="Date must be greater or equal to";

					lblDate_Cond1.Visible=true;
					this.c1Date_Cond1.Location=OneBoxSingleLine;
					this.c1Date_Cond1.Visible=true;
					break;

				case "<":
					lblDate_Cond1.Text="Date must be less than";

					lblDate_Cond1.Visible=true;
					this.c1Date_Cond1.Location=OneBoxSingleLine;
					this.c1Date_Cond1.Visible=true;
					break;

				case "<=":
					lblDate_Cond1.Text="Date must be less or equal to";

					lblDate_Cond1.Visible=true;
					this.c1Date_Cond1.Location=OneBoxSingleLine;
					this.c1Date_Cond1.Visible=true;
					break;

				case "< Date +":
					lblDate_Cond1.Text="Date < current date + ";
					lblDate_Cond1.Visible=true;
					this.c1DateNum.Location=OneBoxSingleLine;
					this.c1DateNum.Visible=true;
					break;

				case "> Date +":
					lblDate_Cond1.Text="Date > current date + ";
					lblDate_Cond1.Visible=true;
					this.c1DateNum.Location=OneBoxSingleLine;
					this.c1DateNum.Visible=true;
					break;

				case "Is Between":
					lblDate_Cond1.Text="Start Date";

					lblDate_Cond1.Visible=true;
					this.c1Date_Cond1.Location=OneBoxSingleLine;
					this.c1Date_Cond1.Visible=true;

					lblDate_Cond2.Text="Ending Date";

					lblDate_Cond2.Visible=true;
					this.c1Date_Cond2.Location=TwoBox2;
					this.c1Date_Cond2.Visible=true;
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Three groups. The six comparisons pass one date. The two "Date +" operators pass a
		/// number from c1DateNum, such as "30", as strCond1. "Is Between" passes two dates. An
		/// empty or unlisted operator returns false.
		/// </summary>
		private bool HasInfo_Date()
		{
			if(cmbDate_Cond.Text.Trim()=="" && (cmbDate_Cond.Text!="=" && cmbDate_Cond.Text!="!="))
			{
				return false;
			}

			//set portion of filter statement
			switch(cmbDate_Cond.Text)
			{
				case "=":
				case "!=":
				case ">":
				case ">=":
				case "<":
				case "<=":
					// For "=" and "!=" an empty value is not rejected here; it reaches the null
					// check below.
					if(c1Date_Cond1.Value.ToString().Trim()=="" && (cmbDate_Cond.Text!="=" && cmbDate_Cond.Text!="!="))
					{
						return false;
					}
					else//we got at least cond 1
					{
						if(CalvaTia.Text.TextFuncs.IsDate(c1Date_Cond1.Value.ToString())==true)
						{
							strOperator=this.cmbDate_Cond.Text;
							strCond1=c1Date_Cond1.Value.ToString();
							strCond2="";

							return true;
						}
						else
						{
							// A date box left as DB null turns "=" into strCond1 "IS NULL" and
							// "!=" into "IS NOT NULL", so those two operators can filter on a
							// missing date.
							if((cmbDate_Cond.Text=="=" || cmbDate_Cond.Text=="!=") && c1Date_Cond1.ValueIsDbNull==true)
							{
								strOperator=this.cmbDate_Cond.Text;
								if(cmbDate_Cond.Text=="=")
								{
									strCond1="IS NULL";
								}
								else
								{
									strCond1="IS NOT NULL";
								}
								strCond2="";

								return true;
							}
							else
							{
								return false;
							}
						}
					}		

				case "< Date +":
				case "> Date +":
					if(c1DateNum.Value.ToString().Trim()=="")
					{
						return false;
					}
					else
					{
						if(CalvaTia.Text.TextFuncs.IsNumeric(c1DateNum.Value.ToString())==true)
						{
							strOperator=this.cmbDate_Cond.Text;
							strCond1=c1DateNum.Value.ToString();
							strCond2="";

							return true;
						}
						else
						{
							return false;
						}
					}
					

				case "Is Between":					
					if(c1Date_Cond1.Value.ToString().Trim()=="" || c1Date_Cond2.Value.ToString().Trim()=="")
					{
						return false;
					}
					else
					{
						// Both dates must be valid and start must not be after end; equal dates
						// pass, since Compare returns 0. A parse failure returns false instead of
						// throwing.
						if(CalvaTia.Text.TextFuncs.IsDate(c1Date_Cond1.Value.ToString())==true && CalvaTia.Text.TextFuncs.IsDate(c1Date_Cond2.Value.ToString())==true)
						{
							try
							{
								//validate that it is a valid date pair, cond 1 before cond 2
								DateTime dt1, dt2;

								dt1=DateTime.Parse(c1Date_Cond1.Value.ToString());
								dt2=DateTime.Parse(c1Date_Cond2.Value.ToString());
								
								int x=DateTime.Compare(dt1, dt2);

								if(x<=0)
								{
									strOperator=this.cmbDate_Cond.Text;
									strCond1=c1Date_Cond1.Value.ToString();
									strCond2=c1Date_Cond2.Value.ToString();

									return true;
								}
								else
								{
									return false;
								}
							}
							catch(System.SystemException)
							{
								return false;
							}
						}
						else
						{
							return false;
						}
					}
					

				default:
					return false;
			}
		}

		/// <summary>
		/// The whole condition is carried in the operator ("= True" or "= False"), so both
		/// condition strings are empty.
		/// </summary>
		private bool HasInfo_Boolean()
		{
			if(cmbBool_Cond.Text=="")
			{
				return false;
			}

			strOperator=this.cmbBool_Cond.Text;
			strCond1="";
			strCond2="";

			return true;
		}
	}
}
