/*
 * Lets staff keep, per target language, a list of English phrases and their substitutes, and
 * translate the standard document disclaimers. One form holds three panels: the main list, an
 * add/edit panel and a disclaimer panel, which are swapped in and out by moving them into view and
 * toggling Visible and Enabled. Every list change goes through Translate.Setup_AddUpdateDelete,
 * which returns a status table followed by the refreshed list, and the grid is rebound to that
 * list. The shared field _loadedID decides whether a save adds a new entry (0) or updates the
 * loaded one. Disclaimer originals come from the Instructions object loaded once in the
 * constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Config
{
	public class Translations : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox cmbLanguages;
		private System.Windows.Forms.Label lblMain1;
		private C1.Win.C1FlexGrid.C1FlexGrid c1List;
		private System.Windows.Forms.Label lblMain2;
		private System.Windows.Forms.Button cmdNew;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Panel panelAddEdit;
		private System.Windows.Forms.TextBox txtFrom;
		private System.Windows.Forms.Label lblTop_AddEdit;
		private System.Windows.Forms.CheckBox chkSearchWithinText;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtTo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdAE_Add;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button cmdAE_Close;
		private System.Windows.Forms.Button cmdAE_AddClose;
		private System.Windows.Forms.Button cmdDisclaimers;
		private System.Windows.Forms.Panel panelDisclaimer;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lblDisclaimers;
		private System.Windows.Forms.Label lblDisclaimer;
		private System.Windows.Forms.ComboBox cmbDisclaimer;
		private System.Windows.Forms.TextBox txtTranslated;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtOriginal;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdDisclaimerSave;
		private System.Windows.Forms.Button cmdDisclaimerClose;
		private System.Windows.Forms.Button cmdNext;
		private System.Windows.Forms.Button cmdPrev;
		private System.Windows.Forms.Button cmdDefaults;

		#region Private Vars
		/// <summary>
		/// Supplies the connection string passed to every Translate call, plus the user, location
		/// and company used to build myInstr.
		/// </summary>
		private Settings mySettings = null;
		/// <summary>
		/// Loaded once in the constructor and never reloaded; LoadDisclaimer reads the English
		/// original of each disclaimer from its properties.
		/// </summary>
		private LanraRel.Config.Instructions myInstr = null;
		/// <summary>
		/// Remembers the selected grid row across rebinds, because assigning a new DataSource loses
		/// the selection.
		/// </summary>
		private ObreRa.Controls.GetSetLastLoadedItem myLast;
		/// <summary>
		/// Set true whenever txtTo changes and cleared after LoadItemForEdit fills the boxes.
		/// </summary>
		private bool isDirty = false;
		/// <summary>
		/// 0 means the add/edit panel is adding a new entry; any other value is the id of the entry
		/// being edited. PrepAddEditPanel resets it to 0, so LoadItemForEdit must set it after
		/// calling PrepAddEditPanel.
		/// </summary>
		private int _loadedID = 0;
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Translations));
            this.cmbLanguages = new System.Windows.Forms.ComboBox();
            this.lblMain1 = new System.Windows.Forms.Label();
            this.c1List = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblMain2 = new System.Windows.Forms.Label();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.cmdDisclaimers = new System.Windows.Forms.Button();
            this.panelAddEdit = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmdAE_Close = new System.Windows.Forms.Button();
            this.cmdAE_AddClose = new System.Windows.Forms.Button();
            this.cmdAE_Add = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSearchWithinText = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.lblTop_AddEdit = new System.Windows.Forms.Label();
            this.panelDisclaimer = new System.Windows.Forms.Panel();
            this.cmdDisclaimerClose = new System.Windows.Forms.Button();
            this.cmdDisclaimerSave = new System.Windows.Forms.Button();
            this.txtTranslated = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOriginal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDisclaimer = new System.Windows.Forms.Label();
            this.cmbDisclaimer = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblDisclaimers = new System.Windows.Forms.Label();
            this.cmdPrev = new System.Windows.Forms.Button();
            this.cmdNext = new System.Windows.Forms.Button();
            this.cmdDefaults = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).BeginInit();
            this.panelMain.SuspendLayout();
            this.panelAddEdit.SuspendLayout();
            this.panelDisclaimer.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbLanguages
            // 
            this.cmbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguages.Items.AddRange(new object[] {
            "Standard",
            "Serialized"});
            this.cmbLanguages.Location = new System.Drawing.Point(87, 4);
            this.cmbLanguages.Name = "cmbLanguages";
            this.cmbLanguages.Size = new System.Drawing.Size(194, 21);
            this.cmbLanguages.TabIndex = 35;
            this.cmbLanguages.SelectedValueChanged += new System.EventHandler(this.cmbLanguages_SelectedValueChanged);
            this.cmbLanguages.TextChanged += new System.EventHandler(this.cmbLanguages_TextChanged);
            // 
            // lblMain1
            // 
            this.lblMain1.Location = new System.Drawing.Point(3, 7);
            this.lblMain1.Name = "lblMain1";
            this.lblMain1.Size = new System.Drawing.Size(78, 16);
            this.lblMain1.TabIndex = 36;
            this.lblMain1.Text = "Translate To";
            // 
            // c1List
            // 
            this.c1List.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1List.AllowEditing = false;
            this.c1List.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1List.ColumnInfo = "10,0,0,0,0,90,Columns:";
            this.c1List.ExtendLastCol = true;
            this.c1List.Location = new System.Drawing.Point(2, 58);
            this.c1List.Name = "c1List";
            this.c1List.Rows.Count = 0;
            this.c1List.Rows.DefaultSize = 18;
            this.c1List.Rows.Fixed = 0;
            this.c1List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1List.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1List.Size = new System.Drawing.Size(584, 482);
            this.c1List.StyleInfo = resources.GetString("c1List.StyleInfo");
            this.c1List.TabIndex = 37;
            this.c1List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.c1List_KeyDown);
            this.c1List.DoubleClick += new System.EventHandler(this.c1List_DoubleClick);
            this.c1List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1List_KeyPress);
            // 
            // lblMain2
            // 
            this.lblMain2.Location = new System.Drawing.Point(3, 37);
            this.lblMain2.Name = "lblMain2";
            this.lblMain2.Size = new System.Drawing.Size(125, 16);
            this.lblMain2.TabIndex = 38;
            this.lblMain2.Text = "List of translated items";
            // 
            // cmdNew
            // 
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdNew.Location = new System.Drawing.Point(2, 546);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(105, 23);
            this.cmdNew.TabIndex = 39;
            this.cmdNew.Text = "New";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDelete.Location = new System.Drawing.Point(113, 546);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(105, 23);
            this.cmdDelete.TabIndex = 40;
            this.cmdDelete.Text = "Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.cmdDefaults);
            this.panelMain.Controls.Add(this.cmdDisclaimers);
            this.panelMain.Controls.Add(this.lblMain1);
            this.panelMain.Controls.Add(this.cmdDelete);
            this.panelMain.Controls.Add(this.cmbLanguages);
            this.panelMain.Controls.Add(this.cmdNew);
            this.panelMain.Controls.Add(this.c1List);
            this.panelMain.Controls.Add(this.lblMain2);
            this.panelMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelMain.Location = new System.Drawing.Point(7, 6);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(591, 577);
            this.panelMain.TabIndex = 41;
            // 
            // cmdDisclaimers
            // 
            this.cmdDisclaimers.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDisclaimers.Location = new System.Drawing.Point(437, 546);
            this.cmdDisclaimers.Name = "cmdDisclaimers";
            this.cmdDisclaimers.Size = new System.Drawing.Size(149, 23);
            this.cmdDisclaimers.TabIndex = 41;
            this.cmdDisclaimers.Text = "Disclaimers/Instructions";
            this.cmdDisclaimers.UseVisualStyleBackColor = true;
            this.cmdDisclaimers.Click += new System.EventHandler(this.cmdDisclaimers_Click);
            // 
            // panelAddEdit
            // 
            this.panelAddEdit.BackColor = System.Drawing.Color.Transparent;
            this.panelAddEdit.Controls.Add(this.cmdNext);
            this.panelAddEdit.Controls.Add(this.cmdPrev);
            this.panelAddEdit.Controls.Add(this.groupBox2);
            this.panelAddEdit.Controls.Add(this.cmdAE_Close);
            this.panelAddEdit.Controls.Add(this.cmdAE_AddClose);
            this.panelAddEdit.Controls.Add(this.cmdAE_Add);
            this.panelAddEdit.Controls.Add(this.groupBox1);
            this.panelAddEdit.Controls.Add(this.chkSearchWithinText);
            this.panelAddEdit.Controls.Add(this.label5);
            this.panelAddEdit.Controls.Add(this.txtTo);
            this.panelAddEdit.Controls.Add(this.label4);
            this.panelAddEdit.Controls.Add(this.txtFrom);
            this.panelAddEdit.Controls.Add(this.lblTop_AddEdit);
            this.panelAddEdit.Location = new System.Drawing.Point(616, 6);
            this.panelAddEdit.Name = "panelAddEdit";
            this.panelAddEdit.Size = new System.Drawing.Size(432, 282);
            this.panelAddEdit.TabIndex = 42;
            this.panelAddEdit.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(7, 240);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(416, 4);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // cmdAE_Close
            // 
            this.cmdAE_Close.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAE_Close.Location = new System.Drawing.Point(318, 252);
            this.cmdAE_Close.Name = "cmdAE_Close";
            this.cmdAE_Close.Size = new System.Drawing.Size(105, 23);
            this.cmdAE_Close.TabIndex = 42;
            this.cmdAE_Close.Text = "Cancel";
            this.cmdAE_Close.UseVisualStyleBackColor = true;
            this.cmdAE_Close.Click += new System.EventHandler(this.cmdAE_Close_Click);
            // 
            // cmdAE_AddClose
            // 
            this.cmdAE_AddClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAE_AddClose.Location = new System.Drawing.Point(207, 252);
            this.cmdAE_AddClose.Name = "cmdAE_AddClose";
            this.cmdAE_AddClose.Size = new System.Drawing.Size(105, 23);
            this.cmdAE_AddClose.TabIndex = 41;
            this.cmdAE_AddClose.Text = "Add && Close";
            this.cmdAE_AddClose.UseVisualStyleBackColor = true;
            this.cmdAE_AddClose.Click += new System.EventHandler(this.cmdAE_AddClose_Click);
            // 
            // cmdAE_Add
            // 
            this.cmdAE_Add.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAE_Add.Location = new System.Drawing.Point(96, 252);
            this.cmdAE_Add.Name = "cmdAE_Add";
            this.cmdAE_Add.Size = new System.Drawing.Size(105, 23);
            this.cmdAE_Add.TabIndex = 40;
            this.cmdAE_Add.Text = "Add";
            this.cmdAE_Add.UseVisualStyleBackColor = true;
            this.cmdAE_Add.Click += new System.EventHandler(this.cmdAE_Add_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 4);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // chkSearchWithinText
            // 
            this.chkSearchWithinText.AutoSize = true;
            this.chkSearchWithinText.Location = new System.Drawing.Point(7, 219);
            this.chkSearchWithinText.Name = "chkSearchWithinText";
            this.chkSearchWithinText.Size = new System.Drawing.Size(161, 17);
            this.chkSearchWithinText.TabIndex = 5;
            this.chkSearchWithinText.Text = "Search && replace within text";
            this.chkSearchWithinText.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Substitute With";
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(6, 123);
            this.txtTo.MaxLength = 500;
            this.txtTo.Multiline = true;
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(417, 87);
            this.txtTo.TabIndex = 3;
            this.txtTo.TextChanged += new System.EventHandler(this.txtTo_TextChanged);
            this.txtTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTo_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "English";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(6, 48);
            this.txtFrom.MaxLength = 300;
            this.txtFrom.Multiline = true;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(417, 52);
            this.txtFrom.TabIndex = 1;
            // 
            // lblTop_AddEdit
            // 
            this.lblTop_AddEdit.AutoSize = true;
            this.lblTop_AddEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop_AddEdit.Location = new System.Drawing.Point(3, 4);
            this.lblTop_AddEdit.Name = "lblTop_AddEdit";
            this.lblTop_AddEdit.Size = new System.Drawing.Size(96, 13);
            this.lblTop_AddEdit.TabIndex = 0;
            this.lblTop_AddEdit.Text = "Add Translation";
            // 
            // panelDisclaimer
            // 
            this.panelDisclaimer.Controls.Add(this.cmdDisclaimerClose);
            this.panelDisclaimer.Controls.Add(this.cmdDisclaimerSave);
            this.panelDisclaimer.Controls.Add(this.txtTranslated);
            this.panelDisclaimer.Controls.Add(this.label3);
            this.panelDisclaimer.Controls.Add(this.txtOriginal);
            this.panelDisclaimer.Controls.Add(this.label2);
            this.panelDisclaimer.Controls.Add(this.lblDisclaimer);
            this.panelDisclaimer.Controls.Add(this.cmbDisclaimer);
            this.panelDisclaimer.Controls.Add(this.groupBox3);
            this.panelDisclaimer.Controls.Add(this.lblDisclaimers);
            this.panelDisclaimer.Location = new System.Drawing.Point(1067, 33);
            this.panelDisclaimer.Name = "panelDisclaimer";
            this.panelDisclaimer.Size = new System.Drawing.Size(595, 545);
            this.panelDisclaimer.TabIndex = 43;
            // 
            // cmdDisclaimerClose
            // 
            this.cmdDisclaimerClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDisclaimerClose.Location = new System.Drawing.Point(478, 513);
            this.cmdDisclaimerClose.Name = "cmdDisclaimerClose";
            this.cmdDisclaimerClose.Size = new System.Drawing.Size(105, 23);
            this.cmdDisclaimerClose.TabIndex = 44;
            this.cmdDisclaimerClose.Text = "Close";
            this.cmdDisclaimerClose.UseVisualStyleBackColor = true;
            this.cmdDisclaimerClose.Click += new System.EventHandler(this.cmdDisclaimerClose_Click);
            // 
            // cmdDisclaimerSave
            // 
            this.cmdDisclaimerSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDisclaimerSave.Location = new System.Drawing.Point(367, 513);
            this.cmdDisclaimerSave.Name = "cmdDisclaimerSave";
            this.cmdDisclaimerSave.Size = new System.Drawing.Size(105, 23);
            this.cmdDisclaimerSave.TabIndex = 43;
            this.cmdDisclaimerSave.Text = "Save";
            this.cmdDisclaimerSave.UseVisualStyleBackColor = true;
            this.cmdDisclaimerSave.Click += new System.EventHandler(this.cmdDisclaimerSave_Click);
            // 
            // txtTranslated
            // 
            this.txtTranslated.Location = new System.Drawing.Point(92, 288);
            this.txtTranslated.Multiline = true;
            this.txtTranslated.Name = "txtTranslated";
            this.txtTranslated.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTranslated.Size = new System.Drawing.Size(491, 216);
            this.txtTranslated.TabIndex = 42;
            this.txtTranslated.TextChanged += new System.EventHandler(this.txtTranslated_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 288);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 16);
            this.label3.TabIndex = 41;
            this.label3.Text = "Translated";
            // 
            // txtOriginal
            // 
            this.txtOriginal.Location = new System.Drawing.Point(92, 63);
            this.txtOriginal.Multiline = true;
            this.txtOriginal.Name = "txtOriginal";
            this.txtOriginal.ReadOnly = true;
            this.txtOriginal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOriginal.Size = new System.Drawing.Size(491, 216);
            this.txtOriginal.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 16);
            this.label2.TabIndex = 39;
            this.label2.Text = "Original";
            // 
            // lblDisclaimer
            // 
            this.lblDisclaimer.Location = new System.Drawing.Point(5, 37);
            this.lblDisclaimer.Name = "lblDisclaimer";
            this.lblDisclaimer.Size = new System.Drawing.Size(78, 16);
            this.lblDisclaimer.TabIndex = 38;
            this.lblDisclaimer.Text = "Disclaimer";
            // 
            // cmbDisclaimer
            // 
            this.cmbDisclaimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisclaimer.Items.AddRange(new object[] {
            "Core Invoice Disclaimer",
            "OTC Quote Disclaimer",
            "OTC Packing Slip Disclaimer",
            "OTC Invoice Disclaimer",
            "OTC Return Disclaimer",
            "P/O Parts Disclaimer",
            "P/O Price Request",
            "P/O Service Disclaimer",
            "R/O Estimate & Quote Disclaimer",
            "W/O Estimate Disclaimer",
            "W/O Quote - Estimate Disclaimer",
            "W/O Customer Invoice Disclaimer",
            "W/O & R/O Warranty Invoice Disclaimer"});
            this.cmbDisclaimer.Location = new System.Drawing.Point(92, 34);
            this.cmbDisclaimer.Name = "cmbDisclaimer";
            this.cmbDisclaimer.Size = new System.Drawing.Size(332, 21);
            this.cmbDisclaimer.TabIndex = 37;
            this.cmbDisclaimer.SelectedValueChanged += new System.EventHandler(this.cmbDisclaimer_SelectedValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(8, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(575, 4);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            // 
            // lblDisclaimers
            // 
            this.lblDisclaimers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisclaimers.Location = new System.Drawing.Point(4, 6);
            this.lblDisclaimers.Name = "lblDisclaimers";
            this.lblDisclaimers.Size = new System.Drawing.Size(579, 13);
            this.lblDisclaimers.TabIndex = 7;
            this.lblDisclaimers.Text = "Disclaimers && Instructions";
            // 
            // cmdPrev
            // 
            this.cmdPrev.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdPrev.Location = new System.Drawing.Point(7, 252);
            this.cmdPrev.Name = "cmdPrev";
            this.cmdPrev.Size = new System.Drawing.Size(37, 23);
            this.cmdPrev.TabIndex = 43;
            this.cmdPrev.TabStop = false;
            this.cmdPrev.Text = "<";
            this.cmdPrev.UseVisualStyleBackColor = true;
            this.cmdPrev.Click += new System.EventHandler(this.cmdPrev_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdNext.Location = new System.Drawing.Point(48, 252);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(37, 23);
            this.cmdNext.TabIndex = 44;
            this.cmdNext.TabStop = false;
            this.cmdNext.Text = ">";
            this.cmdNext.UseVisualStyleBackColor = false;
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdDefaults
            // 
            this.cmdDefaults.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdDefaults.Location = new System.Drawing.Point(224, 546);
            this.cmdDefaults.Name = "cmdDefaults";
            this.cmdDefaults.Size = new System.Drawing.Size(105, 23);
            this.cmdDefaults.TabIndex = 42;
            this.cmdDefaults.Text = "Add Defaults";
            this.cmdDefaults.UseVisualStyleBackColor = true;
            this.cmdDefaults.Click += new System.EventHandler(this.cmdDefaults_Click);
            // 
            // Translations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1223, 788);
            this.Controls.Add(this.panelDisclaimer);
            this.Controls.Add(this.panelAddEdit);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Translations";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Translations";
            ((System.ComponentModel.ISupportInitialize)(this.c1List)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelAddEdit.ResumeLayout(false);
            this.panelAddEdit.PerformLayout();
            this.panelDisclaimer.ResumeLayout(false);
            this.panelDisclaimer.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The 609x612 size (grown as the form's font scaling grew panelMain) shows only panelMain; the designer places panelAddEdit at x=616 and
		/// panelDisclaimer at x=1067, outside that area, until their handlers move them into view.
		/// Everything on the main screen except the language combo stays disabled until a language
		/// is chosen and LoadItemsForLanguage enables it.
		/// </summary>
		public Translations(Settings settings)
		{
			InitializeComponent();
			mySettings = settings;
			panelAddEdit.Visible = false;
			this.Width = 609 + panelMain.Right - 598;
			this.Height = 612 + panelMain.Bottom - 583;
			c1List.DataSource = null;
			//load instructions
			myInstr = new LanraRel.Config.Instructions(mySettings.dbString,
														mySettings.strUserName,
														mySettings.glb_LocNow, 
														mySettings.UsingCompany);
			myInstr.Load();
			//fill Languages
			System.Data.DataTable langs = EBisLib.Reports.Translate.Setup_ListLanguages(mySettings.dbString);
			ObreRa.Controls.ComboBoxItems.FillCombo(cmbLanguages, langs, 0);
			EnableMainScreenItems(false);
			lblMain1.Enabled=true;
			cmbLanguages.Enabled = true;
			myLast = new ObreRa.Controls.GetSetLastLoadedItem();
		}

		private void label4_Click(object sender, System.EventArgs e)
		{
		
		}

		#region Main Screen

		private void c1List_DoubleClick(object sender, System.EventArgs e)
		{
			LoadItemForEdit();
		}


		/// <summary>
		/// Both this and the TextChanged handler reload the list, so a reload happens whichever of
		/// the two events fires.
		/// </summary>
		private void cmbLanguages_SelectedValueChanged(object sender, System.EventArgs e)
		{
			LoadItemsForLanguage();
		}

		private void cmbLanguages_TextChanged(object sender, System.EventArgs e)
		{
			LoadItemsForLanguage();
		}

		#region functions
		/// <summary>
		/// Setting Rows.Fixed to 1 makes the first bound row the header, so data rows start at
		/// index 1; this is why the delete and edit paths require RowSel &gt; 0. Redraw is switched
		/// back on inside FormatItemsForLanguage.
		/// </summary>
		private void LoadItemsForLanguage()
		{
			c1List.Redraw = false;
			c1List.DataSource = EBisLib.Reports.Translate.Setup_ListItems(mySettings.dbString, cmbLanguages.Text);
			c1List.Rows.Fixed = 1;
			FormatItemsForLanguage();
			if (c1List.Enabled == false)
				EnableMainScreenItems(true);
		}
		/// <summary>
		/// Column 0 holds the id and is hidden. Column 2 gets only 5 pixels, but ExtendLastCol
		/// stretches it over the remaining width. With the 584-pixel grid, column 1 gets 292 pixels
		/// and column 2 takes the rest. An empty language name leaves the caption as just "To ".
		/// </summary>
		private void FormatItemsForLanguage()
		{
			c1List.Cols[0].Width = 0;
			c1List.Cols[1].Width = c1List.Width / 2;
			c1List.Cols[2].Width = 5;
			c1List.Cols[1].Caption = "From (English)";
			c1List.Cols[2].Caption = "To " + (cmbLanguages.Text == "" ? "" : "(" + cmbLanguages.Text + ")");
			c1List.Redraw = true;
		}
		#endregion

		#endregion

		private void cmdNew_Click(object sender, System.EventArgs e)
		{
			PrepAddEditPanel();
			panelAddEdit.Visible = true;
			txtFrom.Focus();
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			DeleteItem();
		}

		#region Select/Delete

		/// <summary>
		/// The confirmation defaults to No. The id comes from the grid row, action code 2 requests
		/// a delete, and the text arguments are whatever the add/edit boxes currently hold. A
		/// result with only one table, or with two tables whose first cell is not "OK", is treated
		/// as a failure, and that first cell is shown as the message.
		/// </summary>
		private void DeleteItem()
		{
			if (c1List.RowSel > 0 && 
				MessageBox.Show("Delete the selected item?", "Delete Translation?", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				int translate_id = Convert.ToInt32(c1List[c1List.RowSel, "id"]);
				System.Data.DataSet ds = EBisLib.Reports.Translate.Setup_AddUpdateDelete(mySettings.dbString, 
					cmbLanguages.Text, txtFrom.Text, txtTo.Text, chkSearchWithinText.Checked, 2, translate_id);
				
				if (ds.Tables.Count == 1 || (ds.Tables.Count == 2 && ds.Tables[0].Rows[0][0].ToString() != "OK"))
				{
					MessageBox.Show(ds.Tables[0].Rows[0][0].ToString());
					return;
				}
				c1List.Redraw = false;
				c1List.DataSource = ds.Tables[1];
				FormatItemsForLanguage();
				c1List.Redraw = true;
			}
		}

		#endregion

		#region Add/Edit/Close

		private void cmdAE_Add_Click(object sender, System.EventArgs e)
		{
			AddItem(false);
		}

		private void cmdAE_AddClose_Click(object sender, System.EventArgs e)
		{
			AddItem(true);
		}

		/// <summary>
		/// Nothing is saved when both boxes are empty; one filled box is enough. The action code is
		/// 0 with id 0 for a new entry and 1 with _loadedID for an edit.
		/// </summary>
		private void AddItem(bool CloseAfterAdd)
		{
			if (txtFrom.Text != "" || txtTo.Text != "")
			{
				System.Data.DataSet ds = EBisLib.Reports.Translate.Setup_AddUpdateDelete(mySettings.dbString, 
							cmbLanguages.Text, txtFrom.Text, txtTo.Text, chkSearchWithinText.Checked, 
							(_loadedID == 0 ? 0 : 1), _loadedID);
				
				if (ds.Tables.Count == 1 || (ds.Tables.Count == 2 && ds.Tables[0].Rows[0][0].ToString() != "OK"))
				{
					MessageBox.Show(ds.Tables[0].Rows[0][0].ToString());
					return;
				}
				// When editing, the current row is saved before the rebind and restored
				// afterwards. When adding, a second column in the status table is read as the new
				// entry's id and that row is selected. For example, a status row of "OK" and 57
				// selects the row whose column 0 holds 57.
				c1List.Redraw = false;
				//save last position
				if (_loadedID > 0) 
					myLast.Save(c1List, 0, ObreRa.Controls.ListVarType.Long);
				c1List.DataSource = ds.Tables[1];
				FormatItemsForLanguage();
				c1List.Redraw = true;
				//restore selected row
				if (_loadedID > 0) 
					myLast.Load(c1List, 0);
				else if (_loadedID == 0 && ds.Tables[0].Columns.Count == 2)
					myLast.FindAndSelectRow(c1List, 0, Convert.ToInt32(ds.Tables[0].Rows[0][1].ToString()));
				if (CloseAfterAdd) 
					HideAddEditPanel();
				else
				{
					txtFrom.Text="";
					txtTo.Text="";
					if (txtTo.Text == "")
						txtFrom.Focus();
					else
						txtFrom.Focus();
				}
			}
		}

		private void cmdAE_Close_Click(object sender, System.EventArgs e)
		{
			HideAddEditPanel();
		}

		/// <summary>
		/// Undoes PrepAddEditPanel's lock-out by re-enabling panelMain and its controls.
		/// </summary>
		private void HideAddEditPanel()
		{
			panelAddEdit.Enabled = false;
			panelAddEdit.Visible = false;
			panelMain.Enabled = true;
			EnableMainScreenItems(true);
		}

		#endregion

		#region Functions

		private void EnableMainScreenItems(bool Enable)
		{
			cmdNew.Enabled=Enable;
			cmdDelete.Enabled=Enable;
			lblMain1.Enabled=Enable;
			lblMain2.Enabled=Enable;
			c1List.Enabled=Enable;
			cmdDisclaimers.Enabled=Enable;
			cmdDefaults.Enabled=Enable;
		}

		/// <summary>
		/// Resets the panel to add mode, moves it over the middle of the main panel, and disables
		/// panelMain so only the add/edit panel can be used. The arrow buttons are hidden because
		/// stepping through entries only applies to edits.
		/// </summary>
		private void PrepAddEditPanel()
		{
			_loadedID = 0;
			EnableMainScreenItems(false);
			cmdAE_AddClose.Text = "Add && Close";
			cmdAE_Close.Text = "Cancel";
			panelMain.Enabled = false;
			cmdAE_Add.Text = "Add";
			cmdAE_Add.Visible = true;
			cmdNext.Visible = false;
			cmdPrev.Visible = false;
			lblTop_AddEdit.Text = "Add Translation";
			panelAddEdit.Enabled=true;
			panelAddEdit.Left = 78;
			panelAddEdit.Top = 165;
			txtFrom.Text="";
			txtTo.Text="";
			chkSearchWithinText.Checked=false;
		}

		/// <summary>
		/// Reads the id from hidden column 0 of the selected row and fetches the stored entry. If
		/// the query returns no rows, the panel is not opened. After PrepAddEditPanel, the panel is
		/// switched to edit mode: the Add button is hidden, the arrows are shown, and "Add &amp;
		/// Close" becomes "Close", which still saves before closing.
		/// </summary>
		private void LoadItemForEdit()
		{
			if (c1List.RowSel > 0)
			{
				System.Data.DataTable dt = EBisLib.Reports.Translate.Setup_LoadItemForEdit(mySettings.dbString, 
								Convert.ToInt32(c1List[c1List.RowSel, 0].ToString()));
				if (dt.Rows.Count > 0) 
				{
					PrepAddEditPanel();
					_loadedID = Convert.ToInt32(dt.Rows[0]["id"]);
					txtFrom.Text = dt.Rows[0]["from_text"].ToString();
					txtTo.Text = dt.Rows[0]["to_text"].ToString();
					chkSearchWithinText.Checked = Convert.ToBoolean(dt.Rows[0]["in_text"]);
					lblTop_AddEdit.Text = "Edit Translation";
					cmdAE_Add.Visible = false;
					cmdNext.Visible = true;
					cmdPrev.Visible = true;
					cmdAE_AddClose.Text = "Close";
					cmdAE_Close.Text = "Cancel";
					panelAddEdit.Visible = true;
					isDirty = false;
					if (txtTo.Text == "")
						txtTo.Focus();
					else
						txtFrom.Focus();
				}
			}
		}

		#endregion

		/// <summary>
		/// Enter (character 13) opens the selected entry for editing, just as a double-click does.
		/// </summary>
		private void c1List_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				e.Handled = true;
				LoadItemForEdit();
			}
		}

		/// <summary>
		/// Backspace (8) and Delete (46) delete the selected row, after the same confirmation that
		/// DeleteItem always asks for.
		/// </summary>
		private void c1List_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (c1List.RowSel > 0 && (e.KeyValue==8 || e.KeyValue==46))
			{
				e.Handled = true;
				DeleteItem();
			}
		}

		private void txtTranslated_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		#region DISCLAIMER PANEL - FUNCTIONS & EVENTS

		/// <summary>
		/// Moves the disclaimer panel over the main panel and locks the main screen. Setting
		/// SelectedIndex to -1 ensures that picking any disclaimer, including the one picked last
		/// time, fires SelectedValueChanged. Save stays disabled until LoadDisclaimer has loaded a
		/// disclaimer.
		/// </summary>
		private void cmdDisclaimers_Click(object sender, System.EventArgs e)
		{
			_loadedID = 0;
			EnableMainScreenItems(false);
			panelMain.Enabled=false;
			panelDisclaimer.Left = 7;
			panelDisclaimer.Top = 6;
			panelDisclaimer.Visible = true;
			cmbDisclaimer.Text = "";
			cmbDisclaimer.SelectedIndex = -1;
			txtOriginal.Text = "";
			txtTranslated.Text = "";
			lblDisclaimers.Text = "Disclaimers && Instructions (To: " + cmbLanguages.Text + ")";
			cmdDisclaimerSave.Enabled = false;
		}

		private void cmbDisclaimer_SelectedValueChanged(object sender, System.EventArgs e)
		{
			LoadDisclaimer();
		}

		#region functions

		/// <summary>
		/// The translated text is loaded by language and disclaimer name. The original is chosen by
		/// matching the combo text, so each case string must equal a designer item exactly; if no
		/// case matches, txtOriginal keeps its previous text.
		/// </summary>
		private void LoadDisclaimer()
		{
			if (cmbDisclaimer.Text != "")
			{
				string value = EBisLib.Reports.Translate.Setup_Disclaimer_Load(mySettings.dbString, cmbLanguages.Text, cmbDisclaimer.Text);
				txtTranslated.Text = value;
				switch (cmbDisclaimer.Text)
				{
					case "Core Invoice Disclaimer":
						txtOriginal.Text = myInstr.Cores_Invoice;
                        break;
                    case "OTC Quote Disclaimer":
                        txtOriginal.Text = myInstr.OTC_Quote;
                        break;
                    case "OTC Packing Slip Disclaimer":
                        txtOriginal.Text = myInstr.OTC_PackingSlip;
                        break;
                    case "OTC Invoice Disclaimer":
                        txtOriginal.Text = myInstr.OTC_Invoice;
                        break;
                    case "OTC Return Disclaimer":
                        txtOriginal.Text = myInstr.OTC_Return;
                        break;
                    case "P/O Parts Disclaimer":
						txtOriginal.Text = myInstr.PurchaseOrder_Parts;
						break;
					case "P/O Price Request":
						txtOriginal.Text = myInstr.PurchaseOrder_RequestPricing;
						break;
					case "P/O Service Disclaimer":
						txtOriginal.Text = myInstr.PurchaseOrder_Service;
						break;
					case "R/O Estimate & Quote Disclaimer":
						txtOriginal.Text = myInstr.RepairOrder_Quote;
						break;
					case "W/O Estimate Disclaimer":
						txtOriginal.Text = myInstr.WorkOrder_Estimate;
						break;
					case "W/O Quote - Estimate Disclaimer":
						txtOriginal.Text = myInstr.WorkOrder_Quote_Estimate;
						break;
					case "W/O Customer Invoice Disclaimer":
						txtOriginal.Text = myInstr.WorkOrder_Invoice;
						break;
					case "W/O & R/O Warranty Invoice Disclaimer":
						txtOriginal.Text = myInstr.WorkOrder_Warranty;
						break;
				}
				cmdDisclaimerSave.Enabled = true;
			}
		}


		#endregion

		#region close/save
		private void cmdDisclaimerClose_Click(object sender, System.EventArgs e)
		{
			panelDisclaimer.Visible = false;
			EnableMainScreenItems(true);
			panelMain.Enabled=true;
		}

		/// <summary>
		/// The save succeeds only when the call returns "OK". On success, focus returns to the
		/// disclaimer combo so the next one can be picked.
		/// </summary>
		private void cmdDisclaimerSave_Click(object sender, System.EventArgs e)
		{
			string value = EBisLib.Reports.Translate.Setup_Disclaimer_Save(mySettings.dbString, 
												cmbLanguages.Text, cmbDisclaimer.Text, txtTranslated.Text);
			if (value != "OK")
				MessageBox.Show("This record was not saved correctly.  Please try again.");
			else
			{
				cmbDisclaimer.Focus();
				cmbDisclaimer.SelectAll();
			}
		}


		#endregion

		#endregion

		private void cmdNext_Click(object sender, System.EventArgs e)
		{
			NavigateUpOrDownItem(true);
		}

		private void cmdPrev_Click(object sender, System.EventArgs e)
		{
			NavigateUpOrDownItem(false);
		}

		/// <summary>
		/// The order of steps matters. The current row is remembered first. AddItem(false) then
		/// saves the open entry, rebinds the grid and restores that row. Only after that is the
		/// selection moved and the neighbouring entry loaded, which refills the boxes that AddItem
		/// cleared.
		/// </summary>
		private void NavigateUpOrDownItem(bool MoveNext)
		{
			//save last position
			myLast.Save(c1List, 0, ObreRa.Controls.ListVarType.Long);
			//save item
			AddItem(false);
			//stay on this item if it was not saved (a saved item leaves both boxes empty)
			if (txtFrom.Text != "" || txtTo.Text != "")
				return;
			//seek next/prev row
			ObreRa.Controls.NavigateUpDown.ReturnID(c1List, MoveNext);
			//load next/prev item
			LoadItemForEdit();
		}

		private void txtTo_TextChanged(object sender, System.EventArgs e)
		{
			isDirty = true;
		}

		/// <summary>
		/// Writes the default phrase set for the chosen language, then reloads the grid so the new
		/// entries appear.
		/// </summary>
		private void cmdDefaults_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Add all default text that should be translated?", "Add Default Text", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				EBisLib.Reports.Translate.SetDefaults(mySettings.dbString, cmbLanguages.Text);
				LoadItemsForLanguage();
			}
		}

		/// <summary>
		/// SuppressKeyPress stops Enter from adding a new line to the multiline box. Enter here
		/// saves the entry and moves to the next one, just like the "&gt;" button.
		/// </summary>
		private void txtTo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				NavigateUpOrDownItem(true);
			}
		}


	}
}
