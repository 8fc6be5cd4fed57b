/*
 * Lets a user view and edit maintenance records in two layouts of input fields: a left/right
 * column panel whose right column can be greyed out, and a single-engine panel with model, serial,
 * totals, cycle counts and a use-engine checkbox. The host calls LoadLayout to pick and relabel a
 * panel, then one of the LoadInfo overloads to fill it. Both overloads raise mflgLoading while
 * they write, so the change handlers stay silent. After loading, each edit runs a handler that
 * passes the field's current text, or the checkbox state, to the delegate the host attached
 * through the matching public event. MakeAllFieldsReadOnly and the Edit_ methods act on the
 * panels' fields and on the focused control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriroVia.Aircraft
{
	/// <summary>
	/// Summary description for Maint_Engine.
	/// </summary>
	public class Maint_Engine : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Panel of paired left/right fields plus the shared TBO and manufacturer fields, shown for
		/// the Propellor and Left_Engine layouts.
		/// </summary>
		private System.Windows.Forms.Panel panelProp;
		private System.Windows.Forms.Label lblProp_TSMOHL;
		private System.Windows.Forms.Label lblProp_TSMOHR;
		private System.Windows.Forms.Label lblProp_OHL;
		private System.Windows.Forms.Label lblProp_OHR;
		private System.Windows.Forms.Label lblProp_SNL;
		private System.Windows.Forms.Label lblProp_SNR;
		private System.Windows.Forms.Label lblProp_TTR;
		private System.Windows.Forms.Label lblProp_TTL;
		private System.Windows.Forms.Label lblProp_ModelR;
		private System.Windows.Forms.Label lblProp_ModelL;
		private System.Windows.Forms.Label lblProp_TBO;
		private System.Windows.Forms.Label lblProp_VacR;
		private System.Windows.Forms.Label lblProp_VacL;
		private System.Windows.Forms.Label lblProp_TSNR;
		private System.Windows.Forms.Label lblProp_TSNL;
		private System.Windows.Forms.Label lblProp_Man;
		/// <summary>
		/// Numeric and date inputs start with EmptyAsNull set, so a blank field holds DBNull rather
		/// than a number or date.
		/// </summary>
		private C1.Win.C1Input.C1NumericEdit c1Prop_TSMOHL;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TSMOHR;
		private C1.Win.C1Input.C1DateEdit c1Prop_OHL;
		private C1.Win.C1Input.C1DateEdit c1Prop_OHR;
		private System.Windows.Forms.TextBox txtProp_SNL;
		private System.Windows.Forms.TextBox txtProp_SNR;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TTR;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TTL;
		private System.Windows.Forms.TextBox txtProp_ModelR;
		private System.Windows.Forms.TextBox txtProp_ModelL;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TBO;
		private C1.Win.C1Input.C1NumericEdit c1Prop_VacR;
		private C1.Win.C1Input.C1NumericEdit c1Prop_VacL;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TSNR;
		private C1.Win.C1Input.C1NumericEdit c1Prop_TSNL;
		private System.Windows.Forms.TextBox txtProp_Man;
		private System.Windows.Forms.Label lblEngine_Num;
		/// <summary>
		/// Its state is sent to the host as a bool through TrbUseEngine_Changed, not as text like
		/// the other fields.
		/// </summary>
		private System.Windows.Forms.CheckBox chkEngineUse;
		private System.Windows.Forms.Label lblJet_SN;
		private System.Windows.Forms.Label lblJet_Model;
		private System.Windows.Forms.Label lblJet_Vac;
		private System.Windows.Forms.Label lblJet_TT;
		private System.Windows.Forms.Label lblJet_TSO;
		private System.Windows.Forms.Label lblJet_TC;
		private System.Windows.Forms.Label lblJet_TCSO;
		private System.Windows.Forms.Label lblJet_HSI;
		private System.Windows.Forms.TextBox txtJet_Serial;
		private System.Windows.Forms.TextBox txtJet_Model;
		private C1.Win.C1Input.C1NumericEdit c1Jet_Vac;
		private C1.Win.C1Input.C1NumericEdit c1Jet_TT;
		private C1.Win.C1Input.C1NumericEdit c1Jet_TSO;
		private C1.Win.C1Input.C1NumericEdit c1Jet_TC;
		private C1.Win.C1Input.C1NumericEdit c1Jet_TCSO;
		private C1.Win.C1Input.C1NumericEdit c1Jet_HSI;
		/// <summary>
		/// Panel of single-engine fields, shown for the Engine and Right_Engine layouts; it is
		/// designed at (0,128) and moved to the top when LoadLayout shows it.
		/// </summary>
		private System.Windows.Forms.Panel panelJet;
		/// <summary>
		/// Second cycle-count input; label1 is its caption ("TC 2").
		/// </summary>
		private C1.Win.C1Input.C1NumericEdit c1Jet_TC2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		//Events are below
		private UpdatedTextBox TSMOHL_Updated;
		/// <summary>
		/// Each of these delegate fields holds the subscribers of one public event below and stays
		/// null until the host subscribes, which is why every invocation is wrapped in a
		/// NullReferenceException catch.
		/// </summary>
		private UpdatedTextBox TSMOHR_Updated;
		private UpdatedTextBox OHDateL_Updated;
		private UpdatedTextBox OHDateR_Updated;
		private UpdatedTextBox SerialL_Updated;
		private UpdatedTextBox SerialR_Updated;
		private UpdatedTextBox TTL_Updated;
		private UpdatedTextBox TTR_Updated;
		private UpdatedTextBox ModelL_Updated;
		private UpdatedTextBox ModelR_Updated;
		private UpdatedTextBox TBO_Updated;
		private UpdatedTextBox VacL_Updated;
		private UpdatedTextBox VacR_Updated;
		private UpdatedTextBox TSNL_Updated;
		private UpdatedTextBox TSNR_Updated;
		private UpdatedTextBox Manufacturer_Updated;
		private UpdatedTextBox TrbModel_Updated;
		private UpdatedTextBox TrbSerial_Updated;
		private UpdatedTextBox TrbVac_Updated;
		/// <summary>
		/// The only delegate of a different type: it carries the checkbox's Checked value.
		/// </summary>
		private UpdatedCheckBox TrbUseEngine_Updated;
		private UpdatedTextBox TrbTT_Updated;
		private UpdatedTextBox TrbTSO_Updated;
		private UpdatedTextBox TrbTC_Updated;
		private UpdatedTextBox TrbTC2_Updated;
		private UpdatedTextBox TrbTCSO_Updated;
		private UpdatedTextBox TrbHSI_Updated;
		//Local vars
		private EBisLib.Records.Customers.MaintenanceType enumType;
		/// <summary>
		/// True while a LoadInfo overload writes values, so the ValueChanged/TextChanged handlers
		/// do not report the load to the host as user edits.
		/// </summary>
		private bool mflgLoading = false;


		/// <summary>
		/// Builds the designer controls, then switches every C1 input to raise ValueChanged on
		/// every change, so the host events fire while the user edits rather than only when a value
		/// is accepted. The cast reaches ValueChangedBehavior through the C1TextBox base type.
		/// </summary>
		public Maint_Engine()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//Setup nonstandard fields
			((C1.Win.C1Input.C1TextBox)c1Prop_TSMOHL).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_TSMOHR).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_OHL).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_OHR).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_TTR).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_TTL).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_TBO).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_VacR).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_VacL).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_TSNR).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Prop_TSNL).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Jet_Vac).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Jet_TT).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Jet_TSO).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Jet_TC).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Jet_TC2).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Jet_TCSO).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			((C1.Win.C1Input.C1TextBox)c1Jet_HSI).ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The child controls are disposed by base.Dispose through the Controls collection;
			// components only holds designer-created non-control components.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelProp = new System.Windows.Forms.Panel();
			this.lblProp_Man = new System.Windows.Forms.Label();
			this.txtProp_Man = new System.Windows.Forms.TextBox();
			this.c1Prop_TSNR = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TSNR = new System.Windows.Forms.Label();
			this.c1Prop_TSNL = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TSNL = new System.Windows.Forms.Label();
			this.c1Prop_VacR = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_VacR = new System.Windows.Forms.Label();
			this.c1Prop_VacL = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_VacL = new System.Windows.Forms.Label();
			this.c1Prop_TBO = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TBO = new System.Windows.Forms.Label();
			this.lblProp_ModelR = new System.Windows.Forms.Label();
			this.txtProp_ModelR = new System.Windows.Forms.TextBox();
			this.lblProp_ModelL = new System.Windows.Forms.Label();
			this.txtProp_ModelL = new System.Windows.Forms.TextBox();
			this.c1Prop_TTR = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TTR = new System.Windows.Forms.Label();
			this.c1Prop_TTL = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TTL = new System.Windows.Forms.Label();
			this.lblProp_SNR = new System.Windows.Forms.Label();
			this.txtProp_SNR = new System.Windows.Forms.TextBox();
			this.lblProp_SNL = new System.Windows.Forms.Label();
			this.txtProp_SNL = new System.Windows.Forms.TextBox();
			this.c1Prop_OHR = new C1.Win.C1Input.C1DateEdit();
			this.lblProp_OHR = new System.Windows.Forms.Label();
			this.c1Prop_OHL = new C1.Win.C1Input.C1DateEdit();
			this.lblProp_OHL = new System.Windows.Forms.Label();
			this.c1Prop_TSMOHR = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TSMOHR = new System.Windows.Forms.Label();
			this.c1Prop_TSMOHL = new C1.Win.C1Input.C1NumericEdit();
			this.lblProp_TSMOHL = new System.Windows.Forms.Label();
			this.panelJet = new System.Windows.Forms.Panel();
			this.c1Jet_Vac = new C1.Win.C1Input.C1NumericEdit();
			this.txtJet_Serial = new System.Windows.Forms.TextBox();
			this.txtJet_Model = new System.Windows.Forms.TextBox();
			this.chkEngineUse = new System.Windows.Forms.CheckBox();
			this.c1Jet_HSI = new C1.Win.C1Input.C1NumericEdit();
			this.lblJet_HSI = new System.Windows.Forms.Label();
			this.c1Jet_TCSO = new C1.Win.C1Input.C1NumericEdit();
			this.lblJet_TCSO = new System.Windows.Forms.Label();
			this.c1Jet_TC = new C1.Win.C1Input.C1NumericEdit();
			this.lblJet_TC = new System.Windows.Forms.Label();
			this.c1Jet_TSO = new C1.Win.C1Input.C1NumericEdit();
			this.lblJet_TSO = new System.Windows.Forms.Label();
			this.c1Jet_TT = new C1.Win.C1Input.C1NumericEdit();
			this.lblJet_TT = new System.Windows.Forms.Label();
			this.lblJet_Vac = new System.Windows.Forms.Label();
			this.lblJet_SN = new System.Windows.Forms.Label();
			this.lblJet_Model = new System.Windows.Forms.Label();
			this.lblEngine_Num = new System.Windows.Forms.Label();
			this.c1Jet_TC2 = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.panelProp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSNR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSNL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_VacR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_VacL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TBO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TTR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TTL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_OHR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_OHL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSMOHR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSMOHL)).BeginInit();
			this.panelJet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_Vac)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_HSI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TCSO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TSO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TC2)).BeginInit();
			this.SuspendLayout();
			// 
			// panelProp
			// 
			this.panelProp.Controls.Add(this.lblProp_Man);
			this.panelProp.Controls.Add(this.txtProp_Man);
			this.panelProp.Controls.Add(this.c1Prop_TSNR);
			this.panelProp.Controls.Add(this.lblProp_TSNR);
			this.panelProp.Controls.Add(this.c1Prop_TSNL);
			this.panelProp.Controls.Add(this.lblProp_TSNL);
			this.panelProp.Controls.Add(this.c1Prop_VacR);
			this.panelProp.Controls.Add(this.lblProp_VacR);
			this.panelProp.Controls.Add(this.c1Prop_VacL);
			this.panelProp.Controls.Add(this.lblProp_VacL);
			this.panelProp.Controls.Add(this.c1Prop_TBO);
			this.panelProp.Controls.Add(this.lblProp_TBO);
			this.panelProp.Controls.Add(this.lblProp_ModelR);
			this.panelProp.Controls.Add(this.txtProp_ModelR);
			this.panelProp.Controls.Add(this.lblProp_ModelL);
			this.panelProp.Controls.Add(this.txtProp_ModelL);
			this.panelProp.Controls.Add(this.c1Prop_TTR);
			this.panelProp.Controls.Add(this.lblProp_TTR);
			this.panelProp.Controls.Add(this.c1Prop_TTL);
			this.panelProp.Controls.Add(this.lblProp_TTL);
			this.panelProp.Controls.Add(this.lblProp_SNR);
			this.panelProp.Controls.Add(this.txtProp_SNR);
			this.panelProp.Controls.Add(this.lblProp_SNL);
			this.panelProp.Controls.Add(this.txtProp_SNL);
			this.panelProp.Controls.Add(this.c1Prop_OHR);
			this.panelProp.Controls.Add(this.lblProp_OHR);
			this.panelProp.Controls.Add(this.c1Prop_OHL);
			this.panelProp.Controls.Add(this.lblProp_OHL);
			this.panelProp.Controls.Add(this.c1Prop_TSMOHR);
			this.panelProp.Controls.Add(this.lblProp_TSMOHR);
			this.panelProp.Controls.Add(this.c1Prop_TSMOHL);
			this.panelProp.Controls.Add(this.lblProp_TSMOHL);
			this.panelProp.Location = new System.Drawing.Point(0, 0);
			this.panelProp.Name = "panelProp";
			this.panelProp.Size = new System.Drawing.Size(600, 120);
			this.panelProp.TabIndex = 0;
			// 
			// lblProp_Man
			// 
			this.lblProp_Man.Location = new System.Drawing.Point(400, 80);
			this.lblProp_Man.Name = "lblProp_Man";
			this.lblProp_Man.Size = new System.Drawing.Size(88, 16);
			this.lblProp_Man.TabIndex = 56;
			this.lblProp_Man.Text = "Manufacturer";
			// 
			// txtProp_Man
			// 
			this.txtProp_Man.Location = new System.Drawing.Point(400, 96);
			this.txtProp_Man.MaxLength = 50;
			this.txtProp_Man.Name = "txtProp_Man";
			this.txtProp_Man.Size = new System.Drawing.Size(96, 21);
			this.txtProp_Man.TabIndex = 15;
			this.txtProp_Man.Text = "";
			this.txtProp_Man.TextChanged += new System.EventHandler(this.txtProp_Man_TextChanged);
			// 
			// c1Prop_TSNR
			// 
			this.c1Prop_TSNR.EmptyAsNull = true;
			this.c1Prop_TSNR.Location = new System.Drawing.Point(300, 96);
			this.c1Prop_TSNR.Name = "c1Prop_TSNR";
			this.c1Prop_TSNR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TSNR.TabIndex = 14;
			this.c1Prop_TSNR.Tag = null;
			this.c1Prop_TSNR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TSNR.ValueChanged += new System.EventHandler(this.c1Prop_TSNR_ValueChanged);
			// 
			// lblProp_TSNR
			// 
			this.lblProp_TSNR.Location = new System.Drawing.Point(300, 80);
			this.lblProp_TSNR.Name = "lblProp_TSNR";
			this.lblProp_TSNR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TSNR.TabIndex = 54;
			this.lblProp_TSNR.Text = "TSN - R";
			// 
			// c1Prop_TSNL
			// 
			this.c1Prop_TSNL.EmptyAsNull = true;
			this.c1Prop_TSNL.Location = new System.Drawing.Point(200, 96);
			this.c1Prop_TSNL.Name = "c1Prop_TSNL";
			this.c1Prop_TSNL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TSNL.TabIndex = 13;
			this.c1Prop_TSNL.Tag = null;
			this.c1Prop_TSNL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TSNL.ValueChanged += new System.EventHandler(this.c1Prop_TSNL_ValueChanged);
			// 
			// lblProp_TSNL
			// 
			this.lblProp_TSNL.Location = new System.Drawing.Point(200, 80);
			this.lblProp_TSNL.Name = "lblProp_TSNL";
			this.lblProp_TSNL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TSNL.TabIndex = 52;
			this.lblProp_TSNL.Text = "TSN - L";
			// 
			// c1Prop_VacR
			// 
			this.c1Prop_VacR.EmptyAsNull = true;
			this.c1Prop_VacR.Location = new System.Drawing.Point(100, 96);
			this.c1Prop_VacR.Name = "c1Prop_VacR";
			this.c1Prop_VacR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_VacR.TabIndex = 12;
			this.c1Prop_VacR.Tag = null;
			this.c1Prop_VacR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_VacR.ValueChanged += new System.EventHandler(this.c1Prop_VacR_ValueChanged);
			// 
			// lblProp_VacR
			// 
			this.lblProp_VacR.Location = new System.Drawing.Point(100, 80);
			this.lblProp_VacR.Name = "lblProp_VacR";
			this.lblProp_VacR.Size = new System.Drawing.Size(96, 16);
			this.lblProp_VacR.TabIndex = 50;
			this.lblProp_VacR.Text = "TT Vac. Pump - R";
			// 
			// c1Prop_VacL
			// 
			this.c1Prop_VacL.EmptyAsNull = true;
			this.c1Prop_VacL.Location = new System.Drawing.Point(0, 96);
			this.c1Prop_VacL.Name = "c1Prop_VacL";
			this.c1Prop_VacL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_VacL.TabIndex = 11;
			this.c1Prop_VacL.Tag = null;
			this.c1Prop_VacL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_VacL.ValueChanged += new System.EventHandler(this.c1Prop_VacL_ValueChanged);
			// 
			// lblProp_VacL
			// 
			this.lblProp_VacL.Location = new System.Drawing.Point(0, 80);
			this.lblProp_VacL.Name = "lblProp_VacL";
			this.lblProp_VacL.Size = new System.Drawing.Size(96, 16);
			this.lblProp_VacL.TabIndex = 48;
			this.lblProp_VacL.Text = "TT Vac. Pump - L";
			// 
			// c1Prop_TBO
			// 
			this.c1Prop_TBO.EmptyAsNull = true;
			this.c1Prop_TBO.Location = new System.Drawing.Point(400, 56);
			this.c1Prop_TBO.Name = "c1Prop_TBO";
			this.c1Prop_TBO.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TBO.TabIndex = 10;
			this.c1Prop_TBO.Tag = null;
			this.c1Prop_TBO.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TBO.ValueChanged += new System.EventHandler(this.c1Prop_TBO_ValueChanged);
			// 
			// lblProp_TBO
			// 
			this.lblProp_TBO.Location = new System.Drawing.Point(400, 40);
			this.lblProp_TBO.Name = "lblProp_TBO";
			this.lblProp_TBO.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TBO.TabIndex = 46;
			this.lblProp_TBO.Text = "TBO";
			// 
			// lblProp_ModelR
			// 
			this.lblProp_ModelR.Location = new System.Drawing.Point(300, 40);
			this.lblProp_ModelR.Name = "lblProp_ModelR";
			this.lblProp_ModelR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_ModelR.TabIndex = 44;
			this.lblProp_ModelR.Text = "Model No. - R";
			// 
			// txtProp_ModelR
			// 
			this.txtProp_ModelR.Location = new System.Drawing.Point(300, 56);
			this.txtProp_ModelR.MaxLength = 50;
			this.txtProp_ModelR.Name = "txtProp_ModelR";
			this.txtProp_ModelR.Size = new System.Drawing.Size(96, 21);
			this.txtProp_ModelR.TabIndex = 9;
			this.txtProp_ModelR.Text = "";
			this.txtProp_ModelR.TextChanged += new System.EventHandler(this.txtProp_ModelR_TextChanged);
			// 
			// lblProp_ModelL
			// 
			this.lblProp_ModelL.Location = new System.Drawing.Point(200, 40);
			this.lblProp_ModelL.Name = "lblProp_ModelL";
			this.lblProp_ModelL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_ModelL.TabIndex = 42;
			this.lblProp_ModelL.Text = "Model No. - L";
			// 
			// txtProp_ModelL
			// 
			this.txtProp_ModelL.Location = new System.Drawing.Point(200, 56);
			this.txtProp_ModelL.MaxLength = 50;
			this.txtProp_ModelL.Name = "txtProp_ModelL";
			this.txtProp_ModelL.Size = new System.Drawing.Size(96, 21);
			this.txtProp_ModelL.TabIndex = 8;
			this.txtProp_ModelL.Text = "";
			this.txtProp_ModelL.TextChanged += new System.EventHandler(this.txtProp_ModelL_TextChanged);
			// 
			// c1Prop_TTR
			// 
			this.c1Prop_TTR.EmptyAsNull = true;
			this.c1Prop_TTR.Location = new System.Drawing.Point(100, 56);
			this.c1Prop_TTR.Name = "c1Prop_TTR";
			this.c1Prop_TTR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TTR.TabIndex = 7;
			this.c1Prop_TTR.Tag = null;
			this.c1Prop_TTR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TTR.ValueChanged += new System.EventHandler(this.c1Prop_TTR_ValueChanged);
			// 
			// lblProp_TTR
			// 
			this.lblProp_TTR.Location = new System.Drawing.Point(100, 40);
			this.lblProp_TTR.Name = "lblProp_TTR";
			this.lblProp_TTR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TTR.TabIndex = 40;
			this.lblProp_TTR.Text = "TT - R";
			// 
			// c1Prop_TTL
			// 
			this.c1Prop_TTL.EmptyAsNull = true;
			this.c1Prop_TTL.Location = new System.Drawing.Point(0, 56);
			this.c1Prop_TTL.Name = "c1Prop_TTL";
			this.c1Prop_TTL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TTL.TabIndex = 6;
			this.c1Prop_TTL.Tag = null;
			this.c1Prop_TTL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TTL.ValueChanged += new System.EventHandler(this.c1Prop_TTL_ValueChanged);
			// 
			// lblProp_TTL
			// 
			this.lblProp_TTL.Location = new System.Drawing.Point(0, 40);
			this.lblProp_TTL.Name = "lblProp_TTL";
			this.lblProp_TTL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TTL.TabIndex = 38;
			this.lblProp_TTL.Text = "TT - L";
			// 
			// lblProp_SNR
			// 
			this.lblProp_SNR.Location = new System.Drawing.Point(500, 0);
			this.lblProp_SNR.Name = "lblProp_SNR";
			this.lblProp_SNR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_SNR.TabIndex = 36;
			this.lblProp_SNR.Text = "Serial No. - R";
			// 
			// txtProp_SNR
			// 
			this.txtProp_SNR.Location = new System.Drawing.Point(500, 16);
			this.txtProp_SNR.MaxLength = 50;
			this.txtProp_SNR.Name = "txtProp_SNR";
			this.txtProp_SNR.Size = new System.Drawing.Size(96, 21);
			this.txtProp_SNR.TabIndex = 5;
			this.txtProp_SNR.Text = "";
			this.txtProp_SNR.TextChanged += new System.EventHandler(this.txtProp_SNR_TextChanged);
			// 
			// lblProp_SNL
			// 
			this.lblProp_SNL.Location = new System.Drawing.Point(400, 0);
			this.lblProp_SNL.Name = "lblProp_SNL";
			this.lblProp_SNL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_SNL.TabIndex = 34;
			this.lblProp_SNL.Text = "Serial No. - L";
			// 
			// txtProp_SNL
			// 
			this.txtProp_SNL.Location = new System.Drawing.Point(400, 16);
			this.txtProp_SNL.MaxLength = 50;
			this.txtProp_SNL.Name = "txtProp_SNL";
			this.txtProp_SNL.Size = new System.Drawing.Size(96, 21);
			this.txtProp_SNL.TabIndex = 4;
			this.txtProp_SNL.Text = "";
			this.txtProp_SNL.TextChanged += new System.EventHandler(this.txtProp_SNL_TextChanged);
			// 
			// c1Prop_OHR
			// 
			this.c1Prop_OHR.EmptyAsNull = true;
			this.c1Prop_OHR.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Prop_OHR.Location = new System.Drawing.Point(300, 16);
			this.c1Prop_OHR.Name = "c1Prop_OHR";
			this.c1Prop_OHR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_OHR.TabIndex = 3;
			this.c1Prop_OHR.Tag = null;
			this.c1Prop_OHR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1Prop_OHR.ValueChanged += new System.EventHandler(this.c1Prop_OHR_ValueChanged);
			// 
			// lblProp_OHR
			// 
			this.lblProp_OHR.Location = new System.Drawing.Point(300, 0);
			this.lblProp_OHR.Name = "lblProp_OHR";
			this.lblProp_OHR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_OHR.TabIndex = 31;
			this.lblProp_OHR.Text = "O/H Date - R";
			// 
			// c1Prop_OHL
			// 
			this.c1Prop_OHL.EmptyAsNull = true;
			this.c1Prop_OHL.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Prop_OHL.Location = new System.Drawing.Point(200, 16);
			this.c1Prop_OHL.Name = "c1Prop_OHL";
			this.c1Prop_OHL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_OHL.TabIndex = 2;
			this.c1Prop_OHL.Tag = null;
			this.c1Prop_OHL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1Prop_OHL.ValueChanged += new System.EventHandler(this.c1Prop_OHL_ValueChanged);
			// 
			// lblProp_OHL
			// 
			this.lblProp_OHL.Location = new System.Drawing.Point(200, 0);
			this.lblProp_OHL.Name = "lblProp_OHL";
			this.lblProp_OHL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_OHL.TabIndex = 29;
			this.lblProp_OHL.Text = "O/H Date - L";
			// 
			// c1Prop_TSMOHR
			// 
			this.c1Prop_TSMOHR.EmptyAsNull = true;
			this.c1Prop_TSMOHR.Location = new System.Drawing.Point(100, 16);
			this.c1Prop_TSMOHR.Name = "c1Prop_TSMOHR";
			this.c1Prop_TSMOHR.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TSMOHR.TabIndex = 1;
			this.c1Prop_TSMOHR.Tag = null;
			this.c1Prop_TSMOHR.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TSMOHR.ValueChanged += new System.EventHandler(this.c1Prop_TSMOHR_ValueChanged);
			// 
			// lblProp_TSMOHR
			// 
			this.lblProp_TSMOHR.Location = new System.Drawing.Point(100, 0);
			this.lblProp_TSMOHR.Name = "lblProp_TSMOHR";
			this.lblProp_TSMOHR.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TSMOHR.TabIndex = 28;
			this.lblProp_TSMOHR.Text = "TSMOH - R";
			// 
			// c1Prop_TSMOHL
			// 
			this.c1Prop_TSMOHL.EmptyAsNull = true;
			this.c1Prop_TSMOHL.Location = new System.Drawing.Point(0, 16);
			this.c1Prop_TSMOHL.Name = "c1Prop_TSMOHL";
			this.c1Prop_TSMOHL.Size = new System.Drawing.Size(96, 21);
			this.c1Prop_TSMOHL.TabIndex = 0;
			this.c1Prop_TSMOHL.Tag = null;
			this.c1Prop_TSMOHL.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Prop_TSMOHL.ValueChanged += new System.EventHandler(this.c1Prop_TSMOHL_ValueChanged);
			// 
			// lblProp_TSMOHL
			// 
			this.lblProp_TSMOHL.Location = new System.Drawing.Point(0, 0);
			this.lblProp_TSMOHL.Name = "lblProp_TSMOHL";
			this.lblProp_TSMOHL.Size = new System.Drawing.Size(88, 16);
			this.lblProp_TSMOHL.TabIndex = 26;
			this.lblProp_TSMOHL.Text = "TSMOH - L";
			// 
			// panelJet
			// 
			this.panelJet.Controls.Add(this.c1Jet_TC2);
			this.panelJet.Controls.Add(this.label1);
			this.panelJet.Controls.Add(this.c1Jet_Vac);
			this.panelJet.Controls.Add(this.txtJet_Serial);
			this.panelJet.Controls.Add(this.txtJet_Model);
			this.panelJet.Controls.Add(this.chkEngineUse);
			this.panelJet.Controls.Add(this.c1Jet_HSI);
			this.panelJet.Controls.Add(this.lblJet_HSI);
			this.panelJet.Controls.Add(this.c1Jet_TCSO);
			this.panelJet.Controls.Add(this.lblJet_TCSO);
			this.panelJet.Controls.Add(this.c1Jet_TC);
			this.panelJet.Controls.Add(this.lblJet_TC);
			this.panelJet.Controls.Add(this.c1Jet_TSO);
			this.panelJet.Controls.Add(this.lblJet_TSO);
			this.panelJet.Controls.Add(this.c1Jet_TT);
			this.panelJet.Controls.Add(this.lblJet_TT);
			this.panelJet.Controls.Add(this.lblJet_Vac);
			this.panelJet.Controls.Add(this.lblJet_SN);
			this.panelJet.Controls.Add(this.lblJet_Model);
			this.panelJet.Controls.Add(this.lblEngine_Num);
			this.panelJet.Location = new System.Drawing.Point(0, 128);
			this.panelJet.Name = "panelJet";
			this.panelJet.Size = new System.Drawing.Size(600, 96);
			this.panelJet.TabIndex = 1;
			// 
			// c1Jet_Vac
			// 
			this.c1Jet_Vac.EmptyAsNull = true;
			this.c1Jet_Vac.Location = new System.Drawing.Point(200, 32);
			this.c1Jet_Vac.Name = "c1Jet_Vac";
			this.c1Jet_Vac.Size = new System.Drawing.Size(96, 21);
			this.c1Jet_Vac.TabIndex = 22;
			this.c1Jet_Vac.Tag = null;
			this.c1Jet_Vac.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Jet_Vac.ValueChanged += new System.EventHandler(this.c1Jet_Vac_ValueChanged);
			// 
			// txtJet_Serial
			// 
			this.txtJet_Serial.Location = new System.Drawing.Point(100, 32);
			this.txtJet_Serial.MaxLength = 50;
			this.txtJet_Serial.Name = "txtJet_Serial";
			this.txtJet_Serial.Size = new System.Drawing.Size(96, 21);
			this.txtJet_Serial.TabIndex = 21;
			this.txtJet_Serial.Text = "";
			this.txtJet_Serial.TextChanged += new System.EventHandler(this.txtJet_Serial_TextChanged);
			// 
			// txtJet_Model
			// 
			this.txtJet_Model.Location = new System.Drawing.Point(0, 32);
			this.txtJet_Model.MaxLength = 50;
			this.txtJet_Model.Name = "txtJet_Model";
			this.txtJet_Model.Size = new System.Drawing.Size(96, 21);
			this.txtJet_Model.TabIndex = 20;
			this.txtJet_Model.Text = "";
			this.txtJet_Model.TextChanged += new System.EventHandler(this.txtJet_Model_TextChanged);
			// 
			// chkEngineUse
			// 
			this.chkEngineUse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkEngineUse.Location = new System.Drawing.Point(300, 32);
			this.chkEngineUse.Name = "chkEngineUse";
			this.chkEngineUse.Size = new System.Drawing.Size(96, 16);
			this.chkEngineUse.TabIndex = 23;
			this.chkEngineUse.Text = "Use Engine";
			this.chkEngineUse.CheckedChanged += new System.EventHandler(this.chkEngineUse_CheckedChanged);
			// 
			// c1Jet_HSI
			// 
			this.c1Jet_HSI.EmptyAsNull = true;
			this.c1Jet_HSI.Location = new System.Drawing.Point(500, 72);
			this.c1Jet_HSI.Name = "c1Jet_HSI";
			this.c1Jet_HSI.Size = new System.Drawing.Size(96, 21);
			this.c1Jet_HSI.TabIndex = 29;
			this.c1Jet_HSI.Tag = null;
			this.c1Jet_HSI.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Jet_HSI.ValueChanged += new System.EventHandler(this.c1Jet_HSI_ValueChanged);
			// 
			// lblJet_HSI
			// 
			this.lblJet_HSI.Location = new System.Drawing.Point(500, 56);
			this.lblJet_HSI.Name = "lblJet_HSI";
			this.lblJet_HSI.Size = new System.Drawing.Size(88, 16);
			this.lblJet_HSI.TabIndex = 52;
			this.lblJet_HSI.Text = "HSI / MPI";
			// 
			// c1Jet_TCSO
			// 
			this.c1Jet_TCSO.EmptyAsNull = true;
			this.c1Jet_TCSO.Location = new System.Drawing.Point(400, 72);
			this.c1Jet_TCSO.Name = "c1Jet_TCSO";
			this.c1Jet_TCSO.Size = new System.Drawing.Size(96, 21);
			this.c1Jet_TCSO.TabIndex = 28;
			this.c1Jet_TCSO.Tag = null;
			this.c1Jet_TCSO.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Jet_TCSO.ValueChanged += new System.EventHandler(this.c1Jet_TCSO_ValueChanged);
			// 
			// lblJet_TCSO
			// 
			this.lblJet_TCSO.Location = new System.Drawing.Point(400, 56);
			this.lblJet_TCSO.Name = "lblJet_TCSO";
			this.lblJet_TCSO.Size = new System.Drawing.Size(88, 16);
			this.lblJet_TCSO.TabIndex = 50;
			this.lblJet_TCSO.Text = "TCSO";
			// 
			// c1Jet_TC
			// 
			this.c1Jet_TC.EmptyAsNull = true;
			this.c1Jet_TC.Location = new System.Drawing.Point(200, 72);
			this.c1Jet_TC.Name = "c1Jet_TC";
			this.c1Jet_TC.Size = new System.Drawing.Size(96, 21);
			this.c1Jet_TC.TabIndex = 26;
			this.c1Jet_TC.Tag = null;
			this.c1Jet_TC.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Jet_TC.ValueChanged += new System.EventHandler(this.c1Jet_TC_ValueChanged);
			// 
			// lblJet_TC
			// 
			this.lblJet_TC.Location = new System.Drawing.Point(200, 56);
			this.lblJet_TC.Name = "lblJet_TC";
			this.lblJet_TC.Size = new System.Drawing.Size(88, 16);
			this.lblJet_TC.TabIndex = 48;
			this.lblJet_TC.Text = "TC";
			// 
			// c1Jet_TSO
			// 
			this.c1Jet_TSO.EmptyAsNull = true;
			this.c1Jet_TSO.Location = new System.Drawing.Point(100, 72);
			this.c1Jet_TSO.Name = "c1Jet_TSO";
			this.c1Jet_TSO.Size = new System.Drawing.Size(96, 21);
			this.c1Jet_TSO.TabIndex = 25;
			this.c1Jet_TSO.Tag = null;
			this.c1Jet_TSO.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Jet_TSO.ValueChanged += new System.EventHandler(this.c1Jet_TSO_ValueChanged);
			// 
			// lblJet_TSO
			// 
			this.lblJet_TSO.Location = new System.Drawing.Point(100, 56);
			this.lblJet_TSO.Name = "lblJet_TSO";
			this.lblJet_TSO.Size = new System.Drawing.Size(88, 16);
			this.lblJet_TSO.TabIndex = 46;
			this.lblJet_TSO.Text = "TSO";
			// 
			// c1Jet_TT
			// 
			this.c1Jet_TT.EmptyAsNull = true;
			this.c1Jet_TT.Location = new System.Drawing.Point(0, 72);
			this.c1Jet_TT.Name = "c1Jet_TT";
			this.c1Jet_TT.Size = new System.Drawing.Size(96, 21);
			this.c1Jet_TT.TabIndex = 24;
			this.c1Jet_TT.Tag = null;
			this.c1Jet_TT.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Jet_TT.ValueChanged += new System.EventHandler(this.c1Jet_TT_ValueChanged);
			// 
			// lblJet_TT
			// 
			this.lblJet_TT.Location = new System.Drawing.Point(0, 56);
			this.lblJet_TT.Name = "lblJet_TT";
			this.lblJet_TT.Size = new System.Drawing.Size(88, 16);
			this.lblJet_TT.TabIndex = 44;
			this.lblJet_TT.Text = "TT";
			// 
			// lblJet_Vac
			// 
			this.lblJet_Vac.Location = new System.Drawing.Point(200, 16);
			this.lblJet_Vac.Name = "lblJet_Vac";
			this.lblJet_Vac.Size = new System.Drawing.Size(88, 16);
			this.lblJet_Vac.TabIndex = 42;
			this.lblJet_Vac.Text = "TT Vacuum";
			// 
			// lblJet_SN
			// 
			this.lblJet_SN.Location = new System.Drawing.Point(100, 16);
			this.lblJet_SN.Name = "lblJet_SN";
			this.lblJet_SN.Size = new System.Drawing.Size(88, 16);
			this.lblJet_SN.TabIndex = 40;
			this.lblJet_SN.Text = "Serial No.";
			// 
			// lblJet_Model
			// 
			this.lblJet_Model.Location = new System.Drawing.Point(0, 16);
			this.lblJet_Model.Name = "lblJet_Model";
			this.lblJet_Model.Size = new System.Drawing.Size(88, 16);
			this.lblJet_Model.TabIndex = 38;
			this.lblJet_Model.Text = "Model No.";
			// 
			// lblEngine_Num
			// 
			this.lblEngine_Num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEngine_Num.Location = new System.Drawing.Point(0, 0);
			this.lblEngine_Num.Name = "lblEngine_Num";
			this.lblEngine_Num.Size = new System.Drawing.Size(80, 16);
			this.lblEngine_Num.TabIndex = 0;
			this.lblEngine_Num.Text = "Engine #";
			// 
			// c1Jet_TC2
			// 
			this.c1Jet_TC2.EmptyAsNull = true;
			this.c1Jet_TC2.Location = new System.Drawing.Point(300, 72);
			this.c1Jet_TC2.Name = "c1Jet_TC2";
			this.c1Jet_TC2.Size = new System.Drawing.Size(96, 21);
			this.c1Jet_TC2.TabIndex = 27;
			this.c1Jet_TC2.Tag = null;
			this.c1Jet_TC2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Jet_TC2.ValueChanged += new System.EventHandler(this.c1Jet_TC2_ValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(300, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 54;
			this.label1.Text = "TC 2";
			// 
			// Maint_Engine
			// 
			this.Controls.Add(this.panelJet);
			this.Controls.Add(this.panelProp);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "Maint_Engine";
			this.Size = new System.Drawing.Size(608, 300);
			this.panelProp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSNR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSNL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_VacR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_VacL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TBO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TTR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TTL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_OHR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_OHL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSMOHR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Prop_TSMOHL)).EndInit();
			this.panelJet.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_Vac)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_HSI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TCSO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TSO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Jet_TC2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Events
		/// <summary>
		/// Custom accessors store subscribers in the private delegate fields, which the change
		/// handlers below invoke directly with the new value.
		/// </summary>
		public event UpdatedTextBox TSMOHL_Changed
		{
			add {TSMOHL_Updated += value;}
			remove {TSMOHL_Updated -= value;}
		}
		public event UpdatedTextBox TSMOHR_Changed
		{
			add {TSMOHR_Updated += value;}
			remove {TSMOHR_Updated -= value;}
		}
		public event UpdatedTextBox OHDateL_Changed
		{
			add {OHDateL_Updated += value;}
			remove {OHDateL_Updated -= value;}
		}
		public event UpdatedTextBox OHDateR_Changed
		{
			add {OHDateR_Updated += value;}
			remove {OHDateR_Updated -= value;}
		}
		public event UpdatedTextBox SerialL_Changed
		{
			add {SerialL_Updated += value;}
			remove {SerialL_Updated -= value;}
		}
		public event UpdatedTextBox SerialR_Changed
		{
			add {SerialR_Updated += value;}
			remove {SerialR_Updated -= value;}
		}
		public event UpdatedTextBox TTL_Changed
		{
			add {TTL_Updated += value;}
			remove {TTL_Updated -= value;}
		}
		public event UpdatedTextBox TTR_Changed
		{
			add {TTR_Updated += value;}
			remove {TTR_Updated -= value;}
		}
		public event UpdatedTextBox ModelL_Changed
		{
			add {ModelL_Updated += value;}
			remove {ModelL_Updated -= value;}
		}
		public event UpdatedTextBox ModelR_Changed
		{
			add {ModelR_Updated += value;}
			remove {ModelR_Updated -= value;}
		}
		public event UpdatedTextBox TBO_Changed
		{
			add {TBO_Updated += value;}
			remove {TBO_Updated -= value;}
		}
		public event UpdatedTextBox VacL_Changed
		{
			add {VacL_Updated += value;}
			remove {VacL_Updated -= value;}
		}
		public event UpdatedTextBox VacR_Changed
		{
			add {VacR_Updated += value;}
			remove {VacR_Updated -= value;}
		}
		public event UpdatedTextBox TSNL_Changed
		{
			add {TSNL_Updated += value;}
			remove {TSNL_Updated -= value;}
		}
		public event UpdatedTextBox TSNR_Changed
		{
			add {TSNR_Updated += value;}
			remove {TSNR_Updated -= value;}
		}
		public event UpdatedTextBox Manufacturer_Changed
		{
			add {Manufacturer_Updated += value;}
			remove {Manufacturer_Updated -= value;}
		}
		public event UpdatedTextBox TrbModel_Changed
		{
			add {TrbModel_Updated += value;}
			remove {TrbModel_Updated -= value;}
		}
		public event UpdatedTextBox TrbSerial_Changed
		{
			add {TrbSerial_Updated += value;}
			remove {TrbSerial_Updated -= value;}
		}
		public event UpdatedTextBox TrbVac_Changed
		{
			add {TrbVac_Updated += value;}
			remove {TrbVac_Updated -= value;}
		}
		/// <summary>
		/// Subscribers receive the checkbox's Checked state instead of a string.
		/// </summary>
		public event UpdatedCheckBox TrbUseEngine_Changed
		{
			add {TrbUseEngine_Updated += value;}
			remove {TrbUseEngine_Updated -= value;}
		}
		public event UpdatedTextBox TrbTT_Changed
		{
			add {TrbTT_Updated += value;}
			remove {TrbTT_Updated -= value;}
		}
		public event UpdatedTextBox TrbTSO_Changed
		{
			add {TrbTSO_Updated += value;}
			remove {TrbTSO_Updated -= value;}
		}
		public event UpdatedTextBox TrbTC_Changed
		{
			add {TrbTC_Updated += value;}
			remove {TrbTC_Updated -= value;}
		}
		public event UpdatedTextBox TrbTC2_Changed
		{
			add {TrbTC2_Updated += value;}
			remove {TrbTC2_Updated -= value;}
		}
		public event UpdatedTextBox TrbTCSO_Changed
		{
			add {TrbTCSO_Updated += value;}
			remove {TrbTCSO_Updated -= value;}
		}
		public event UpdatedTextBox TrbHSI_Changed
		{
			add {TrbHSI_Updated += value;}
			remove {TrbHSI_Updated -= value;}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Hides both panels, then shows one at the top-left according to type, so the control only
		/// ever shows one panel. A type outside the four listed cases leaves both hidden and is
		/// ignored by SetEngineType. Call this before MakeAllFieldsReadOnly, because the
		/// relabelling step rewrites ReadOnly on the right-hand fields.
		/// </summary>
		public void LoadLayout(EBisLib.Records.Customers.MaintenanceType type)
		{
			//Hide all panels first.  Then show the necessary one.
			DisableAll();
			enumType = type;
			switch (type)
			{
				case EBisLib.Records.Customers.MaintenanceType.Propellor:
				case EBisLib.Records.Customers.MaintenanceType.Left_Engine:
					panelProp.Left = 0;
					panelProp.Top = 0;
					panelProp.Enabled = true;
					panelProp.Visible = true;
					break;
				// Engine and Right_Engine share the single-engine panel and need no relabelling,
				// so SetEngineType falls to its default case for them.
				case EBisLib.Records.Customers.MaintenanceType.Engine:
				case EBisLib.Records.Customers.MaintenanceType.Right_Engine:
					panelJet.Left = 0;
					panelJet.Top = 0;
					panelJet.Enabled = true;
					panelJet.Visible = true;
					break;
			}
			SetEngineType(type);
		}

		/// <summary>
		/// Visits only the direct children of both panels, labels included, so it covers every
		/// field whichever panel is visible. A later LoadLayout overwrites the ReadOnly state of
		/// the right-hand fields through Prop_DisableSomeFields.
		/// </summary>
		public void MakeAllFieldsReadOnly()
		{
			//Lock Fields
			foreach (Control c in panelProp.Controls)
			{
				ObreRa.Controls.LockFields.MakeReadOnly(c, true);
			}
			foreach (Control c in panelJet.Controls)
			{
				ObreRa.Controls.LockFields.MakeReadOnly(c, true);
			}
		}
		#endregion

		/// <summary>
		/// Relabels the left column of the paired panel: Propellor drops the "- L" suffix and
		/// disables the right column, because only one set of values applies; Left_Engine restores
		/// the suffixes and reopens the right column. The right-hand labels are never rewritten
		/// here.
		/// </summary>
		private void SetEngineType(EBisLib.Records.Customers.MaintenanceType type)
		{
			switch (type)
			{
				case EBisLib.Records.Customers.MaintenanceType.Propellor:
					lblProp_TSMOHL.Text = "TSMOH";
					lblProp_OHL.Text = "O/H Date";
					lblProp_SNL.Text = "Serial No.";
					lblProp_TTL.Text = "TTL";
					lblProp_ModelL.Text = "Model No.";
					lblProp_VacL.Text = "TT Vac. Pump";
					lblProp_TSNL.Text = "TSN";

					Prop_DisableSomeFields(type);
					break;
				case EBisLib.Records.Customers.MaintenanceType.Left_Engine:
					//Engine 1 or 2
					lblProp_TSMOHL.Text = "TSMOH - L";
					lblProp_OHL.Text = "O/H Date - L";
					lblProp_SNL.Text = "Serial No. - L";
					lblProp_TTL.Text = "TTL - L";
					lblProp_ModelL.Text = "Model No. - L";
					lblProp_VacL.Text = "TT Vac. Pump - L";
					lblProp_TSNL.Text = "TSN - L";

					Prop_DisableSomeFields(type);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Applies one look to all seven right-hand inputs and their labels. Propellor gives gray,
		/// read-only, no tab stop and dimmed labels; Left_Engine gives white, editable, tab stop
		/// and normal labels. The TBO and manufacturer fields are shared and never touched. Other
		/// types would get white, editable fields with no tab stop, but SetEngineType only passes
		/// the two handled ones.
		/// </summary>
		private void Prop_DisableSomeFields(EBisLib.Records.Customers.MaintenanceType type)
		{
			bool enabled = false;
			bool readOnly = false;
			Color backColor = Color.White;
			switch (type)
			{
				case EBisLib.Records.Customers.MaintenanceType.Propellor:
					backColor = Color.Gray;
					enabled = false;
					readOnly = true;
					break;
				case EBisLib.Records.Customers.MaintenanceType.Left_Engine:
					backColor = Color.White;
					enabled = true;
					readOnly = false;
					break;
			}
			lblProp_TSMOHR.Enabled = enabled;
			c1Prop_TSMOHR.BackColor = backColor;
			c1Prop_TSMOHR.ReadOnly = readOnly;
			c1Prop_TSMOHR.TabStop = enabled;
			lblProp_OHR.Enabled = enabled;
			c1Prop_OHR.BackColor = backColor;
			c1Prop_OHR.ReadOnly = readOnly;
			c1Prop_OHR.TabStop = enabled;
			lblProp_SNR.Enabled = enabled;
			txtProp_SNR.BackColor = backColor;
			txtProp_SNR.ReadOnly = readOnly;
			txtProp_SNR.TabStop = enabled;
			lblProp_TTR.Enabled = enabled;
			c1Prop_TTR.BackColor = backColor;
			c1Prop_TTR.ReadOnly = readOnly;
			c1Prop_TTR.TabStop = enabled;
			lblProp_ModelR.Enabled = enabled;
			txtProp_ModelR.BackColor = backColor;
			txtProp_ModelR.ReadOnly = readOnly;
			txtProp_ModelR.TabStop = enabled;
			lblProp_VacR.Enabled = enabled;
			c1Prop_VacR.BackColor = backColor;
			c1Prop_VacR.ReadOnly = readOnly;
			c1Prop_VacR.TabStop = enabled;
			lblProp_TSNR.Enabled = enabled;
			c1Prop_TSNR.BackColor = backColor;
			c1Prop_TSNR.ReadOnly = readOnly;
			c1Prop_TSNR.TabStop = enabled;
		}

		/// <summary>
		/// Hidden and disabled panels take neither input nor tab focus, so the panel not chosen
		/// cannot be edited.
		/// </summary>
		private void DisableAll()
		{
			panelProp.Enabled = false;
			panelProp.Visible = false;
			panelJet.Enabled = false;
			panelJet.Visible = false;
		}

		/// <summary>
		/// Fills the paired panel from strings. Each numeric or date field follows one rule: an
		/// empty string blanks the field with DBNull, and anything else is handed to the C1 control
		/// to convert; if that assignment throws, the field is blanked instead of failing the whole
		/// load. Example: TBO "" gives a blank TBO field. A null argument is not equal to "", so it
		/// takes the assignment branch. Plain text boxes take their strings as given.
		/// </summary>
		public void LoadInfo(
			string TSMOH_L, 
			string TSMOH_R, 
			string OHDate_L, 
			string OHDate_R, 
			string Serial_L, 
			string Serial_R, 
			string TT_L, 
			string TT_R, 
			string Model_L, 
			string Model_R, 
			string TBO, 
			string Vac_L, 
			string Vac_R, 
			string TSN_L, 
			string TSN_R, 
			string Manufacturer)
		{
			// Set before any value is written, since each assignment below would otherwise raise a
			// change event back to the host.
			mflgLoading = true;
			//Controlled by Engine 1 and engine 2
			try
			{
				if (TSMOH_L == "")
				{
					c1Prop_TSMOHL.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_TSMOHL.Value = TSMOH_L;
				}
			}
			catch (Exception)
			{
				c1Prop_TSMOHL.Value = System.DBNull.Value;
			}

			try
			{
				if (TSMOH_R == "")
				{
					c1Prop_TSMOHR.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_TSMOHR.Value = TSMOH_R;
				}
			}
			catch (Exception)
			{
				c1Prop_TSMOHR.Value = System.DBNull.Value;
			}

			try
			{
				if (OHDate_L == "")
				{
					c1Prop_OHL.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_OHL.Value = OHDate_L;
				}
			}
			catch (Exception)
			{
				c1Prop_OHL.Value = System.DBNull.Value;
			}

			try
			{
				if (OHDate_R == "")
				{
					c1Prop_OHR.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_OHR.Value = OHDate_R;
				}
			}
			catch (Exception)
			{
				c1Prop_OHR.Value = System.DBNull.Value;
			}
			// Serial and model text boxes have no conversion step, so they are set directly
			// without a try block.
			txtProp_SNL.Text = Serial_L;
			txtProp_SNR.Text = Serial_R;

			//New for Engines
			try
			{
				if (TT_L == "")
				{
					c1Prop_TTL.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_TTL.Value = TT_L;
				}
			}
			catch (Exception)
			{
				c1Prop_TTL.Value = System.DBNull.Value;
			}

			try
			{
				if (TT_R == "")
				{
					c1Prop_TTR.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_TTR.Value = TT_R;
				}
			}
			catch (Exception)
			{
				c1Prop_TTR.Value = System.DBNull.Value;
			}
			txtProp_ModelL.Text = Model_L;
			txtProp_ModelR.Text = Model_R;

			try
			{
				if (TBO == "")
				{
					c1Prop_TBO.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_TBO.Value = TBO;
				}
			}
			catch (Exception)
			{
				c1Prop_TBO.Value = System.DBNull.Value;
			}

			try
			{
				if (Vac_L == "")
				{
					c1Prop_VacL.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_VacL.Value = Vac_L;
				}
			}
			catch (Exception)
			{
				c1Prop_VacL.Value = System.DBNull.Value;
			}

			try
			{
				if (Vac_R == "")
				{
					c1Prop_VacR.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_VacR.Value = Vac_R;
				}
			}
			catch (Exception)
			{
				c1Prop_VacR.Value = System.DBNull.Value;
			}

			try
			{
				if (TSN_L == "")
				{
					c1Prop_TSNL.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_TSNL.Value = TSN_L;
				}
			}
			catch (Exception)
			{
				c1Prop_TSNL.Value = System.DBNull.Value;
			}

			try
			{
				if (TSN_R == "")
				{
					c1Prop_TSNR.Value = System.DBNull.Value;
				}
				else
				{
					c1Prop_TSNR.Value = TSN_R;
				}
			}
			catch (Exception)
			{
				c1Prop_TSNR.Value = System.DBNull.Value;
			}

			txtProp_Man.Text = Manufacturer;
			// Cleared only after the last field, so edits from here on are reported.
			mflgLoading = false;
		}

		/// <summary>
		/// Fills the single-engine panel by the same empty-to-DBNull and throw-to-DBNull rule as
		/// the other overload. The checkbox is also set under mflgLoading, so TrbUseEngine_Changed
		/// does not fire for the loaded state.
		/// </summary>
		public void LoadInfo(
			string Trb_Model, 
			string Trb_Serial, 
			string Trb_Vac, 
			bool UseEngine, 
			string Trb_TT, 
			string Trb_TSO, 
			string Trb_TC, 
			string Trb_TC2,
			string Trb_TCSO, 
			string Trb_HSI)
		{
			mflgLoading = true;
			txtJet_Model.Text = Trb_Model;
			txtJet_Serial.Text = Trb_Serial;

			try
			{
				if (Trb_Vac == "")
				{
					c1Jet_Vac.Value = System.DBNull.Value;
				}
				else
				{
					c1Jet_Vac.Value = Trb_Vac;
				}
			}
			catch (Exception)
			{
				c1Jet_Vac.Value = System.DBNull.Value;
			}

			chkEngineUse.Checked = UseEngine;

			try
			{
				if (Trb_TT == "")
				{
					c1Jet_TT.Value = System.DBNull.Value;
				}
				else
				{
					c1Jet_TT.Value = Trb_TT;
				}
			}
			catch (Exception)
			{
				c1Jet_TT.Value = System.DBNull.Value;
			}

			try
			{
				if (Trb_TSO == "")
				{
					c1Jet_TSO.Value = System.DBNull.Value;
				}
				else
				{
					c1Jet_TSO.Value = Trb_TSO;
				}
			}
			catch (Exception)
			{
				c1Jet_TSO.Value = System.DBNull.Value;
			}

			try
			{
				if (Trb_TC == "")
				{
					c1Jet_TC.Value = System.DBNull.Value;
				}
				else
				{
					c1Jet_TC.Value = Trb_TC;
				}
			}
			catch (Exception)
			{
				c1Jet_TC.Value = System.DBNull.Value;
			}

			try
			{
				if (Trb_TC2 == "")
				{
					c1Jet_TC2.Value = System.DBNull.Value;
				}
				else
				{
					c1Jet_TC2.Value = Trb_TC2;
				}
			}
			catch (Exception)
			{
				c1Jet_TC2.Value = System.DBNull.Value;
			}

			try
			{
				if (Trb_TCSO == "")
				{
					c1Jet_TCSO.Value = System.DBNull.Value;
				}
				else
				{
					c1Jet_TCSO.Value = Trb_TCSO;
				}
			}
			catch (Exception)
			{
				c1Jet_TCSO.Value = System.DBNull.Value;
			}

			try
			{
				if (Trb_HSI == "")
				{
					c1Jet_HSI.Value = System.DBNull.Value;
				}
				else
				{
					c1Jet_HSI.Value = Trb_HSI;
				}
			}
			catch (Exception)
			{
				c1Jet_HSI.Value = System.DBNull.Value;
			}
			mflgLoading = false;
		}

		/// <summary>
		/// Puts val after a fixed prefix in the panel heading: "2" shows "Engine #2", and an empty
		/// val leaves just "Engine #".
		/// </summary>
		public void SetEngineNumber(string val)
		{
			lblEngine_Num.Text = "Engine #" + val;
		}

		#region Events Constructs

		#region Prop
		/// <summary>
		/// Forwards a user edit as the value's ToString text. The catch covers an unsubscribed
		/// event and a null Value, and it also absorbs a NullReferenceException thrown inside the
		/// host's handler. Every handler below follows this pattern for its own field and event.
		/// </summary>
		private void c1Prop_TSMOHL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TSMOHL_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_TSMOHL).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Prop_TSMOHR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TSMOHR_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_TSMOHR).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		/// <summary>
		/// Date fields report the value's ToString text, so the date format follows the current
		/// culture.
		/// </summary>
		private void c1Prop_OHL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					OHDateL_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_OHL).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Prop_OHR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					OHDateR_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_OHR).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		/// <summary>
		/// Text boxes report their Text directly, so each keystroke sends the whole current string.
		/// </summary>
		private void txtProp_SNL_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					SerialL_Updated(txtProp_SNL.Text);
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void txtProp_SNR_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					SerialR_Updated(txtProp_SNR.Text);
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Prop_TTL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TTL_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_TTL).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Prop_TTR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TTR_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_TTR).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void txtProp_ModelL_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					ModelL_Updated(txtProp_ModelL.Text);
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void txtProp_ModelR_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					ModelR_Updated(txtProp_ModelR.Text);
				}
				catch (System.NullReferenceException) {}
			}
		}

		/// <summary>
		/// TBO is a single shared field and appears in both the Propellor and Left_Engine layouts.
		/// </summary>
		private void c1Prop_TBO_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TBO_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_TBO).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Prop_VacL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					VacL_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_VacL).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Prop_VacR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					VacR_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_VacR).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Prop_TSNL_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TSNL_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_TSNL).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Prop_TSNR_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TSNR_Updated(((C1.Win.C1Input.C1TextBox)c1Prop_TSNR).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		/// <summary>
		/// The manufacturer name is reported on every keystroke, capped at 50 characters by
		/// MaxLength.
		/// </summary>
		private void txtProp_Man_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					Manufacturer_Updated(txtProp_Man.Text);
				}
				catch (System.NullReferenceException) {}
			}
		}
		#endregion

		#region Jet
		/// <summary>
		/// Jet handlers mirror the paired-panel ones but report to the Trb-prefixed events.
		/// </summary>
		private void txtJet_Model_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbModel_Updated(txtJet_Model.Text);
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void txtJet_Serial_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbSerial_Updated(txtJet_Serial.Text);
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Jet_Vac_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbVac_Updated(((C1.Win.C1Input.C1TextBox)c1Jet_Vac).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		/// <summary>
		/// Sends the bool itself; a checkbox has no null state, so the catch only covers a missing
		/// subscriber or one that throws.
		/// </summary>
		private void chkEngineUse_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbUseEngine_Updated(chkEngineUse.Checked);
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Jet_TT_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbTT_Updated(((C1.Win.C1Input.C1TextBox)c1Jet_TT).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Jet_TSO_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbTSO_Updated(((C1.Win.C1Input.C1TextBox)c1Jet_TSO).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Jet_TC_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbTC_Updated(((C1.Win.C1Input.C1TextBox)c1Jet_TC).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		/// <summary>
		/// Reports the second cycle-count input separately from TC.
		/// </summary>
		private void c1Jet_TC2_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbTC2_Updated(((C1.Win.C1Input.C1TextBox)c1Jet_TC2).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Jet_TCSO_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbTCSO_Updated(((C1.Win.C1Input.C1TextBox)c1Jet_TCSO).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}

		private void c1Jet_HSI_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				try
				{
					TrbHSI_Updated(((C1.Win.C1Input.C1TextBox)c1Jet_HSI).Value.ToString());
				}
				catch (System.NullReferenceException) {}
			}
		}
		#endregion

		#endregion

		#region Edit functions
		/// <summary>
		/// Each Edit_ method hands the focused field of this control to FormAccess. ActiveControl
		/// is null when nothing inside the control has focus.
		/// </summary>
		public void Edit_Cut()
		{
			FormAccess.Cut(this.ActiveControl);
		}

		public void Edit_Copy()
		{
			FormAccess.Copy(this.ActiveControl);
		}

		public void Edit_Paste()
		{
			FormAccess.Paste(this.ActiveControl);
		}

		public void Edit_SelectAll()
		{
			FormAccess.SelectAll(this.ActiveControl);
		}
		#endregion

	}

}
