using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1SpellChecker;
using C1.Win.C1List;
using C1.Win.C1Input;

namespace RensaTra.WO.RO
{
	public partial class RO_Info : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RO_Info));
			this.grpGeneral = new System.Windows.Forms.GroupBox();
			this.grpAccessory = new System.Windows.Forms.GroupBox();
			this.cmdClose = new System.Windows.Forms.Button();
			this.grpCylinder = new System.Windows.Forms.GroupBox();
			this.grpEngine = new System.Windows.Forms.GroupBox();
			this.grpProp = new System.Windows.Forms.GroupBox();
			this.cmdMoreInfo = new System.Windows.Forms.Button();
			this.grpGovernor = new System.Windows.Forms.GroupBox();
			this.c1DateDue = new C1.Win.C1Input.C1DateEdit();
			this.label89 = new System.Windows.Forms.Label();
			this.cmbTag = new System.Windows.Forms.ComboBox();
			this.label77 = new System.Windows.Forms.Label();
			this.lblInspectionInfo = new System.Windows.Forms.Label();
			this.c1DatePromised = new C1.Win.C1Input.C1DateEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.c1DateReceived = new C1.Win.C1Input.C1DateEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.txtWOPO = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtRemovedFrom = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.c1InspectBy = new C1.Win.C1List.C1Combo();
			this.c1ReceivedBy = new C1.Win.C1List.C1Combo();
			this.label6 = new System.Windows.Forms.Label();
			this.txtFinalApproval = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtFAA = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbROType = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtAC_Lot = new System.Windows.Forms.TextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.txtAC_RegNum = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.txtAC_Notes = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.chkAC_Overhauled = new System.Windows.Forms.CheckBox();
			this.chkAC_New = new System.Windows.Forms.CheckBox();
			this.cmbAC_StatusWork = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtAC_Serial = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtAC_Revision = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtAC_PartNumber = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtAC_Model = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtAC_Man = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtAC_Unit = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtCyl_Serial6 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtCyl_Serial5 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtCyl_Serial4 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtCyl_Serial3 = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.txtCyl_Serial2 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.c1Cyl_WarrantyDate = new C1.Win.C1Input.C1DateEdit();
			this.txtCyl_Notes = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.chkCyl_Overhauled = new System.Windows.Forms.CheckBox();
			this.chkCyl_New = new System.Windows.Forms.CheckBox();
			this.cmbCyl_StatusWork = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtCyl_Serial1 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtCyl_PartNumber = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.txtCyl_Revision = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtCyl_Model = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtCyl_Make = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.c1Eng_Warranty = new C1.Win.C1Input.C1DateEdit();
			this.label72 = new System.Windows.Forms.Label();
			this.txtEng_Revision = new System.Windows.Forms.TextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.txtEng_Serial = new System.Windows.Forms.TextBox();
			this.label74 = new System.Windows.Forms.Label();
			this.txtEng_Model = new System.Windows.Forms.TextBox();
			this.label75 = new System.Windows.Forms.Label();
			this.txtEng_Make = new System.Windows.Forms.TextBox();
			this.label76 = new System.Windows.Forms.Label();
			this.txtEng_Cyl6 = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.txtEng_Cyl5 = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.txtEng_Cyl4 = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.txtEng_Cyl3 = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.txtEng_Cyl2 = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.txtEng_Cyl1 = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.txtEng_ACSerial = new System.Windows.Forms.TextBox();
			this.txtEng_Hobbs = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.txtEng_TSO = new System.Windows.Forms.TextBox();
			this.label34 = new System.Windows.Forms.Label();
			this.txtEng_Tach = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.txtEng_TT = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.txtEng_Notes = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.txtEng_HPower = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.txtEng_RegNum = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.txtEng_ACModel = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.txtEng_ACMake = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.txtEng_ACYear = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.txtEng_CylModel = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.txtEng_CylMake = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.chkProp_Overhaul = new System.Windows.Forms.CheckBox();
			this.chkProp_New = new System.Windows.Forms.CheckBox();
			this.cmbProp_StatusWork = new System.Windows.Forms.ComboBox();
			this.label45 = new System.Windows.Forms.Label();
			this.txtProp_BladePartNum = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.txtProp_BladeModel = new System.Windows.Forms.TextBox();
			this.lblBlade4 = new System.Windows.Forms.Label();
			this.txtProp_Blade6 = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.txtProp_Blade5 = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.txtProp_Blade4 = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.txtProp_Blade3 = new System.Windows.Forms.TextBox();
			this.lblBlade3 = new System.Windows.Forms.Label();
			this.txtProp_Blade2 = new System.Windows.Forms.TextBox();
			this.lblBlade2 = new System.Windows.Forms.Label();
			this.txtProp_Blade1 = new System.Windows.Forms.TextBox();
			this.lblBlade1 = new System.Windows.Forms.Label();
			this.txtProp_ACSerial = new System.Windows.Forms.TextBox();
			this.txtProp_EngModel = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.txtProp_HubRevision = new System.Windows.Forms.TextBox();
			this.label62 = new System.Windows.Forms.Label();
			this.txtProp_HubSerial = new System.Windows.Forms.TextBox();
			this.lblHubSerial = new System.Windows.Forms.Label();
			this.txtProp_HubModel = new System.Windows.Forms.TextBox();
			this.lblHubModel = new System.Windows.Forms.Label();
			this.txtProp_Notes = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.txtProp_Make = new System.Windows.Forms.TextBox();
			this.lblPropMake = new System.Windows.Forms.Label();
			this.txtProp_RegNumber = new System.Windows.Forms.TextBox();
			this.label67 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.txtProp_ACModel = new System.Windows.Forms.TextBox();
			this.label69 = new System.Windows.Forms.Label();
			this.txtProp_ACMake = new System.Windows.Forms.TextBox();
			this.label70 = new System.Windows.Forms.Label();
			this.txtProp_ACYear = new System.Windows.Forms.TextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.chkGov_Overhauled = new System.Windows.Forms.CheckBox();
			this.chkGov_New = new System.Windows.Forms.CheckBox();
			this.cmbGov_StatusWork = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.txtGov_Part = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.txtGov_ACSerial = new System.Windows.Forms.TextBox();
			this.txtGov_Engine = new System.Windows.Forms.TextBox();
			this.label78 = new System.Windows.Forms.Label();
			this.txtGov_Revision = new System.Windows.Forms.TextBox();
			this.label79 = new System.Windows.Forms.Label();
			this.txtGov_Serial = new System.Windows.Forms.TextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.txtGov_Model = new System.Windows.Forms.TextBox();
			this.label81 = new System.Windows.Forms.Label();
			this.txtGov_Notes = new System.Windows.Forms.TextBox();
			this.label82 = new System.Windows.Forms.Label();
			this.txtGov_Make = new System.Windows.Forms.TextBox();
			this.label83 = new System.Windows.Forms.Label();
			this.txtGov_RegNum = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.txtGov_ACModel = new System.Windows.Forms.TextBox();
			this.label86 = new System.Windows.Forms.Label();
			this.txtGov_ACMake = new System.Windows.Forms.TextBox();
			this.label87 = new System.Windows.Forms.Label();
			this.txtGov_ACYear = new System.Windows.Forms.TextBox();
			this.label88 = new System.Windows.Forms.Label();
			this.cmdEngLogbook = new System.Windows.Forms.Button();
			this.grpROShippingInfo = new System.Windows.Forms.GroupBox();
			this.label64 = new System.Windows.Forms.Label();
			this.txtAttn = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.txtTrackingNumber = new System.Windows.Forms.TextBox();
			this.c1ShipMethod = new C1.Win.C1List.C1Combo();
			this.label60 = new System.Windows.Forms.Label();
			this.c1ROShipDate = new C1.Win.C1Input.C1DateEdit();
			this.label63 = new System.Windows.Forms.Label();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.txtAC_TSN = new System.Windows.Forms.TextBox();
			this.label90 = new System.Windows.Forms.Label();
			this.txtAC_TSO = new System.Windows.Forms.TextBox();
			this.label91 = new System.Windows.Forms.Label();
			this.txtAC_TBO = new System.Windows.Forms.TextBox();
			this.label92 = new System.Windows.Forms.Label();
			this.txtAC_NDI = new System.Windows.Forms.TextBox();
			this.label93 = new System.Windows.Forms.Label();
			this.grpGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1DateDue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DatePromised)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateReceived)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ReceivedBy)).BeginInit();
			this.grpAccessory.SuspendLayout();
			this.grpCylinder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Cyl_WarrantyDate)).BeginInit();
			this.grpEngine.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Eng_Warranty)).BeginInit();
			this.grpProp.SuspendLayout();
			this.grpGovernor.SuspendLayout();
			this.grpROShippingInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1ShipMethod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ROShipDate)).BeginInit();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpGeneral
			// 
			this.grpGeneral.Controls.Add(this.c1DateDue);
			this.grpGeneral.Controls.Add(this.label89);
			this.grpGeneral.Controls.Add(this.cmbTag);
			this.grpGeneral.Controls.Add(this.label77);
			this.grpGeneral.Controls.Add(this.lblInspectionInfo);
			this.grpGeneral.Controls.Add(this.c1DatePromised);
			this.grpGeneral.Controls.Add(this.label10);
			this.grpGeneral.Controls.Add(this.c1DateReceived);
			this.grpGeneral.Controls.Add(this.label9);
			this.grpGeneral.Controls.Add(this.txtWOPO);
			this.grpGeneral.Controls.Add(this.label8);
			this.grpGeneral.Controls.Add(this.txtRemovedFrom);
			this.grpGeneral.Controls.Add(this.label7);
			this.grpGeneral.Controls.Add(this.c1InspectBy);
			this.grpGeneral.Controls.Add(this.c1ReceivedBy);
			this.grpGeneral.Controls.Add(this.label6);
			this.grpGeneral.Controls.Add(this.txtFinalApproval);
			this.grpGeneral.Controls.Add(this.label4);
			this.grpGeneral.Controls.Add(this.label5);
			this.grpGeneral.Controls.Add(this.txtLocation);
			this.grpGeneral.Controls.Add(this.label3);
			this.grpGeneral.Controls.Add(this.txtFAA);
			this.grpGeneral.Controls.Add(this.label2);
			this.grpGeneral.Controls.Add(this.cmbROType);
			this.grpGeneral.Controls.Add(this.label1);
			this.grpGeneral.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpGeneral.Location = new System.Drawing.Point(8, 8);
			this.grpGeneral.Name = "grpGeneral";
			this.grpGeneral.Size = new System.Drawing.Size(588, 166);
			this.grpGeneral.TabIndex = 0;
			this.grpGeneral.TabStop = false;
			this.grpGeneral.Text = "General Information";
			// 
			// grpAccessory
			// 
			this.grpAccessory.Controls.Add(this.txtAC_NDI);
			this.grpAccessory.Controls.Add(this.label93);
			this.grpAccessory.Controls.Add(this.txtAC_TBO);
			this.grpAccessory.Controls.Add(this.label92);
			this.grpAccessory.Controls.Add(this.txtAC_TSO);
			this.grpAccessory.Controls.Add(this.label91);
			this.grpAccessory.Controls.Add(this.txtAC_TSN);
			this.grpAccessory.Controls.Add(this.label90);
			this.grpAccessory.Controls.Add(this.txtAC_Lot);
			this.grpAccessory.Controls.Add(this.label66);
			this.grpAccessory.Controls.Add(this.txtAC_RegNum);
			this.grpAccessory.Controls.Add(this.label58);
			this.grpAccessory.Controls.Add(this.txtAC_Notes);
			this.grpAccessory.Controls.Add(this.label18);
			this.grpAccessory.Controls.Add(this.chkAC_Overhauled);
			this.grpAccessory.Controls.Add(this.chkAC_New);
			this.grpAccessory.Controls.Add(this.cmbAC_StatusWork);
			this.grpAccessory.Controls.Add(this.label17);
			this.grpAccessory.Controls.Add(this.txtAC_Serial);
			this.grpAccessory.Controls.Add(this.label16);
			this.grpAccessory.Controls.Add(this.txtAC_Revision);
			this.grpAccessory.Controls.Add(this.label15);
			this.grpAccessory.Controls.Add(this.txtAC_PartNumber);
			this.grpAccessory.Controls.Add(this.label14);
			this.grpAccessory.Controls.Add(this.txtAC_Model);
			this.grpAccessory.Controls.Add(this.label13);
			this.grpAccessory.Controls.Add(this.txtAC_Man);
			this.grpAccessory.Controls.Add(this.label12);
			this.grpAccessory.Controls.Add(this.txtAC_Unit);
			this.grpAccessory.Controls.Add(this.label11);
			this.grpAccessory.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpAccessory.Location = new System.Drawing.Point(632, 278);
			this.grpAccessory.Name = "grpAccessory";
			this.grpAccessory.Size = new System.Drawing.Size(588, 264);
			this.grpAccessory.TabIndex = 1;
			this.grpAccessory.TabStop = false;
			this.grpAccessory.Text = "Accessory Information";
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(488, 0);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(100, 24);
			this.cmdClose.TabIndex = 30;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// grpCylinder
			// 
			this.grpCylinder.Controls.Add(this.txtCyl_Serial6);
			this.grpCylinder.Controls.Add(this.label31);
			this.grpCylinder.Controls.Add(this.txtCyl_Serial5);
			this.grpCylinder.Controls.Add(this.label30);
			this.grpCylinder.Controls.Add(this.txtCyl_Serial4);
			this.grpCylinder.Controls.Add(this.label29);
			this.grpCylinder.Controls.Add(this.txtCyl_Serial3);
			this.grpCylinder.Controls.Add(this.label28);
			this.grpCylinder.Controls.Add(this.txtCyl_Serial2);
			this.grpCylinder.Controls.Add(this.label27);
			this.grpCylinder.Controls.Add(this.c1Cyl_WarrantyDate);
			this.grpCylinder.Controls.Add(this.txtCyl_Notes);
			this.grpCylinder.Controls.Add(this.label19);
			this.grpCylinder.Controls.Add(this.chkCyl_Overhauled);
			this.grpCylinder.Controls.Add(this.chkCyl_New);
			this.grpCylinder.Controls.Add(this.cmbCyl_StatusWork);
			this.grpCylinder.Controls.Add(this.label20);
			this.grpCylinder.Controls.Add(this.txtCyl_Serial1);
			this.grpCylinder.Controls.Add(this.label21);
			this.grpCylinder.Controls.Add(this.txtCyl_PartNumber);
			this.grpCylinder.Controls.Add(this.label22);
			this.grpCylinder.Controls.Add(this.label23);
			this.grpCylinder.Controls.Add(this.txtCyl_Revision);
			this.grpCylinder.Controls.Add(this.label24);
			this.grpCylinder.Controls.Add(this.txtCyl_Model);
			this.grpCylinder.Controls.Add(this.label25);
			this.grpCylinder.Controls.Add(this.txtCyl_Make);
			this.grpCylinder.Controls.Add(this.label26);
			this.grpCylinder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpCylinder.Location = new System.Drawing.Point(632, 8);
			this.grpCylinder.Name = "grpCylinder";
			this.grpCylinder.Size = new System.Drawing.Size(588, 264);
			this.grpCylinder.TabIndex = 24;
			this.grpCylinder.TabStop = false;
			this.grpCylinder.Text = "Cylinder Information";
			// 
			// grpEngine
			// 
			this.grpEngine.Controls.Add(this.c1Eng_Warranty);
			this.grpEngine.Controls.Add(this.label72);
			this.grpEngine.Controls.Add(this.txtEng_Revision);
			this.grpEngine.Controls.Add(this.label73);
			this.grpEngine.Controls.Add(this.txtEng_Serial);
			this.grpEngine.Controls.Add(this.label74);
			this.grpEngine.Controls.Add(this.txtEng_Model);
			this.grpEngine.Controls.Add(this.label75);
			this.grpEngine.Controls.Add(this.txtEng_Make);
			this.grpEngine.Controls.Add(this.label76);
			this.grpEngine.Controls.Add(this.txtEng_Cyl6);
			this.grpEngine.Controls.Add(this.label54);
			this.grpEngine.Controls.Add(this.txtEng_Cyl5);
			this.grpEngine.Controls.Add(this.label32);
			this.grpEngine.Controls.Add(this.txtEng_Cyl4);
			this.grpEngine.Controls.Add(this.label50);
			this.grpEngine.Controls.Add(this.txtEng_Cyl3);
			this.grpEngine.Controls.Add(this.label51);
			this.grpEngine.Controls.Add(this.txtEng_Cyl2);
			this.grpEngine.Controls.Add(this.label52);
			this.grpEngine.Controls.Add(this.txtEng_Cyl1);
			this.grpEngine.Controls.Add(this.label53);
			this.grpEngine.Controls.Add(this.txtEng_ACSerial);
			this.grpEngine.Controls.Add(this.txtEng_Hobbs);
			this.grpEngine.Controls.Add(this.label33);
			this.grpEngine.Controls.Add(this.txtEng_TSO);
			this.grpEngine.Controls.Add(this.label34);
			this.grpEngine.Controls.Add(this.txtEng_Tach);
			this.grpEngine.Controls.Add(this.label35);
			this.grpEngine.Controls.Add(this.txtEng_TT);
			this.grpEngine.Controls.Add(this.label36);
			this.grpEngine.Controls.Add(this.txtEng_Notes);
			this.grpEngine.Controls.Add(this.label37);
			this.grpEngine.Controls.Add(this.txtEng_HPower);
			this.grpEngine.Controls.Add(this.label39);
			this.grpEngine.Controls.Add(this.txtEng_RegNum);
			this.grpEngine.Controls.Add(this.label40);
			this.grpEngine.Controls.Add(this.label41);
			this.grpEngine.Controls.Add(this.txtEng_ACModel);
			this.grpEngine.Controls.Add(this.label42);
			this.grpEngine.Controls.Add(this.txtEng_ACMake);
			this.grpEngine.Controls.Add(this.label43);
			this.grpEngine.Controls.Add(this.txtEng_ACYear);
			this.grpEngine.Controls.Add(this.label44);
			this.grpEngine.Controls.Add(this.txtEng_CylModel);
			this.grpEngine.Controls.Add(this.label56);
			this.grpEngine.Controls.Add(this.txtEng_CylMake);
			this.grpEngine.Controls.Add(this.label55);
			this.grpEngine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpEngine.Location = new System.Drawing.Point(632, 818);
			this.grpEngine.Name = "grpEngine";
			this.grpEngine.Size = new System.Drawing.Size(588, 264);
			this.grpEngine.TabIndex = 25;
			this.grpEngine.TabStop = false;
			this.grpEngine.Text = "Engine Information";
			// 
			// grpProp
			// 
			this.grpProp.Controls.Add(this.chkProp_Overhaul);
			this.grpProp.Controls.Add(this.chkProp_New);
			this.grpProp.Controls.Add(this.cmbProp_StatusWork);
			this.grpProp.Controls.Add(this.label45);
			this.grpProp.Controls.Add(this.txtProp_BladePartNum);
			this.grpProp.Controls.Add(this.label46);
			this.grpProp.Controls.Add(this.txtProp_BladeModel);
			this.grpProp.Controls.Add(this.lblBlade4);
			this.grpProp.Controls.Add(this.txtProp_Blade6);
			this.grpProp.Controls.Add(this.label48);
			this.grpProp.Controls.Add(this.txtProp_Blade5);
			this.grpProp.Controls.Add(this.label49);
			this.grpProp.Controls.Add(this.txtProp_Blade4);
			this.grpProp.Controls.Add(this.label57);
			this.grpProp.Controls.Add(this.txtProp_Blade3);
			this.grpProp.Controls.Add(this.lblBlade3);
			this.grpProp.Controls.Add(this.txtProp_Blade2);
			this.grpProp.Controls.Add(this.lblBlade2);
			this.grpProp.Controls.Add(this.txtProp_Blade1);
			this.grpProp.Controls.Add(this.lblBlade1);
			this.grpProp.Controls.Add(this.txtProp_ACSerial);
			this.grpProp.Controls.Add(this.txtProp_EngModel);
			this.grpProp.Controls.Add(this.label61);
			this.grpProp.Controls.Add(this.txtProp_HubRevision);
			this.grpProp.Controls.Add(this.label62);
			this.grpProp.Controls.Add(this.txtProp_HubSerial);
			this.grpProp.Controls.Add(this.lblHubSerial);
			this.grpProp.Controls.Add(this.txtProp_HubModel);
			this.grpProp.Controls.Add(this.lblHubModel);
			this.grpProp.Controls.Add(this.txtProp_Notes);
			this.grpProp.Controls.Add(this.label65);
			this.grpProp.Controls.Add(this.txtProp_Make);
			this.grpProp.Controls.Add(this.lblPropMake);
			this.grpProp.Controls.Add(this.txtProp_RegNumber);
			this.grpProp.Controls.Add(this.label67);
			this.grpProp.Controls.Add(this.label68);
			this.grpProp.Controls.Add(this.txtProp_ACModel);
			this.grpProp.Controls.Add(this.label69);
			this.grpProp.Controls.Add(this.txtProp_ACMake);
			this.grpProp.Controls.Add(this.label70);
			this.grpProp.Controls.Add(this.txtProp_ACYear);
			this.grpProp.Controls.Add(this.label71);
			this.grpProp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpProp.Location = new System.Drawing.Point(8, 249);
			this.grpProp.Name = "grpProp";
			this.grpProp.Size = new System.Drawing.Size(588, 264);
			this.grpProp.TabIndex = 2;
			this.grpProp.TabStop = false;
			this.grpProp.Text = "Prop Information";
			// 
			// cmdMoreInfo
			// 
			this.cmdMoreInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdMoreInfo.Location = new System.Drawing.Point(0, 0);
			this.cmdMoreInfo.Name = "cmdMoreInfo";
			this.cmdMoreInfo.Size = new System.Drawing.Size(112, 24);
			this.cmdMoreInfo.TabIndex = 27;
			this.cmdMoreInfo.Text = "More &Info";
			this.cmdMoreInfo.Click += new System.EventHandler(this.cmdMoreInfo_Click);
			// 
			// grpGovernor
			// 
			this.grpGovernor.Controls.Add(this.chkGov_Overhauled);
			this.grpGovernor.Controls.Add(this.chkGov_New);
			this.grpGovernor.Controls.Add(this.cmbGov_StatusWork);
			this.grpGovernor.Controls.Add(this.label38);
			this.grpGovernor.Controls.Add(this.txtGov_Part);
			this.grpGovernor.Controls.Add(this.label47);
			this.grpGovernor.Controls.Add(this.txtGov_ACSerial);
			this.grpGovernor.Controls.Add(this.txtGov_Engine);
			this.grpGovernor.Controls.Add(this.label78);
			this.grpGovernor.Controls.Add(this.txtGov_Revision);
			this.grpGovernor.Controls.Add(this.label79);
			this.grpGovernor.Controls.Add(this.txtGov_Serial);
			this.grpGovernor.Controls.Add(this.label80);
			this.grpGovernor.Controls.Add(this.txtGov_Model);
			this.grpGovernor.Controls.Add(this.label81);
			this.grpGovernor.Controls.Add(this.txtGov_Notes);
			this.grpGovernor.Controls.Add(this.label82);
			this.grpGovernor.Controls.Add(this.txtGov_Make);
			this.grpGovernor.Controls.Add(this.label83);
			this.grpGovernor.Controls.Add(this.txtGov_RegNum);
			this.grpGovernor.Controls.Add(this.label84);
			this.grpGovernor.Controls.Add(this.label85);
			this.grpGovernor.Controls.Add(this.txtGov_ACModel);
			this.grpGovernor.Controls.Add(this.label86);
			this.grpGovernor.Controls.Add(this.txtGov_ACMake);
			this.grpGovernor.Controls.Add(this.label87);
			this.grpGovernor.Controls.Add(this.txtGov_ACYear);
			this.grpGovernor.Controls.Add(this.label88);
			this.grpGovernor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpGovernor.Location = new System.Drawing.Point(632, 548);
			this.grpGovernor.Name = "grpGovernor";
			this.grpGovernor.Size = new System.Drawing.Size(588, 264);
			this.grpGovernor.TabIndex = 28;
			this.grpGovernor.TabStop = false;
			this.grpGovernor.Text = "Governor  Information";
			// 
			// c1DateDue
			// 
			this.c1DateDue.Calendar.DayNameLength = 1;
			this.c1DateDue.EmptyAsNull = true;
			this.c1DateDue.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateDue.Location = new System.Drawing.Point(8, 116);
			this.c1DateDue.Name = "c1DateDue";
			this.c1DateDue.Size = new System.Drawing.Size(136, 21);
			this.c1DateDue.TabIndex = 78;
			this.c1DateDue.Tag = null;
			this.c1DateDue.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1DateDue.ValueChanged += new System.EventHandler(this.c1DateDue_ValueChanged);
			// 
			// label89
			// 
			this.label89.Location = new System.Drawing.Point(8, 100);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(112, 16);
			this.label89.TabIndex = 79;
			this.label89.Text = "Date Due";
			// 
			// cmbTag
			// 
			this.cmbTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTag.Items.AddRange(new object[] {
														"",
														"AR",
														"SV",
														"OH",
														"NS",
														"NW"});
			this.cmbTag.Location = new System.Drawing.Point(152, 116);
			this.cmbTag.Name = "cmbTag";
			this.cmbTag.Size = new System.Drawing.Size(136, 21);
			this.cmbTag.TabIndex = 9;
			this.cmbTag.SelectedValueChanged += new System.EventHandler(this.cmbTag_SelectedValueChanged);
			this.cmbTag.TextChanged += new System.EventHandler(this.cmbTag_TextChanged);
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(152, 100);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(124, 16);
			this.label77.TabIndex = 77;
			this.label77.Text = "Tag";
			// 
			// lblInspectionInfo
			// 
			this.lblInspectionInfo.Location = new System.Drawing.Point(296, 143);
			this.lblInspectionInfo.Name = "lblInspectionInfo";
			this.lblInspectionInfo.Size = new System.Drawing.Size(280, 21);
			this.lblInspectionInfo.TabIndex = 75;
			this.lblInspectionInfo.Text = "lblInspectionInfo";
			// 
			// c1DatePromised
			// 
			this.c1DatePromised.Calendar.DayNameLength = 1;
			this.c1DatePromised.EmptyAsNull = true;
			this.c1DatePromised.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DatePromised.Location = new System.Drawing.Point(440, 76);
			this.c1DatePromised.Name = "c1DatePromised";
			this.c1DatePromised.Size = new System.Drawing.Size(136, 21);
			this.c1DatePromised.TabIndex = 7;
			this.c1DatePromised.Tag = null;
			this.c1DatePromised.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1DatePromised.ValueChanged += new System.EventHandler(this.c1DatePromised_ValueChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(440, 60);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(112, 16);
			this.label10.TabIndex = 74;
			this.label10.Text = "Date Promised";
			// 
			// c1DateReceived
			// 
			this.c1DateReceived.Calendar.DayNameLength = 1;
			this.c1DateReceived.EmptyAsNull = true;
			this.c1DateReceived.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateReceived.Location = new System.Drawing.Point(296, 76);
			this.c1DateReceived.Name = "c1DateReceived";
			this.c1DateReceived.Size = new System.Drawing.Size(136, 21);
			this.c1DateReceived.TabIndex = 6;
			this.c1DateReceived.Tag = null;
			this.c1DateReceived.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1DateReceived.ValueChanged += new System.EventHandler(this.c1DateReceived_ValueChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(296, 60);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(112, 16);
			this.label9.TabIndex = 72;
			this.label9.Text = "Date Received";
			// 
			// txtWOPO
			// 
			this.txtWOPO.Location = new System.Drawing.Point(440, 36);
			this.txtWOPO.MaxLength = 50;
			this.txtWOPO.Name = "txtWOPO";
			this.txtWOPO.Size = new System.Drawing.Size(136, 21);
			this.txtWOPO.TabIndex = 3;
			this.txtWOPO.TextChanged += new System.EventHandler(this.txtWOPO_TextChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(440, 20);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(124, 16);
			this.label8.TabIndex = 25;
			this.label8.Text = "W/O or P/O Number";
			// 
			// txtRemovedFrom
			// 
			this.txtRemovedFrom.Location = new System.Drawing.Point(8, 76);
			this.txtRemovedFrom.MaxLength = 50;
			this.txtRemovedFrom.Name = "txtRemovedFrom";
			this.txtRemovedFrom.Size = new System.Drawing.Size(136, 21);
			this.txtRemovedFrom.TabIndex = 4;
			this.txtRemovedFrom.TextChanged += new System.EventHandler(this.txtRemovedFrom_TextChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 60);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(124, 16);
			this.label7.TabIndex = 23;
			this.label7.Text = "Removed From";
			// 
			// c1InspectBy
			// 
			this.c1InspectBy.AddItemSeparator = ';';
			this.c1InspectBy.AllowColMove = false;
			this.c1InspectBy.AutoCompletion = true;
			this.c1InspectBy.AutoDropDown = true;
			this.c1InspectBy.Caption = "";
			this.c1InspectBy.CaptionHeight = 17;
			this.c1InspectBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1InspectBy.ColumnCaptionHeight = 17;
			this.c1InspectBy.ColumnFooterHeight = 17;
			this.c1InspectBy.ColumnHeaders = false;
			this.c1InspectBy.ContentHeight = 15;
			this.c1InspectBy.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1InspectBy.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1InspectBy.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1InspectBy.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1InspectBy.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1InspectBy.EditorHeight = 15;
			this.c1InspectBy.ExtendRightColumn = true;
			this.c1InspectBy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1InspectBy.Images.Add(((System.Drawing.Image)(resources.GetObject("c1InspectBy.Images"))));
			this.c1InspectBy.ItemHeight = 15;
			this.c1InspectBy.Location = new System.Drawing.Point(296, 116);
			this.c1InspectBy.MatchEntryTimeout = ((System.Int64)(100));
			this.c1InspectBy.MaxDropDownItems = ((System.Int16)(5));
			this.c1InspectBy.MaxLength = 32767;
			this.c1InspectBy.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1InspectBy.Name = "c1InspectBy";
			this.c1InspectBy.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1InspectBy.Size = new System.Drawing.Size(136, 21);
			this.c1InspectBy.TabIndex = 10;
			this.c1InspectBy.TextChanged += new System.EventHandler(this.c1InspectBy_TextChanged);
			this.c1InspectBy.SelectedValueChanged += new System.EventHandler(this.c1InspectBy_SelectedValueChanged);
			this.c1InspectBy.PropBag = resources.GetString("c1InspectBy.PropBag");
			// 
			// c1ReceivedBy
			// 
			this.c1ReceivedBy.AddItemSeparator = ';';
			this.c1ReceivedBy.AllowColMove = false;
			this.c1ReceivedBy.AutoCompletion = true;
			this.c1ReceivedBy.AutoDropDown = true;
			this.c1ReceivedBy.Caption = "";
			this.c1ReceivedBy.CaptionHeight = 17;
			this.c1ReceivedBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1ReceivedBy.ColumnCaptionHeight = 17;
			this.c1ReceivedBy.ColumnFooterHeight = 17;
			this.c1ReceivedBy.ColumnHeaders = false;
			this.c1ReceivedBy.ContentHeight = 15;
			this.c1ReceivedBy.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1ReceivedBy.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1ReceivedBy.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1ReceivedBy.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1ReceivedBy.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1ReceivedBy.EditorHeight = 15;
			this.c1ReceivedBy.ExtendRightColumn = true;
			this.c1ReceivedBy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1ReceivedBy.Images.Add(((System.Drawing.Image)(resources.GetObject("c1ReceivedBy.Images"))));
			this.c1ReceivedBy.ItemHeight = 15;
			this.c1ReceivedBy.Location = new System.Drawing.Point(152, 76);
			this.c1ReceivedBy.MatchEntryTimeout = ((System.Int64)(100));
			this.c1ReceivedBy.MaxDropDownItems = ((System.Int16)(5));
			this.c1ReceivedBy.MaxLength = 32767;
			this.c1ReceivedBy.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1ReceivedBy.Name = "c1ReceivedBy";
			this.c1ReceivedBy.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1ReceivedBy.Size = new System.Drawing.Size(136, 21);
			this.c1ReceivedBy.TabIndex = 5;
			this.c1ReceivedBy.TextChanged += new System.EventHandler(this.c1ReceivedBy_TextChanged);
			this.c1ReceivedBy.SelectedValueChanged += new System.EventHandler(this.c1ReceivedBy_SelectedValueChanged);
			this.c1ReceivedBy.PropBag = resources.GetString("c1ReceivedBy.PropBag");
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(152, 60);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(124, 16);
			this.label6.TabIndex = 11;
			this.label6.Text = "Received By";
			// 
			// txtFinalApproval
			// 
			this.txtFinalApproval.Location = new System.Drawing.Point(440, 116);
			this.txtFinalApproval.MaxLength = 50;
			this.txtFinalApproval.Name = "txtFinalApproval";
			this.txtFinalApproval.PasswordChar = '*';
			this.txtFinalApproval.Size = new System.Drawing.Size(136, 21);
			this.txtFinalApproval.TabIndex = 11;
			this.txtFinalApproval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFinalApproval_KeyPress);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(440, 100);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(124, 16);
			this.label4.TabIndex = 9;
			this.label4.Text = "Final Approval By";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(296, 100);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(124, 16);
			this.label5.TabIndex = 7;
			this.label5.Text = "Inspected By";
			// 
			// txtLocation
			// 
			this.txtLocation.Location = new System.Drawing.Point(296, 36);
			this.txtLocation.MaxLength = 50;
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(136, 21);
			this.txtLocation.TabIndex = 2;
			this.txtLocation.TextChanged += new System.EventHandler(this.txtLocation_TextChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(296, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(124, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "Location";
			// 
			// txtFAA
			// 
			this.txtFAA.Location = new System.Drawing.Point(152, 36);
			this.txtFAA.MaxLength = 50;
			this.txtFAA.Name = "txtFAA";
			this.txtFAA.Size = new System.Drawing.Size(136, 21);
			this.txtFAA.TabIndex = 1;
			this.txtFAA.TextChanged += new System.EventHandler(this.txtFAA_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(152, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(124, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "FAA Authorization";
			// 
			// cmbROType
			// 
			this.cmbROType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbROType.Items.AddRange(new object[] {
														   "Accessory",
														   "Component",
														   "Cylinder",
														   "Engine",
														   "Governor",
														   "Propeller"});
			this.cmbROType.Location = new System.Drawing.Point(8, 36);
			this.cmbROType.Name = "cmbROType";
			this.cmbROType.Size = new System.Drawing.Size(136, 21);
			this.cmbROType.TabIndex = 0;
			this.cmbROType.SelectedValueChanged += new System.EventHandler(this.cmbROType_SelectedValueChanged);
			this.cmbROType.TextChanged += new System.EventHandler(this.cmbROType_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(124, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Type of Repair Order";
			// 
			// txtAC_Lot
			// 
			this.txtAC_Lot.Location = new System.Drawing.Point(124, 76);
			this.txtAC_Lot.MaxLength = 50;
			this.txtAC_Lot.Name = "txtAC_Lot";
			this.txtAC_Lot.Size = new System.Drawing.Size(108, 21);
			this.txtAC_Lot.TabIndex = 6;
			this.txtAC_Lot.TextChanged += new System.EventHandler(this.txtAC_Lot_TextChanged);
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(124, 60);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(108, 16);
			this.label66.TabIndex = 25;
			this.label66.Text = "Lot No.";
			// 
			// txtAC_RegNum
			// 
			this.txtAC_RegNum.Location = new System.Drawing.Point(472, 76);
			this.txtAC_RegNum.MaxLength = 50;
			this.txtAC_RegNum.Name = "txtAC_RegNum";
			this.txtAC_RegNum.Size = new System.Drawing.Size(108, 21);
			this.txtAC_RegNum.TabIndex = 8;
			this.txtAC_RegNum.TextChanged += new System.EventHandler(this.txtAC_RegNum_TextChanged);
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(472, 60);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(108, 16);
			this.label58.TabIndex = 23;
			this.label58.Text = "Reg. Number";
			// 
			// txtAC_Notes
			// 
			this.txtAC_Notes.Location = new System.Drawing.Point(8, 159);
			this.txtAC_Notes.MaxLength = 32000;
			this.txtAC_Notes.Multiline = true;
			this.txtAC_Notes.Name = "txtAC_Notes";
			this.txtAC_Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtAC_Notes.Size = new System.Drawing.Size(344, 97);
			this.txtAC_Notes.TabIndex = 13;
			this.txtAC_Notes.TextChanged += new System.EventHandler(this.txtAC_Notes_TextChanged);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(8, 140);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(108, 16);
			this.label18.TabIndex = 21;
			this.label18.Text = "Notes";
			// 
			// chkAC_Overhauled
			// 
			this.chkAC_Overhauled.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAC_Overhauled.Location = new System.Drawing.Point(420, 159);
			this.chkAC_Overhauled.Name = "chkAC_Overhauled";
			this.chkAC_Overhauled.Size = new System.Drawing.Size(116, 20);
			this.chkAC_Overhauled.TabIndex = 15;
			this.chkAC_Overhauled.Text = "Newly Overhauled";
			this.chkAC_Overhauled.CheckedChanged += new System.EventHandler(this.chkAC_Overhauled_CheckedChanged);
			// 
			// chkAC_New
			// 
			this.chkAC_New.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkAC_New.Location = new System.Drawing.Point(364, 159);
			this.chkAC_New.Name = "chkAC_New";
			this.chkAC_New.Size = new System.Drawing.Size(48, 20);
			this.chkAC_New.TabIndex = 14;
			this.chkAC_New.Text = "New";
			this.chkAC_New.CheckedChanged += new System.EventHandler(this.chkAC_New_CheckedChanged);
			// 
			// cmbAC_StatusWork
			// 
			this.cmbAC_StatusWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAC_StatusWork.Items.AddRange(new object[] {
																  "ALTERED",
																  "INSPECTED",
																  "MODIFIED",
																  "NEW",
																  "OVERHAULED",
																  "PROTOTYPE",
																  "REBUILT",
																  "REPAIRED",
																  "TESTED"});
			this.cmbAC_StatusWork.Location = new System.Drawing.Point(240, 76);
			this.cmbAC_StatusWork.Name = "cmbAC_StatusWork";
			this.cmbAC_StatusWork.Size = new System.Drawing.Size(224, 21);
			this.cmbAC_StatusWork.TabIndex = 7;
			this.cmbAC_StatusWork.SelectedValueChanged += new System.EventHandler(this.cmbAC_StatusWork_SelectedValueChanged);
			this.cmbAC_StatusWork.TextChanged += new System.EventHandler(this.cmbAC_StatusWork_TextChanged);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(243, 60);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(117, 16);
			this.label17.TabIndex = 17;
			this.label17.Text = "Status / Work";
			// 
			// txtAC_Serial
			// 
			this.txtAC_Serial.Location = new System.Drawing.Point(8, 76);
			this.txtAC_Serial.MaxLength = 50;
			this.txtAC_Serial.Name = "txtAC_Serial";
			this.txtAC_Serial.Size = new System.Drawing.Size(108, 21);
			this.txtAC_Serial.TabIndex = 5;
			this.txtAC_Serial.TextChanged += new System.EventHandler(this.txtAC_Serial_TextChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 60);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(108, 16);
			this.label16.TabIndex = 15;
			this.label16.Text = "Serial Number";
			// 
			// txtAC_Revision
			// 
			this.txtAC_Revision.Location = new System.Drawing.Point(472, 36);
			this.txtAC_Revision.MaxLength = 50;
			this.txtAC_Revision.Name = "txtAC_Revision";
			this.txtAC_Revision.Size = new System.Drawing.Size(104, 21);
			this.txtAC_Revision.TabIndex = 4;
			this.txtAC_Revision.TextChanged += new System.EventHandler(this.txtAC_Revision_TextChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(472, 20);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(108, 16);
			this.label15.TabIndex = 13;
			this.label15.Text = "Revision Number";
			// 
			// txtAC_PartNumber
			// 
			this.txtAC_PartNumber.Location = new System.Drawing.Point(356, 36);
			this.txtAC_PartNumber.MaxLength = 50;
			this.txtAC_PartNumber.Name = "txtAC_PartNumber";
			this.txtAC_PartNumber.Size = new System.Drawing.Size(108, 21);
			this.txtAC_PartNumber.TabIndex = 3;
			this.txtAC_PartNumber.TextChanged += new System.EventHandler(this.txtAC_PartNumber_TextChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(356, 20);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(108, 16);
			this.label14.TabIndex = 11;
			this.label14.Text = "Part Number";
			// 
			// txtAC_Model
			// 
			this.txtAC_Model.Location = new System.Drawing.Point(240, 36);
			this.txtAC_Model.MaxLength = 50;
			this.txtAC_Model.Name = "txtAC_Model";
			this.txtAC_Model.Size = new System.Drawing.Size(108, 21);
			this.txtAC_Model.TabIndex = 2;
			this.txtAC_Model.TextChanged += new System.EventHandler(this.txtAC_Model_TextChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(240, 20);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(108, 16);
			this.label13.TabIndex = 9;
			this.label13.Text = "Model / Type";
			// 
			// txtAC_Man
			// 
			this.txtAC_Man.Location = new System.Drawing.Point(124, 36);
			this.txtAC_Man.MaxLength = 50;
			this.txtAC_Man.Name = "txtAC_Man";
			this.txtAC_Man.Size = new System.Drawing.Size(108, 21);
			this.txtAC_Man.TabIndex = 1;
			this.txtAC_Man.TextChanged += new System.EventHandler(this.txtAC_Man_TextChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(124, 20);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(108, 16);
			this.label12.TabIndex = 7;
			this.label12.Text = "Manufacturer";
			// 
			// txtAC_Unit
			// 
			this.txtAC_Unit.Location = new System.Drawing.Point(8, 36);
			this.txtAC_Unit.MaxLength = 50;
			this.txtAC_Unit.Name = "txtAC_Unit";
			this.txtAC_Unit.Size = new System.Drawing.Size(108, 21);
			this.txtAC_Unit.TabIndex = 0;
			this.txtAC_Unit.TextChanged += new System.EventHandler(this.txtAC_Unit_TextChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 20);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(108, 16);
			this.label11.TabIndex = 5;
			this.label11.Text = "Unit Name";
			// 
			// txtCyl_Serial6
			// 
			this.txtCyl_Serial6.Location = new System.Drawing.Point(240, 116);
			this.txtCyl_Serial6.MaxLength = 50;
			this.txtCyl_Serial6.Name = "txtCyl_Serial6";
			this.txtCyl_Serial6.Size = new System.Drawing.Size(108, 21);
			this.txtCyl_Serial6.TabIndex = 10;
			this.txtCyl_Serial6.TextChanged += new System.EventHandler(this.txtCyl_Serial6_TextChanged);
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(240, 100);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(108, 16);
			this.label31.TabIndex = 81;
			this.label31.Text = "Cylinder 6 Serial No.";
			// 
			// txtCyl_Serial5
			// 
			this.txtCyl_Serial5.Location = new System.Drawing.Point(472, 76);
			this.txtCyl_Serial5.MaxLength = 50;
			this.txtCyl_Serial5.Name = "txtCyl_Serial5";
			this.txtCyl_Serial5.Size = new System.Drawing.Size(104, 21);
			this.txtCyl_Serial5.TabIndex = 9;
			this.txtCyl_Serial5.TextChanged += new System.EventHandler(this.txtCyl_Serial5_TextChanged);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(472, 60);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(108, 16);
			this.label30.TabIndex = 79;
			this.label30.Text = "Cylinder 5 Serial No.";
			// 
			// txtCyl_Serial4
			// 
			this.txtCyl_Serial4.Location = new System.Drawing.Point(356, 76);
			this.txtCyl_Serial4.MaxLength = 50;
			this.txtCyl_Serial4.Name = "txtCyl_Serial4";
			this.txtCyl_Serial4.Size = new System.Drawing.Size(108, 21);
			this.txtCyl_Serial4.TabIndex = 8;
			this.txtCyl_Serial4.TextChanged += new System.EventHandler(this.txtCyl_Serial4_TextChanged);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(356, 60);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(108, 16);
			this.label29.TabIndex = 77;
			this.label29.Text = "Cylinder 4 Serial No.";
			// 
			// txtCyl_Serial3
			// 
			this.txtCyl_Serial3.Location = new System.Drawing.Point(240, 76);
			this.txtCyl_Serial3.MaxLength = 50;
			this.txtCyl_Serial3.Name = "txtCyl_Serial3";
			this.txtCyl_Serial3.Size = new System.Drawing.Size(108, 21);
			this.txtCyl_Serial3.TabIndex = 7;
			this.txtCyl_Serial3.TextChanged += new System.EventHandler(this.txtCyl_Serial3_TextChanged);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(240, 60);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(108, 16);
			this.label28.TabIndex = 75;
			this.label28.Text = "Cylinder 3 Serial No.";
			// 
			// txtCyl_Serial2
			// 
			this.txtCyl_Serial2.Location = new System.Drawing.Point(124, 76);
			this.txtCyl_Serial2.MaxLength = 50;
			this.txtCyl_Serial2.Name = "txtCyl_Serial2";
			this.txtCyl_Serial2.Size = new System.Drawing.Size(108, 21);
			this.txtCyl_Serial2.TabIndex = 6;
			this.txtCyl_Serial2.TextChanged += new System.EventHandler(this.txtCyl_Serial2_TextChanged);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(124, 60);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(108, 16);
			this.label27.TabIndex = 73;
			this.label27.Text = "Cylinder 2 Serial No.";
			// 
			// c1Cyl_WarrantyDate
			// 
			this.c1Cyl_WarrantyDate.Calendar.DayNameLength = 1;
			this.c1Cyl_WarrantyDate.EmptyAsNull = true;
			this.c1Cyl_WarrantyDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Cyl_WarrantyDate.Location = new System.Drawing.Point(356, 36);
			this.c1Cyl_WarrantyDate.Name = "c1Cyl_WarrantyDate";
			this.c1Cyl_WarrantyDate.Size = new System.Drawing.Size(108, 21);
			this.c1Cyl_WarrantyDate.TabIndex = 3;
			this.c1Cyl_WarrantyDate.Tag = null;
			this.c1Cyl_WarrantyDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Cyl_WarrantyDate.ValueChanged += new System.EventHandler(this.c1Cyl_WarrantyDate_ValueChanged);
			// 
			// txtCyl_Notes
			// 
			this.txtCyl_Notes.Location = new System.Drawing.Point(8, 116);
			this.txtCyl_Notes.MaxLength = 32000;
			this.txtCyl_Notes.Multiline = true;
			this.txtCyl_Notes.Name = "txtCyl_Notes";
			this.txtCyl_Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCyl_Notes.Size = new System.Drawing.Size(224, 140);
			this.txtCyl_Notes.TabIndex = 14;
			this.txtCyl_Notes.TextChanged += new System.EventHandler(this.txtCyl_Notes_TextChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 100);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(108, 16);
			this.label19.TabIndex = 21;
			this.label19.Text = "Notes";
			// 
			// chkCyl_Overhauled
			// 
			this.chkCyl_Overhauled.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCyl_Overhauled.Location = new System.Drawing.Point(240, 164);
			this.chkCyl_Overhauled.Name = "chkCyl_Overhauled";
			this.chkCyl_Overhauled.Size = new System.Drawing.Size(116, 20);
			this.chkCyl_Overhauled.TabIndex = 13;
			this.chkCyl_Overhauled.Text = "Newly Overhauled";
			this.chkCyl_Overhauled.CheckedChanged += new System.EventHandler(this.chkCyl_Overhauled_CheckedChanged);
			// 
			// chkCyl_New
			// 
			this.chkCyl_New.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkCyl_New.Location = new System.Drawing.Point(240, 144);
			this.chkCyl_New.Name = "chkCyl_New";
			this.chkCyl_New.Size = new System.Drawing.Size(112, 20);
			this.chkCyl_New.TabIndex = 12;
			this.chkCyl_New.Text = "New";
			this.chkCyl_New.CheckedChanged += new System.EventHandler(this.chkCyl_New_CheckedChanged);
			// 
			// cmbCyl_StatusWork
			// 
			this.cmbCyl_StatusWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCyl_StatusWork.Items.AddRange(new object[] {
																   "ALTERED",
																   "INSPECTED",
																   "MODIFIED",
																   "NEW",
																   "OVERHAULED",
																   "PROTOTYPE",
																   "REBUILT",
																   "REPAIRED",
																   "TESTED"});
			this.cmbCyl_StatusWork.Location = new System.Drawing.Point(356, 116);
			this.cmbCyl_StatusWork.Name = "cmbCyl_StatusWork";
			this.cmbCyl_StatusWork.Size = new System.Drawing.Size(224, 21);
			this.cmbCyl_StatusWork.TabIndex = 11;
			this.cmbCyl_StatusWork.SelectedValueChanged += new System.EventHandler(this.cmbCyl_StatusWork_SelectedValueChanged);
			this.cmbCyl_StatusWork.TextChanged += new System.EventHandler(this.cmbCyl_StatusWork_TextChanged);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(356, 100);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(124, 16);
			this.label20.TabIndex = 17;
			this.label20.Text = "Status / Work";
			// 
			// txtCyl_Serial1
			// 
			this.txtCyl_Serial1.Location = new System.Drawing.Point(8, 76);
			this.txtCyl_Serial1.MaxLength = 50;
			this.txtCyl_Serial1.Name = "txtCyl_Serial1";
			this.txtCyl_Serial1.Size = new System.Drawing.Size(108, 21);
			this.txtCyl_Serial1.TabIndex = 5;
			this.txtCyl_Serial1.TextChanged += new System.EventHandler(this.txtCyl_Serial1_TextChanged);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 60);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(108, 16);
			this.label21.TabIndex = 15;
			this.label21.Text = "Cylinder 1 Serial No.";
			// 
			// txtCyl_PartNumber
			// 
			this.txtCyl_PartNumber.Location = new System.Drawing.Point(472, 36);
			this.txtCyl_PartNumber.MaxLength = 50;
			this.txtCyl_PartNumber.Name = "txtCyl_PartNumber";
			this.txtCyl_PartNumber.Size = new System.Drawing.Size(104, 21);
			this.txtCyl_PartNumber.TabIndex = 4;
			this.txtCyl_PartNumber.TextChanged += new System.EventHandler(this.txtCyl_PartNumber_TextChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(472, 20);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(108, 16);
			this.label22.TabIndex = 13;
			this.label22.Text = "Part Number";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(356, 20);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(108, 16);
			this.label23.TabIndex = 11;
			this.label23.Text = "Warranty Date";
			// 
			// txtCyl_Revision
			// 
			this.txtCyl_Revision.Location = new System.Drawing.Point(240, 36);
			this.txtCyl_Revision.MaxLength = 50;
			this.txtCyl_Revision.Name = "txtCyl_Revision";
			this.txtCyl_Revision.Size = new System.Drawing.Size(108, 21);
			this.txtCyl_Revision.TabIndex = 2;
			this.txtCyl_Revision.TextChanged += new System.EventHandler(this.txtCyl_Revision_TextChanged);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(240, 20);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(108, 16);
			this.label24.TabIndex = 9;
			this.label24.Text = "Revision No.";
			// 
			// txtCyl_Model
			// 
			this.txtCyl_Model.Location = new System.Drawing.Point(124, 36);
			this.txtCyl_Model.MaxLength = 50;
			this.txtCyl_Model.Name = "txtCyl_Model";
			this.txtCyl_Model.Size = new System.Drawing.Size(108, 21);
			this.txtCyl_Model.TabIndex = 1;
			this.txtCyl_Model.TextChanged += new System.EventHandler(this.txtCyl_Model_TextChanged);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(124, 20);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(108, 16);
			this.label25.TabIndex = 7;
			this.label25.Text = "Model";
			// 
			// txtCyl_Make
			// 
			this.txtCyl_Make.Location = new System.Drawing.Point(8, 36);
			this.txtCyl_Make.MaxLength = 50;
			this.txtCyl_Make.Name = "txtCyl_Make";
			this.txtCyl_Make.Size = new System.Drawing.Size(108, 21);
			this.txtCyl_Make.TabIndex = 0;
			this.txtCyl_Make.TextChanged += new System.EventHandler(this.txtCyl_Make_TextChanged);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 20);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(108, 16);
			this.label26.TabIndex = 5;
			this.label26.Text = "Make";
			// 
			// c1Eng_Warranty
			// 
			this.c1Eng_Warranty.Calendar.DayNameLength = 1;
			this.c1Eng_Warranty.EmptyAsNull = true;
			this.c1Eng_Warranty.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Eng_Warranty.Location = new System.Drawing.Point(472, 116);
			this.c1Eng_Warranty.Name = "c1Eng_Warranty";
			this.c1Eng_Warranty.Size = new System.Drawing.Size(104, 21);
			this.c1Eng_Warranty.TabIndex = 14;
			this.c1Eng_Warranty.Tag = null;
			this.c1Eng_Warranty.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Eng_Warranty.ValueChanged += new System.EventHandler(this.c1Eng_Warranty_ValueChanged);
			// 
			// label72
			// 
			this.label72.Location = new System.Drawing.Point(472, 100);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(108, 16);
			this.label72.TabIndex = 113;
			this.label72.Text = "Warranty Date";
			// 
			// txtEng_Revision
			// 
			this.txtEng_Revision.Location = new System.Drawing.Point(356, 116);
			this.txtEng_Revision.MaxLength = 50;
			this.txtEng_Revision.Name = "txtEng_Revision";
			this.txtEng_Revision.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Revision.TabIndex = 13;
			this.txtEng_Revision.TextChanged += new System.EventHandler(this.txtEng_Revision_TextChanged);
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(356, 100);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(108, 16);
			this.label73.TabIndex = 111;
			this.label73.Text = "Revision No.";
			// 
			// txtEng_Serial
			// 
			this.txtEng_Serial.Location = new System.Drawing.Point(240, 116);
			this.txtEng_Serial.MaxLength = 50;
			this.txtEng_Serial.Name = "txtEng_Serial";
			this.txtEng_Serial.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Serial.TabIndex = 12;
			this.txtEng_Serial.TextChanged += new System.EventHandler(this.txtEng_Serial_TextChanged);
			// 
			// label74
			// 
			this.label74.Location = new System.Drawing.Point(240, 100);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(108, 16);
			this.label74.TabIndex = 109;
			this.label74.Text = "Serial No.";
			// 
			// txtEng_Model
			// 
			this.txtEng_Model.Location = new System.Drawing.Point(124, 116);
			this.txtEng_Model.MaxLength = 50;
			this.txtEng_Model.Name = "txtEng_Model";
			this.txtEng_Model.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Model.TabIndex = 11;
			this.txtEng_Model.TextChanged += new System.EventHandler(this.txtEng_Model_TextChanged);
			// 
			// label75
			// 
			this.label75.Location = new System.Drawing.Point(124, 100);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(108, 16);
			this.label75.TabIndex = 107;
			this.label75.Text = "Model";
			// 
			// txtEng_Make
			// 
			this.txtEng_Make.Location = new System.Drawing.Point(8, 116);
			this.txtEng_Make.MaxLength = 50;
			this.txtEng_Make.Name = "txtEng_Make";
			this.txtEng_Make.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Make.TabIndex = 10;
			this.txtEng_Make.TextChanged += new System.EventHandler(this.txtEng_Make_TextChanged);
			// 
			// label76
			// 
			this.label76.Location = new System.Drawing.Point(8, 100);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(108, 16);
			this.label76.TabIndex = 105;
			this.label76.Text = "Make";
			// 
			// txtEng_Cyl6
			// 
			this.txtEng_Cyl6.Location = new System.Drawing.Point(472, 196);
			this.txtEng_Cyl6.MaxLength = 50;
			this.txtEng_Cyl6.Name = "txtEng_Cyl6";
			this.txtEng_Cyl6.Size = new System.Drawing.Size(104, 21);
			this.txtEng_Cyl6.TabIndex = 22;
			this.txtEng_Cyl6.TextChanged += new System.EventHandler(this.txtEng_Cyl6_TextChanged);
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(472, 180);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(108, 16);
			this.label54.TabIndex = 103;
			this.label54.Text = "Cylinder 6 Serial No.";
			// 
			// txtEng_Cyl5
			// 
			this.txtEng_Cyl5.Location = new System.Drawing.Point(356, 196);
			this.txtEng_Cyl5.MaxLength = 50;
			this.txtEng_Cyl5.Name = "txtEng_Cyl5";
			this.txtEng_Cyl5.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Cyl5.TabIndex = 21;
			this.txtEng_Cyl5.TextChanged += new System.EventHandler(this.txtEng_Cyl5_TextChanged);
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(356, 180);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(108, 16);
			this.label32.TabIndex = 101;
			this.label32.Text = "Cylinder 5 Serial No.";
			// 
			// txtEng_Cyl4
			// 
			this.txtEng_Cyl4.Location = new System.Drawing.Point(240, 196);
			this.txtEng_Cyl4.MaxLength = 50;
			this.txtEng_Cyl4.Name = "txtEng_Cyl4";
			this.txtEng_Cyl4.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Cyl4.TabIndex = 20;
			this.txtEng_Cyl4.TextChanged += new System.EventHandler(this.txtEng_Cyl4_TextChanged);
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(240, 180);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(108, 16);
			this.label50.TabIndex = 99;
			this.label50.Text = "Cylinder 4 Serial No.";
			// 
			// txtEng_Cyl3
			// 
			this.txtEng_Cyl3.Location = new System.Drawing.Point(472, 156);
			this.txtEng_Cyl3.MaxLength = 50;
			this.txtEng_Cyl3.Name = "txtEng_Cyl3";
			this.txtEng_Cyl3.Size = new System.Drawing.Size(104, 21);
			this.txtEng_Cyl3.TabIndex = 19;
			this.txtEng_Cyl3.TextChanged += new System.EventHandler(this.txtEng_Cyl3_TextChanged);
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(472, 140);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(108, 16);
			this.label51.TabIndex = 97;
			this.label51.Text = "Cylinder 3 Serial No.";
			// 
			// txtEng_Cyl2
			// 
			this.txtEng_Cyl2.Location = new System.Drawing.Point(356, 156);
			this.txtEng_Cyl2.MaxLength = 50;
			this.txtEng_Cyl2.Name = "txtEng_Cyl2";
			this.txtEng_Cyl2.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Cyl2.TabIndex = 18;
			this.txtEng_Cyl2.TextChanged += new System.EventHandler(this.txtEng_Cyl2_TextChanged);
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(356, 140);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(108, 16);
			this.label52.TabIndex = 95;
			this.label52.Text = "Cylinder 2 Serial No.";
			// 
			// txtEng_Cyl1
			// 
			this.txtEng_Cyl1.Location = new System.Drawing.Point(240, 156);
			this.txtEng_Cyl1.MaxLength = 50;
			this.txtEng_Cyl1.Name = "txtEng_Cyl1";
			this.txtEng_Cyl1.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Cyl1.TabIndex = 17;
			this.txtEng_Cyl1.TextChanged += new System.EventHandler(this.txtEng_Cyl1_TextChanged);
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(240, 140);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(108, 16);
			this.label53.TabIndex = 93;
			this.label53.Text = "Cylinder 1 Serial No.";
			// 
			// txtEng_ACSerial
			// 
			this.txtEng_ACSerial.Location = new System.Drawing.Point(356, 36);
			this.txtEng_ACSerial.MaxLength = 50;
			this.txtEng_ACSerial.Name = "txtEng_ACSerial";
			this.txtEng_ACSerial.Size = new System.Drawing.Size(108, 21);
			this.txtEng_ACSerial.TabIndex = 3;
			this.txtEng_ACSerial.TextChanged += new System.EventHandler(this.txtEng_ACSerial_TextChanged);
			// 
			// txtEng_Hobbs
			// 
			this.txtEng_Hobbs.Location = new System.Drawing.Point(472, 76);
			this.txtEng_Hobbs.MaxLength = 50;
			this.txtEng_Hobbs.Name = "txtEng_Hobbs";
			this.txtEng_Hobbs.Size = new System.Drawing.Size(104, 21);
			this.txtEng_Hobbs.TabIndex = 9;
			this.txtEng_Hobbs.TextChanged += new System.EventHandler(this.txtEng_Hobbs_TextChanged);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(472, 60);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(108, 16);
			this.label33.TabIndex = 79;
			this.label33.Text = "Hobbs";
			// 
			// txtEng_TSO
			// 
			this.txtEng_TSO.Location = new System.Drawing.Point(356, 76);
			this.txtEng_TSO.MaxLength = 50;
			this.txtEng_TSO.Name = "txtEng_TSO";
			this.txtEng_TSO.Size = new System.Drawing.Size(108, 21);
			this.txtEng_TSO.TabIndex = 8;
			this.txtEng_TSO.TextChanged += new System.EventHandler(this.txtEng_TSO_TextChanged);
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(356, 60);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(108, 16);
			this.label34.TabIndex = 77;
			this.label34.Text = "TSO";
			// 
			// txtEng_Tach
			// 
			this.txtEng_Tach.Location = new System.Drawing.Point(240, 76);
			this.txtEng_Tach.MaxLength = 50;
			this.txtEng_Tach.Name = "txtEng_Tach";
			this.txtEng_Tach.Size = new System.Drawing.Size(108, 21);
			this.txtEng_Tach.TabIndex = 7;
			this.txtEng_Tach.TextChanged += new System.EventHandler(this.txtEng_Tach_TextChanged);
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(240, 60);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(108, 16);
			this.label35.TabIndex = 75;
			this.label35.Text = "Tach";
			// 
			// txtEng_TT
			// 
			this.txtEng_TT.Location = new System.Drawing.Point(124, 76);
			this.txtEng_TT.MaxLength = 50;
			this.txtEng_TT.Name = "txtEng_TT";
			this.txtEng_TT.Size = new System.Drawing.Size(108, 21);
			this.txtEng_TT.TabIndex = 6;
			this.txtEng_TT.TextChanged += new System.EventHandler(this.txtEng_TT_TextChanged);
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(124, 60);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(108, 16);
			this.label36.TabIndex = 73;
			this.label36.Text = "TT";
			// 
			// txtEng_Notes
			// 
			this.txtEng_Notes.Location = new System.Drawing.Point(8, 196);
			this.txtEng_Notes.MaxLength = 32000;
			this.txtEng_Notes.Multiline = true;
			this.txtEng_Notes.Name = "txtEng_Notes";
			this.txtEng_Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtEng_Notes.Size = new System.Drawing.Size(228, 60);
			this.txtEng_Notes.TabIndex = 23;
			this.txtEng_Notes.TextChanged += new System.EventHandler(this.txtEng_Notes_TextChanged);
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(8, 180);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(108, 16);
			this.label37.TabIndex = 21;
			this.label37.Text = "Notes";
			// 
			// txtEng_HPower
			// 
			this.txtEng_HPower.Location = new System.Drawing.Point(8, 76);
			this.txtEng_HPower.MaxLength = 50;
			this.txtEng_HPower.Name = "txtEng_HPower";
			this.txtEng_HPower.Size = new System.Drawing.Size(108, 21);
			this.txtEng_HPower.TabIndex = 5;
			this.txtEng_HPower.TextChanged += new System.EventHandler(this.txtEng_HPower_TextChanged);
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(8, 60);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(108, 16);
			this.label39.TabIndex = 15;
			this.label39.Text = "Horsepower";
			// 
			// txtEng_RegNum
			// 
			this.txtEng_RegNum.Location = new System.Drawing.Point(472, 36);
			this.txtEng_RegNum.MaxLength = 50;
			this.txtEng_RegNum.Name = "txtEng_RegNum";
			this.txtEng_RegNum.Size = new System.Drawing.Size(104, 21);
			this.txtEng_RegNum.TabIndex = 4;
			this.txtEng_RegNum.TextChanged += new System.EventHandler(this.txtEng_RegNum_TextChanged);
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(472, 20);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(108, 16);
			this.label40.TabIndex = 13;
			this.label40.Text = "Reg. Number";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(356, 20);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(108, 16);
			this.label41.TabIndex = 11;
			this.label41.Text = "A/C Serial No.";
			// 
			// txtEng_ACModel
			// 
			this.txtEng_ACModel.Location = new System.Drawing.Point(240, 36);
			this.txtEng_ACModel.MaxLength = 50;
			this.txtEng_ACModel.Name = "txtEng_ACModel";
			this.txtEng_ACModel.Size = new System.Drawing.Size(108, 21);
			this.txtEng_ACModel.TabIndex = 2;
			this.txtEng_ACModel.TextChanged += new System.EventHandler(this.txtEng_ACModel_TextChanged);
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(240, 20);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(108, 16);
			this.label42.TabIndex = 9;
			this.label42.Text = "A/C Model";
			// 
			// txtEng_ACMake
			// 
			this.txtEng_ACMake.Location = new System.Drawing.Point(124, 36);
			this.txtEng_ACMake.MaxLength = 50;
			this.txtEng_ACMake.Name = "txtEng_ACMake";
			this.txtEng_ACMake.Size = new System.Drawing.Size(108, 21);
			this.txtEng_ACMake.TabIndex = 1;
			this.txtEng_ACMake.TextChanged += new System.EventHandler(this.txtEng_ACMake_TextChanged);
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(124, 20);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(108, 16);
			this.label43.TabIndex = 7;
			this.label43.Text = "A/C Make";
			// 
			// txtEng_ACYear
			// 
			this.txtEng_ACYear.Location = new System.Drawing.Point(8, 36);
			this.txtEng_ACYear.MaxLength = 50;
			this.txtEng_ACYear.Name = "txtEng_ACYear";
			this.txtEng_ACYear.Size = new System.Drawing.Size(108, 21);
			this.txtEng_ACYear.TabIndex = 0;
			this.txtEng_ACYear.TextChanged += new System.EventHandler(this.txtEng_ACYear_TextChanged);
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(8, 20);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(108, 16);
			this.label44.TabIndex = 5;
			this.label44.Text = "A/C Year";
			// 
			// txtEng_CylModel
			// 
			this.txtEng_CylModel.Location = new System.Drawing.Point(124, 156);
			this.txtEng_CylModel.MaxLength = 50;
			this.txtEng_CylModel.Name = "txtEng_CylModel";
			this.txtEng_CylModel.Size = new System.Drawing.Size(108, 21);
			this.txtEng_CylModel.TabIndex = 16;
			this.txtEng_CylModel.TextChanged += new System.EventHandler(this.txtEng_CylModel_TextChanged);
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(8, 140);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(108, 16);
			this.label56.TabIndex = 105;
			this.label56.Text = "Cylinder Make";
			// 
			// txtEng_CylMake
			// 
			this.txtEng_CylMake.Location = new System.Drawing.Point(8, 156);
			this.txtEng_CylMake.MaxLength = 50;
			this.txtEng_CylMake.Name = "txtEng_CylMake";
			this.txtEng_CylMake.Size = new System.Drawing.Size(108, 21);
			this.txtEng_CylMake.TabIndex = 15;
			this.txtEng_CylMake.TextChanged += new System.EventHandler(this.txtEng_CylMake_TextChanged);
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(124, 140);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(108, 16);
			this.label55.TabIndex = 107;
			this.label55.Text = "Cylinder Model";
			// 
			// chkProp_Overhaul
			// 
			this.chkProp_Overhaul.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkProp_Overhaul.Location = new System.Drawing.Point(244, 216);
			this.chkProp_Overhaul.Name = "chkProp_Overhaul";
			this.chkProp_Overhaul.Size = new System.Drawing.Size(116, 20);
			this.chkProp_Overhaul.TabIndex = 21;
			this.chkProp_Overhaul.Text = "Newly Overhauled";
			this.chkProp_Overhaul.CheckedChanged += new System.EventHandler(this.chkProp_Overhaul_CheckedChanged);
			// 
			// chkProp_New
			// 
			this.chkProp_New.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkProp_New.Location = new System.Drawing.Point(244, 196);
			this.chkProp_New.Name = "chkProp_New";
			this.chkProp_New.Size = new System.Drawing.Size(112, 20);
			this.chkProp_New.TabIndex = 20;
			this.chkProp_New.Text = "New";
			this.chkProp_New.CheckedChanged += new System.EventHandler(this.chkProp_New_CheckedChanged);
			// 
			// cmbProp_StatusWork
			// 
			this.cmbProp_StatusWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProp_StatusWork.Items.AddRange(new object[] {
																	"ALTERED",
																	"INSPECTED",
																	"MODIFIED",
																	"NEW",
																	"OVERHAULED",
																	"PROTOTYPE",
																	"REBUILT",
																	"REPAIRED",
																	"TESTED"});
			this.cmbProp_StatusWork.Location = new System.Drawing.Point(356, 156);
			this.cmbProp_StatusWork.Name = "cmbProp_StatusWork";
			this.cmbProp_StatusWork.Size = new System.Drawing.Size(224, 21);
			this.cmbProp_StatusWork.TabIndex = 18;
			this.cmbProp_StatusWork.SelectedValueChanged += new System.EventHandler(this.cmbProp_StatusWork_SelectedValueChanged);
			this.cmbProp_StatusWork.TextChanged += new System.EventHandler(this.cmbProp_StatusWork_TextChanged);
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(356, 140);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(124, 16);
			this.label45.TabIndex = 109;
			this.label45.Text = "Status / Work";
			// 
			// txtProp_BladePartNum
			// 
			this.txtProp_BladePartNum.Location = new System.Drawing.Point(472, 116);
			this.txtProp_BladePartNum.MaxLength = 50;
			this.txtProp_BladePartNum.Name = "txtProp_BladePartNum";
			this.txtProp_BladePartNum.Size = new System.Drawing.Size(104, 21);
			this.txtProp_BladePartNum.TabIndex = 14;
			this.txtProp_BladePartNum.TextChanged += new System.EventHandler(this.txtProp_BladePartNum_TextChanged);
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(472, 100);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(108, 16);
			this.label46.TabIndex = 107;
			this.label46.Text = "Part No.";
			// 
			// txtProp_BladeModel
			// 
			this.txtProp_BladeModel.Location = new System.Drawing.Point(356, 116);
			this.txtProp_BladeModel.MaxLength = 50;
			this.txtProp_BladeModel.Name = "txtProp_BladeModel";
			this.txtProp_BladeModel.Size = new System.Drawing.Size(108, 21);
			this.txtProp_BladeModel.TabIndex = 13;
			this.txtProp_BladeModel.TextChanged += new System.EventHandler(this.txtProp_BladeModel_TextChanged);
			// 
			// lblBlade4
			// 
			this.lblBlade4.Location = new System.Drawing.Point(356, 100);
			this.lblBlade4.Name = "lblBlade4";
			this.lblBlade4.Size = new System.Drawing.Size(108, 16);
			this.lblBlade4.TabIndex = 105;
			this.lblBlade4.Text = "Blade Model No.";
			// 
			// txtProp_Blade6
			// 
			this.txtProp_Blade6.Location = new System.Drawing.Point(240, 156);
			this.txtProp_Blade6.MaxLength = 50;
			this.txtProp_Blade6.Name = "txtProp_Blade6";
			this.txtProp_Blade6.Size = new System.Drawing.Size(108, 21);
			this.txtProp_Blade6.TabIndex = 17;
			this.txtProp_Blade6.TextChanged += new System.EventHandler(this.txtProp_Blade6_TextChanged);
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(240, 140);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(108, 16);
			this.label48.TabIndex = 103;
			this.label48.Text = "Blade 6 Serial No.";
			// 
			// txtProp_Blade5
			// 
			this.txtProp_Blade5.Location = new System.Drawing.Point(124, 156);
			this.txtProp_Blade5.MaxLength = 50;
			this.txtProp_Blade5.Name = "txtProp_Blade5";
			this.txtProp_Blade5.Size = new System.Drawing.Size(108, 21);
			this.txtProp_Blade5.TabIndex = 16;
			this.txtProp_Blade5.TextChanged += new System.EventHandler(this.txtProp_Blade5_TextChanged);
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(124, 140);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(108, 16);
			this.label49.TabIndex = 101;
			this.label49.Text = "Blade 5 Serial No.";
			// 
			// txtProp_Blade4
			// 
			this.txtProp_Blade4.Location = new System.Drawing.Point(8, 156);
			this.txtProp_Blade4.MaxLength = 50;
			this.txtProp_Blade4.Name = "txtProp_Blade4";
			this.txtProp_Blade4.Size = new System.Drawing.Size(108, 21);
			this.txtProp_Blade4.TabIndex = 15;
			this.txtProp_Blade4.TextChanged += new System.EventHandler(this.txtProp_Blade4_TextChanged);
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(8, 140);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(108, 16);
			this.label57.TabIndex = 99;
			this.label57.Text = "Blade 4 Serial No.";
			// 
			// txtProp_Blade3
			// 
			this.txtProp_Blade3.Location = new System.Drawing.Point(240, 116);
			this.txtProp_Blade3.MaxLength = 50;
			this.txtProp_Blade3.Name = "txtProp_Blade3";
			this.txtProp_Blade3.Size = new System.Drawing.Size(108, 21);
			this.txtProp_Blade3.TabIndex = 12;
			this.txtProp_Blade3.TextChanged += new System.EventHandler(this.txtProp_Blade3_TextChanged);
			// 
			// lblBlade3
			// 
			this.lblBlade3.Location = new System.Drawing.Point(240, 100);
			this.lblBlade3.Name = "lblBlade3";
			this.lblBlade3.Size = new System.Drawing.Size(108, 16);
			this.lblBlade3.TabIndex = 97;
			this.lblBlade3.Text = "Blade 3 Serial No.";
			// 
			// txtProp_Blade2
			// 
			this.txtProp_Blade2.Location = new System.Drawing.Point(124, 116);
			this.txtProp_Blade2.MaxLength = 50;
			this.txtProp_Blade2.Name = "txtProp_Blade2";
			this.txtProp_Blade2.Size = new System.Drawing.Size(108, 21);
			this.txtProp_Blade2.TabIndex = 11;
			this.txtProp_Blade2.TextChanged += new System.EventHandler(this.txtProp_Blade2_TextChanged);
			// 
			// lblBlade2
			// 
			this.lblBlade2.Location = new System.Drawing.Point(124, 100);
			this.lblBlade2.Name = "lblBlade2";
			this.lblBlade2.Size = new System.Drawing.Size(108, 16);
			this.lblBlade2.TabIndex = 95;
			this.lblBlade2.Text = "Blade 2 Serial No.";
			// 
			// txtProp_Blade1
			// 
			this.txtProp_Blade1.Location = new System.Drawing.Point(8, 116);
			this.txtProp_Blade1.MaxLength = 50;
			this.txtProp_Blade1.Name = "txtProp_Blade1";
			this.txtProp_Blade1.Size = new System.Drawing.Size(108, 21);
			this.txtProp_Blade1.TabIndex = 10;
			this.txtProp_Blade1.TextChanged += new System.EventHandler(this.txtProp_Blade1_TextChanged);
			// 
			// lblBlade1
			// 
			this.lblBlade1.Location = new System.Drawing.Point(8, 100);
			this.lblBlade1.Name = "lblBlade1";
			this.lblBlade1.Size = new System.Drawing.Size(108, 16);
			this.lblBlade1.TabIndex = 93;
			this.lblBlade1.Text = "Blade 1 Serial No.";
			// 
			// txtProp_ACSerial
			// 
			this.txtProp_ACSerial.Location = new System.Drawing.Point(356, 36);
			this.txtProp_ACSerial.MaxLength = 50;
			this.txtProp_ACSerial.Name = "txtProp_ACSerial";
			this.txtProp_ACSerial.Size = new System.Drawing.Size(108, 21);
			this.txtProp_ACSerial.TabIndex = 3;
			this.txtProp_ACSerial.TextChanged += new System.EventHandler(this.txtProp_ACSerial_TextChanged);
			// 
			// txtProp_EngModel
			// 
			this.txtProp_EngModel.Location = new System.Drawing.Point(472, 76);
			this.txtProp_EngModel.MaxLength = 50;
			this.txtProp_EngModel.Name = "txtProp_EngModel";
			this.txtProp_EngModel.Size = new System.Drawing.Size(104, 21);
			this.txtProp_EngModel.TabIndex = 9;
			this.txtProp_EngModel.TextChanged += new System.EventHandler(this.txtProp_EngModel_TextChanged);
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(472, 60);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(108, 16);
			this.label61.TabIndex = 79;
			this.label61.Text = "Engine Model";
			// 
			// txtProp_HubRevision
			// 
			this.txtProp_HubRevision.Location = new System.Drawing.Point(356, 76);
			this.txtProp_HubRevision.MaxLength = 50;
			this.txtProp_HubRevision.Name = "txtProp_HubRevision";
			this.txtProp_HubRevision.Size = new System.Drawing.Size(108, 21);
			this.txtProp_HubRevision.TabIndex = 8;
			this.txtProp_HubRevision.TextChanged += new System.EventHandler(this.txtProp_HubRevision_TextChanged);
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(356, 60);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(108, 16);
			this.label62.TabIndex = 77;
			this.label62.Text = "Revision No.";
			// 
			// txtProp_HubSerial
			// 
			this.txtProp_HubSerial.Location = new System.Drawing.Point(240, 76);
			this.txtProp_HubSerial.MaxLength = 50;
			this.txtProp_HubSerial.Name = "txtProp_HubSerial";
			this.txtProp_HubSerial.Size = new System.Drawing.Size(108, 21);
			this.txtProp_HubSerial.TabIndex = 7;
			this.txtProp_HubSerial.TextChanged += new System.EventHandler(this.txtProp_HubSerial_TextChanged);
			// 
			// lblHubSerial
			// 
			this.lblHubSerial.Location = new System.Drawing.Point(240, 60);
			this.lblHubSerial.Name = "lblHubSerial";
			this.lblHubSerial.Size = new System.Drawing.Size(108, 16);
			this.lblHubSerial.TabIndex = 75;
			this.lblHubSerial.Text = "Hub Serial No.";
			// 
			// txtProp_HubModel
			// 
			this.txtProp_HubModel.Location = new System.Drawing.Point(124, 76);
			this.txtProp_HubModel.MaxLength = 50;
			this.txtProp_HubModel.Name = "txtProp_HubModel";
			this.txtProp_HubModel.Size = new System.Drawing.Size(108, 21);
			this.txtProp_HubModel.TabIndex = 6;
			this.txtProp_HubModel.TextChanged += new System.EventHandler(this.txtProp_HubModel_TextChanged);
			// 
			// lblHubModel
			// 
			this.lblHubModel.Location = new System.Drawing.Point(124, 60);
			this.lblHubModel.Name = "lblHubModel";
			this.lblHubModel.Size = new System.Drawing.Size(108, 16);
			this.lblHubModel.TabIndex = 73;
			this.lblHubModel.Text = "Hub Model No.";
			// 
			// txtProp_Notes
			// 
			this.txtProp_Notes.Location = new System.Drawing.Point(8, 196);
			this.txtProp_Notes.MaxLength = 32000;
			this.txtProp_Notes.Multiline = true;
			this.txtProp_Notes.Name = "txtProp_Notes";
			this.txtProp_Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtProp_Notes.Size = new System.Drawing.Size(228, 60);
			this.txtProp_Notes.TabIndex = 19;
			this.txtProp_Notes.TextChanged += new System.EventHandler(this.txtProp_Notes_TextChanged);
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(8, 180);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(108, 16);
			this.label65.TabIndex = 21;
			this.label65.Text = "Notes";
			// 
			// txtProp_Make
			// 
			this.txtProp_Make.Location = new System.Drawing.Point(8, 76);
			this.txtProp_Make.MaxLength = 50;
			this.txtProp_Make.Name = "txtProp_Make";
			this.txtProp_Make.Size = new System.Drawing.Size(108, 21);
			this.txtProp_Make.TabIndex = 5;
			this.txtProp_Make.TextChanged += new System.EventHandler(this.txtProp_Make_TextChanged);
			// 
			// lblPropMake
			// 
			this.lblPropMake.Location = new System.Drawing.Point(8, 60);
			this.lblPropMake.Name = "lblPropMake";
			this.lblPropMake.Size = new System.Drawing.Size(108, 16);
			this.lblPropMake.TabIndex = 15;
			this.lblPropMake.Text = "Prop Make";
			// 
			// txtProp_RegNumber
			// 
			this.txtProp_RegNumber.Location = new System.Drawing.Point(472, 36);
			this.txtProp_RegNumber.MaxLength = 50;
			this.txtProp_RegNumber.Name = "txtProp_RegNumber";
			this.txtProp_RegNumber.Size = new System.Drawing.Size(104, 21);
			this.txtProp_RegNumber.TabIndex = 4;
			this.txtProp_RegNumber.TextChanged += new System.EventHandler(this.txtProp_RegNumber_TextChanged);
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(472, 20);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(108, 16);
			this.label67.TabIndex = 13;
			this.label67.Text = "Reg. Number";
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(356, 20);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(108, 16);
			this.label68.TabIndex = 11;
			this.label68.Text = "A/C Serial No.";
			// 
			// txtProp_ACModel
			// 
			this.txtProp_ACModel.Location = new System.Drawing.Point(240, 36);
			this.txtProp_ACModel.MaxLength = 50;
			this.txtProp_ACModel.Name = "txtProp_ACModel";
			this.txtProp_ACModel.Size = new System.Drawing.Size(108, 21);
			this.txtProp_ACModel.TabIndex = 2;
			this.txtProp_ACModel.TextChanged += new System.EventHandler(this.txtProp_ACModel_TextChanged);
			// 
			// label69
			// 
			this.label69.Location = new System.Drawing.Point(240, 20);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(108, 16);
			this.label69.TabIndex = 9;
			this.label69.Text = "A/C Model";
			// 
			// txtProp_ACMake
			// 
			this.txtProp_ACMake.Location = new System.Drawing.Point(124, 36);
			this.txtProp_ACMake.MaxLength = 50;
			this.txtProp_ACMake.Name = "txtProp_ACMake";
			this.txtProp_ACMake.Size = new System.Drawing.Size(108, 21);
			this.txtProp_ACMake.TabIndex = 1;
			this.txtProp_ACMake.TextChanged += new System.EventHandler(this.txtProp_ACMake_TextChanged);
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(124, 20);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(108, 16);
			this.label70.TabIndex = 7;
			this.label70.Text = "A/C Make";
			// 
			// txtProp_ACYear
			// 
			this.txtProp_ACYear.Location = new System.Drawing.Point(8, 36);
			this.txtProp_ACYear.MaxLength = 50;
			this.txtProp_ACYear.Name = "txtProp_ACYear";
			this.txtProp_ACYear.Size = new System.Drawing.Size(108, 21);
			this.txtProp_ACYear.TabIndex = 0;
			this.txtProp_ACYear.TextChanged += new System.EventHandler(this.txtProp_ACYear_TextChanged);
			// 
			// label71
			// 
			this.label71.Location = new System.Drawing.Point(8, 20);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(108, 16);
			this.label71.TabIndex = 5;
			this.label71.Text = "A/C Year";
			// 
			// chkGov_Overhauled
			// 
			this.chkGov_Overhauled.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkGov_Overhauled.Location = new System.Drawing.Point(360, 136);
			this.chkGov_Overhauled.Name = "chkGov_Overhauled";
			this.chkGov_Overhauled.Size = new System.Drawing.Size(116, 20);
			this.chkGov_Overhauled.TabIndex = 13;
			this.chkGov_Overhauled.Text = "Newly Overhauled";
			this.chkGov_Overhauled.CheckedChanged += new System.EventHandler(this.chkGov_Overhauled_CheckedChanged);
			// 
			// chkGov_New
			// 
			this.chkGov_New.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkGov_New.Location = new System.Drawing.Point(360, 116);
			this.chkGov_New.Name = "chkGov_New";
			this.chkGov_New.Size = new System.Drawing.Size(112, 20);
			this.chkGov_New.TabIndex = 12;
			this.chkGov_New.Text = "New";
			this.chkGov_New.CheckedChanged += new System.EventHandler(this.chkGov_New_CheckedChanged);
			// 
			// cmbGov_StatusWork
			// 
			this.cmbGov_StatusWork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGov_StatusWork.Items.AddRange(new object[] {
																   "ALTERED",
																   "INSPECTED",
																   "MODIFIED",
																   "NEW",
																   "OVERHAULED",
																   "PROTOTYPE",
																   "REBUILT",
																   "REPAIRED",
																   "TESTED"});
			this.cmbGov_StatusWork.Location = new System.Drawing.Point(124, 116);
			this.cmbGov_StatusWork.Name = "cmbGov_StatusWork";
			this.cmbGov_StatusWork.Size = new System.Drawing.Size(228, 21);
			this.cmbGov_StatusWork.TabIndex = 11;
			this.cmbGov_StatusWork.SelectedValueChanged += new System.EventHandler(this.cmbGov_StatusWork_SelectedValueChanged);
			this.cmbGov_StatusWork.TextChanged += new System.EventHandler(this.cmbGov_StatusWork_TextChanged);
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(124, 100);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(124, 16);
			this.label38.TabIndex = 109;
			this.label38.Text = "Status / Work";
			// 
			// txtGov_Part
			// 
			this.txtGov_Part.Location = new System.Drawing.Point(8, 116);
			this.txtGov_Part.MaxLength = 50;
			this.txtGov_Part.Name = "txtGov_Part";
			this.txtGov_Part.Size = new System.Drawing.Size(108, 21);
			this.txtGov_Part.TabIndex = 10;
			this.txtGov_Part.TextChanged += new System.EventHandler(this.txtGov_Part_TextChanged);
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(8, 100);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(108, 16);
			this.label47.TabIndex = 107;
			this.label47.Text = "Part No.";
			// 
			// txtGov_ACSerial
			// 
			this.txtGov_ACSerial.Location = new System.Drawing.Point(356, 36);
			this.txtGov_ACSerial.MaxLength = 50;
			this.txtGov_ACSerial.Name = "txtGov_ACSerial";
			this.txtGov_ACSerial.Size = new System.Drawing.Size(108, 21);
			this.txtGov_ACSerial.TabIndex = 3;
			this.txtGov_ACSerial.TextChanged += new System.EventHandler(this.txtGov_ACSerial_TextChanged);
			// 
			// txtGov_Engine
			// 
			this.txtGov_Engine.Location = new System.Drawing.Point(472, 76);
			this.txtGov_Engine.MaxLength = 50;
			this.txtGov_Engine.Name = "txtGov_Engine";
			this.txtGov_Engine.Size = new System.Drawing.Size(104, 21);
			this.txtGov_Engine.TabIndex = 9;
			this.txtGov_Engine.TextChanged += new System.EventHandler(this.txtGov_Engine_TextChanged);
			// 
			// label78
			// 
			this.label78.Location = new System.Drawing.Point(472, 60);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(108, 16);
			this.label78.TabIndex = 79;
			this.label78.Text = "Engine Model";
			// 
			// txtGov_Revision
			// 
			this.txtGov_Revision.Location = new System.Drawing.Point(356, 76);
			this.txtGov_Revision.MaxLength = 50;
			this.txtGov_Revision.Name = "txtGov_Revision";
			this.txtGov_Revision.Size = new System.Drawing.Size(108, 21);
			this.txtGov_Revision.TabIndex = 8;
			this.txtGov_Revision.TextChanged += new System.EventHandler(this.txtGov_Revision_TextChanged);
			// 
			// label79
			// 
			this.label79.Location = new System.Drawing.Point(356, 60);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(108, 16);
			this.label79.TabIndex = 77;
			this.label79.Text = "Revision No.";
			// 
			// txtGov_Serial
			// 
			this.txtGov_Serial.Location = new System.Drawing.Point(240, 76);
			this.txtGov_Serial.MaxLength = 50;
			this.txtGov_Serial.Name = "txtGov_Serial";
			this.txtGov_Serial.Size = new System.Drawing.Size(108, 21);
			this.txtGov_Serial.TabIndex = 7;
			this.txtGov_Serial.TextChanged += new System.EventHandler(this.txtGov_Serial_TextChanged);
			// 
			// label80
			// 
			this.label80.Location = new System.Drawing.Point(240, 60);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(108, 16);
			this.label80.TabIndex = 75;
			this.label80.Text = "Gov Serial No.";
			// 
			// txtGov_Model
			// 
			this.txtGov_Model.Location = new System.Drawing.Point(124, 76);
			this.txtGov_Model.MaxLength = 50;
			this.txtGov_Model.Name = "txtGov_Model";
			this.txtGov_Model.Size = new System.Drawing.Size(108, 21);
			this.txtGov_Model.TabIndex = 6;
			this.txtGov_Model.TextChanged += new System.EventHandler(this.txtGov_Model_TextChanged);
			// 
			// label81
			// 
			this.label81.Location = new System.Drawing.Point(124, 60);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(108, 16);
			this.label81.TabIndex = 73;
			this.label81.Text = "Gov Model No.";
			// 
			// txtGov_Notes
			// 
			this.txtGov_Notes.Location = new System.Drawing.Point(8, 156);
			this.txtGov_Notes.MaxLength = 32000;
			this.txtGov_Notes.Multiline = true;
			this.txtGov_Notes.Name = "txtGov_Notes";
			this.txtGov_Notes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGov_Notes.Size = new System.Drawing.Size(344, 100);
			this.txtGov_Notes.TabIndex = 14;
			this.txtGov_Notes.TextChanged += new System.EventHandler(this.txtGov_Notes_TextChanged);
			// 
			// label82
			// 
			this.label82.Location = new System.Drawing.Point(8, 140);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(108, 16);
			this.label82.TabIndex = 21;
			this.label82.Text = "Notes";
			// 
			// txtGov_Make
			// 
			this.txtGov_Make.Location = new System.Drawing.Point(8, 76);
			this.txtGov_Make.MaxLength = 50;
			this.txtGov_Make.Name = "txtGov_Make";
			this.txtGov_Make.Size = new System.Drawing.Size(108, 21);
			this.txtGov_Make.TabIndex = 5;
			this.txtGov_Make.TextChanged += new System.EventHandler(this.txtGov_Make_TextChanged);
			// 
			// label83
			// 
			this.label83.Location = new System.Drawing.Point(8, 60);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(108, 16);
			this.label83.TabIndex = 15;
			this.label83.Text = "Gov Make";
			// 
			// txtGov_RegNum
			// 
			this.txtGov_RegNum.Location = new System.Drawing.Point(472, 36);
			this.txtGov_RegNum.MaxLength = 50;
			this.txtGov_RegNum.Name = "txtGov_RegNum";
			this.txtGov_RegNum.Size = new System.Drawing.Size(104, 21);
			this.txtGov_RegNum.TabIndex = 4;
			this.txtGov_RegNum.TextChanged += new System.EventHandler(this.txtGov_RegNum_TextChanged);
			// 
			// label84
			// 
			this.label84.Location = new System.Drawing.Point(472, 20);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(108, 16);
			this.label84.TabIndex = 13;
			this.label84.Text = "Reg. Number";
			// 
			// label85
			// 
			this.label85.Location = new System.Drawing.Point(356, 20);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(108, 16);
			this.label85.TabIndex = 11;
			this.label85.Text = "A/C Serial No.";
			// 
			// txtGov_ACModel
			// 
			this.txtGov_ACModel.Location = new System.Drawing.Point(240, 36);
			this.txtGov_ACModel.MaxLength = 50;
			this.txtGov_ACModel.Name = "txtGov_ACModel";
			this.txtGov_ACModel.Size = new System.Drawing.Size(108, 21);
			this.txtGov_ACModel.TabIndex = 2;
			this.txtGov_ACModel.TextChanged += new System.EventHandler(this.txtGov_ACModel_TextChanged);
			// 
			// label86
			// 
			this.label86.Location = new System.Drawing.Point(240, 20);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(108, 16);
			this.label86.TabIndex = 9;
			this.label86.Text = "A/C Model";
			// 
			// txtGov_ACMake
			// 
			this.txtGov_ACMake.Location = new System.Drawing.Point(124, 36);
			this.txtGov_ACMake.MaxLength = 50;
			this.txtGov_ACMake.Name = "txtGov_ACMake";
			this.txtGov_ACMake.Size = new System.Drawing.Size(108, 21);
			this.txtGov_ACMake.TabIndex = 1;
			this.txtGov_ACMake.TextChanged += new System.EventHandler(this.txtGov_ACMake_TextChanged);
			// 
			// label87
			// 
			this.label87.Location = new System.Drawing.Point(124, 20);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(108, 16);
			this.label87.TabIndex = 7;
			this.label87.Text = "A/C Make";
			// 
			// txtGov_ACYear
			// 
			this.txtGov_ACYear.Location = new System.Drawing.Point(8, 36);
			this.txtGov_ACYear.MaxLength = 50;
			this.txtGov_ACYear.Name = "txtGov_ACYear";
			this.txtGov_ACYear.Size = new System.Drawing.Size(108, 21);
			this.txtGov_ACYear.TabIndex = 0;
			this.txtGov_ACYear.TextChanged += new System.EventHandler(this.txtGov_ACYear_TextChanged);
			// 
			// label88
			// 
			this.label88.Location = new System.Drawing.Point(8, 20);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(108, 16);
			this.label88.TabIndex = 5;
			this.label88.Text = "A/C Year";
			// 
			// cmdEngLogbook
			// 
			this.cmdEngLogbook.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdEngLogbook.Location = new System.Drawing.Point(120, 0);
			this.cmdEngLogbook.Name = "cmdEngLogbook";
			this.cmdEngLogbook.Size = new System.Drawing.Size(112, 24);
			this.cmdEngLogbook.TabIndex = 28;
			this.cmdEngLogbook.Text = "Engine Log Book";
			this.cmdEngLogbook.Click += new System.EventHandler(this.cmdEngLogbook_Click);
			// 
			// grpROShippingInfo
			// 
			this.grpROShippingInfo.Controls.Add(this.label64);
			this.grpROShippingInfo.Controls.Add(this.txtAttn);
			this.grpROShippingInfo.Controls.Add(this.label59);
			this.grpROShippingInfo.Controls.Add(this.txtTrackingNumber);
			this.grpROShippingInfo.Controls.Add(this.c1ShipMethod);
			this.grpROShippingInfo.Controls.Add(this.label60);
			this.grpROShippingInfo.Controls.Add(this.c1ROShipDate);
			this.grpROShippingInfo.Controls.Add(this.label63);
			this.grpROShippingInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpROShippingInfo.Location = new System.Drawing.Point(8, 180);
			this.grpROShippingInfo.Name = "grpROShippingInfo";
			this.grpROShippingInfo.Size = new System.Drawing.Size(588, 63);
			this.grpROShippingInfo.TabIndex = 1;
			this.grpROShippingInfo.TabStop = false;
			this.grpROShippingInfo.Text = "Shipping Information";
			// 
			// label64
			// 
			this.label64.Location = new System.Drawing.Point(452, 16);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(93, 16);
			this.label64.TabIndex = 101;
			this.label64.Text = "Attention";
			// 
			// txtAttn
			// 
			this.txtAttn.Location = new System.Drawing.Point(452, 32);
			this.txtAttn.MaxLength = 50;
			this.txtAttn.Name = "txtAttn";
			this.txtAttn.Size = new System.Drawing.Size(124, 21);
			this.txtAttn.TabIndex = 3;
			this.txtAttn.TextChanged += new System.EventHandler(this.txtAttn_TextChanged);
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(296, 16);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(130, 16);
			this.label59.TabIndex = 99;
			this.label59.Text = "Tracking Number";
			// 
			// txtTrackingNumber
			// 
			this.txtTrackingNumber.Location = new System.Drawing.Point(296, 32);
			this.txtTrackingNumber.MaxLength = 74;
			this.txtTrackingNumber.Name = "txtTrackingNumber";
			this.txtTrackingNumber.Size = new System.Drawing.Size(150, 21);
			this.txtTrackingNumber.TabIndex = 2;
			this.txtTrackingNumber.TextChanged += new System.EventHandler(this.txtTrackingNumber_TextChanged);
			// 
			// c1ShipMethod
			// 
			this.c1ShipMethod.AddItemSeparator = ';';
			this.c1ShipMethod.AllowColMove = false;
			this.c1ShipMethod.AutoCompletion = true;
			this.c1ShipMethod.AutoDropDown = true;
			this.c1ShipMethod.Caption = "";
			this.c1ShipMethod.CaptionHeight = 17;
			this.c1ShipMethod.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1ShipMethod.ColumnCaptionHeight = 17;
			this.c1ShipMethod.ColumnFooterHeight = 17;
			this.c1ShipMethod.ColumnHeaders = false;
			this.c1ShipMethod.ContentHeight = 15;
			this.c1ShipMethod.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1ShipMethod.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1ShipMethod.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1ShipMethod.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1ShipMethod.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1ShipMethod.EditorHeight = 15;
			this.c1ShipMethod.ExtendRightColumn = true;
			this.c1ShipMethod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1ShipMethod.Images.Add(((System.Drawing.Image)(resources.GetObject("c1ShipMethod.Images"))));
			this.c1ShipMethod.ItemHeight = 15;
			this.c1ShipMethod.Location = new System.Drawing.Point(152, 32);
			this.c1ShipMethod.MatchEntryTimeout = ((System.Int64)(100));
			this.c1ShipMethod.MaxDropDownItems = ((System.Int16)(5));
			this.c1ShipMethod.MaxLength = 32767;
			this.c1ShipMethod.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1ShipMethod.Name = "c1ShipMethod";
			this.c1ShipMethod.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1ShipMethod.Size = new System.Drawing.Size(138, 21);
			this.c1ShipMethod.TabIndex = 1;
			this.c1ShipMethod.TextChanged += new System.EventHandler(this.c1ShipMethod_TextChanged);
			this.c1ShipMethod.PropBag = resources.GetString("c1ShipMethod.PropBag");
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(152, 16);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(112, 16);
			this.label60.TabIndex = 96;
			this.label60.Text = "Ship Method";
			// 
			// c1ROShipDate
			// 
			this.c1ROShipDate.Calendar.DayNameLength = 1;
			this.c1ROShipDate.EmptyAsNull = true;
			this.c1ROShipDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1ROShipDate.Location = new System.Drawing.Point(8, 32);
			this.c1ROShipDate.Name = "c1ROShipDate";
			this.c1ROShipDate.Size = new System.Drawing.Size(136, 21);
			this.c1ROShipDate.TabIndex = 0;
			this.c1ROShipDate.Tag = null;
			this.c1ROShipDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.c1ROShipDate.ValueChanged += new System.EventHandler(this.c1ROShipDate_ValueChanged);
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(8, 16);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(120, 16);
			this.label63.TabIndex = 94;
			this.label63.Text = "Date Shipped";
			this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.cmdMoreInfo);
			this.panelBottom.Controls.Add(this.cmdClose);
			this.panelBottom.Controls.Add(this.cmdEngLogbook);
			this.panelBottom.Location = new System.Drawing.Point(8, 519);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(588, 26);
			this.panelBottom.TabIndex = 31;
			// 
			// txtAC_TSN
			// 
			this.txtAC_TSN.Location = new System.Drawing.Point(8, 116);
			this.txtAC_TSN.MaxLength = 50;
			this.txtAC_TSN.Name = "txtAC_TSN";
			this.txtAC_TSN.Size = new System.Drawing.Size(108, 21);
			this.txtAC_TSN.TabIndex = 9;
			this.txtAC_TSN.TextChanged += new System.EventHandler(this.txtAC_TSN_TextChanged);
			// 
			// label90
			// 
			this.label90.Location = new System.Drawing.Point(8, 100);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(108, 16);
			this.label90.TabIndex = 27;
			this.label90.Text = "TSN";
			// 
			// txtAC_TSO
			// 
			this.txtAC_TSO.Location = new System.Drawing.Point(124, 116);
			this.txtAC_TSO.MaxLength = 50;
			this.txtAC_TSO.Name = "txtAC_TSO";
			this.txtAC_TSO.Size = new System.Drawing.Size(108, 21);
			this.txtAC_TSO.TabIndex = 10;
			this.txtAC_TSO.TextChanged += new System.EventHandler(this.txtAC_TSO_TextChanged);
			// 
			// label91
			// 
			this.label91.Location = new System.Drawing.Point(124, 100);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(108, 16);
			this.label91.TabIndex = 29;
			this.label91.Text = "TSO";
			// 
			// txtAC_TBO
			// 
			this.txtAC_TBO.Location = new System.Drawing.Point(240, 116);
			this.txtAC_TBO.MaxLength = 50;
			this.txtAC_TBO.Name = "txtAC_TBO";
			this.txtAC_TBO.Size = new System.Drawing.Size(108, 21);
			this.txtAC_TBO.TabIndex = 11;
			this.txtAC_TBO.TextChanged += new System.EventHandler(this.txtAC_TBO_TextChanged);
			// 
			// label92
			// 
			this.label92.Location = new System.Drawing.Point(240, 100);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(108, 16);
			this.label92.TabIndex = 31;
			this.label92.Text = "TBO";
			// 
			// txtAC_NDI
			// 
			this.txtAC_NDI.Location = new System.Drawing.Point(356, 116);
			this.txtAC_NDI.MaxLength = 50;
			this.txtAC_NDI.Name = "txtAC_NDI";
			this.txtAC_NDI.Size = new System.Drawing.Size(108, 21);
			this.txtAC_NDI.TabIndex = 12;
			this.txtAC_NDI.TextChanged += new System.EventHandler(this.txtAC_NDI_TextChanged);
			// 
			// label93
			// 
			this.label93.Location = new System.Drawing.Point(356, 100);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(108, 16);
			this.label93.TabIndex = 33;
			this.label93.Text = "NDI";
			// 
			// RO_Info
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(1544, 831);
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.grpROShippingInfo);
			this.Controls.Add(this.grpGovernor);
			this.Controls.Add(this.grpProp);
			this.Controls.Add(this.grpEngine);
			this.Controls.Add(this.grpAccessory);
			this.Controls.Add(this.grpGeneral);
			this.Controls.Add(this.grpCylinder);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RO_Info";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Repair Order Information";
			this.Load += new System.EventHandler(this.Specific_RO_Info_Load);
			this.Closed += new System.EventHandler(this.Specific_RO_Info_Closed);
			this.Activated += new System.EventHandler(this.RO_Info_Activated);
			this.grpGeneral.ResumeLayout(false);
			this.grpGeneral.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1DateDue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DatePromised)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateReceived)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1InspectBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ReceivedBy)).EndInit();
			this.grpAccessory.ResumeLayout(false);
			this.grpAccessory.PerformLayout();
			this.grpCylinder.ResumeLayout(false);
			this.grpCylinder.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Cyl_WarrantyDate)).EndInit();
			this.grpEngine.ResumeLayout(false);
			this.grpEngine.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Eng_Warranty)).EndInit();
			this.grpProp.ResumeLayout(false);
			this.grpProp.PerformLayout();
			this.grpGovernor.ResumeLayout(false);
			this.grpGovernor.PerformLayout();
			this.grpROShippingInfo.ResumeLayout(false);
			this.grpROShippingInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1ShipMethod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1ROShipDate)).EndInit();
			this.panelBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
