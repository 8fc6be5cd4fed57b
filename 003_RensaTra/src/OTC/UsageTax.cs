/*
 * Edits usage tax settings held in one of two records: the location setup, loaded for glb_LocNow,
 * or one invoice's record, loaded by OTC_ID. The constructor loads one record and sets bIsConfig.
 * The Load event then copies that record into the controls. The Closed event copies the controls
 * back, saves, and disposes both records. The dialog has no cancel path, so every close writes the
 * values back. Lock disables editing, but the values are still saved on close.
 */
namespace RensaTra.OTC
{
    using C1.Win.C1Input;
    using CalvaTia;
    using CalvaTia.Records;
    using LanraRel.Config;
    using EBisLib.Records.OTC;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class UsageTax : Form
    {
        private Settings mySettings;
        private LanraRel.Config.OTC_UsageTax mySetup;
        private EBisLib.Records.OTC.OTC_UsageTax myOTC;
        /// <summary>
        /// Selects which record LoadInfo and SaveInfo use: true means mySetup, false means myOTC;
        /// the other object is created but never loaded.
        /// </summary>
        private bool bIsConfig;
        private Button cmdClose;
        private CheckBox chkTax_AOG;
        private CheckBox chkTax_Drop;
        private CheckBox chkTax_Haz;
        private CheckBox chkTax_Misc;
        private CheckBox chkTax_Parts;
        private CheckBox chkTax_ShipIn;
        private CheckBox chkTax_ShipOut;
        private C1NumericEdit c1Num_Max;
        private C1NumericEdit c1Num_Min;
        private C1NumericEdit c1Num_Percent;
        private Container components;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        public Label label1;
        public Label label2;
        public Label label3;
        private Label label4;

        public UsageTax(Settings settings, UsageTax_Type type, long OTC_ID, bool Lock)
        {
            this.InitializeComponent();
            // Makes ValueChanged fire on each edit instead of only when a value is committed.
            this.c1Num_Max.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1Num_Min.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
            this.c1Num_Percent.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
            this.mySettings = settings;
            // Both objects are built whatever the type, because UsageTax_Closed calls
            // DisposeEverything on both.
            this.mySetup = new LanraRel.Config.OTC_UsageTax(this.mySettings.dbString);
            this.myOTC = new EBisLib.Records.OTC.OTC_UsageTax(this.mySettings.dbString);
            // Any type other than Invoice is treated as location configuration, and OTC_ID is then
            // ignored.
            if (type == UsageTax_Type.Invoice)
            {
                this.myOTC.Load(OTC_ID);
            }
            else
            {
                this.mySetup.Load(this.mySettings.glb_LocNow);
                this.bIsConfig = true;
            }
            // Only the inputs are disabled; UsageTax_Closed still saves, writing back the
            // unchanged loaded values.
            if (Lock)
            {
                this.groupBox2.Enabled = false;
                this.groupBox3.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ResourceManager manager = new ResourceManager(typeof(UsageTax));
            this.groupBox3 = new GroupBox();
            this.label3 = new Label();
            this.c1Num_Max = new C1NumericEdit();
            this.label2 = new Label();
            this.c1Num_Min = new C1NumericEdit();
            this.label1 = new Label();
            this.c1Num_Percent = new C1NumericEdit();
            this.groupBox2 = new GroupBox();
            this.chkTax_Drop = new CheckBox();
            this.chkTax_Parts = new CheckBox();
            this.chkTax_ShipOut = new CheckBox();
            this.chkTax_ShipIn = new CheckBox();
            this.chkTax_AOG = new CheckBox();
            this.chkTax_Misc = new CheckBox();
            this.chkTax_Haz = new CheckBox();
            this.label4 = new Label();
            this.cmdClose = new Button();
            this.groupBox3.SuspendLayout();
            this.c1Num_Max.BeginInit();
            this.c1Num_Min.BeginInit();
            this.c1Num_Percent.BeginInit();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.c1Num_Max);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.c1Num_Min);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.c1Num_Percent);
            this.groupBox3.FlatStyle = FlatStyle.System;
            this.groupBox3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox3.Location = new Point(8, 0x90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x9c, 0x90);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Amounts";
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(8, 100);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x94, 0x10);
            this.label3.TabIndex = 0x22;
            this.label3.Text = "Maximum Amount to Charge";
            this.c1Num_Max.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c1Num_Max.FormatType = FormatTypeEnum.Currency;
            this.c1Num_Max.Location = new Point(8, 0x74);
            this.c1Num_Max.MaxLength = 20;
            this.c1Num_Max.Name = "c1Num_Max";
            this.c1Num_Max.Size = new Size(140, 0x15);
            this.c1Num_Max.TabIndex = 2;
            this.c1Num_Max.Tag = null;
            this.c1Num_Max.VisibleButtons = DropDownControlButtonFlags.None;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(8, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x94, 0x10);
            this.label2.TabIndex = 0x20;
            this.label2.Text = "Minimum Amount to Charge";
            this.c1Num_Min.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c1Num_Min.FormatType = FormatTypeEnum.Currency;
            this.c1Num_Min.Location = new Point(8, 0x4c);
            this.c1Num_Min.MaxLength = 20;
            this.c1Num_Min.Name = "c1Num_Min";
            this.c1Num_Min.Size = new Size(140, 0x15);
            this.c1Num_Min.TabIndex = 1;
            this.c1Num_Min.Tag = null;
            this.c1Num_Min.VisibleButtons = DropDownControlButtonFlags.None;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x70, 0x10);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tax Percentage";
            this.c1Num_Percent.CustomFormat = "##.####%";
            this.c1Num_Percent.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.c1Num_Percent.FormatType = FormatTypeEnum.CustomFormat;
            this.c1Num_Percent.Location = new Point(8, 0x24);
            this.c1Num_Percent.MaxLength = 20;
            this.c1Num_Percent.Name = "c1Num_Percent";
            this.c1Num_Percent.Size = new Size(140, 0x15);
            this.c1Num_Percent.TabIndex = 0;
            this.c1Num_Percent.Tag = null;
            this.c1Num_Percent.VisibleButtons = DropDownControlButtonFlags.None;
            this.groupBox2.Controls.Add(this.chkTax_Drop);
            this.groupBox2.Controls.Add(this.chkTax_Parts);
            this.groupBox2.Controls.Add(this.chkTax_ShipOut);
            this.groupBox2.Controls.Add(this.chkTax_ShipIn);
            this.groupBox2.Controls.Add(this.chkTax_AOG);
            this.groupBox2.Controls.Add(this.chkTax_Misc);
            this.groupBox2.Controls.Add(this.chkTax_Haz);
            this.groupBox2.FlatStyle = FlatStyle.System;
            this.groupBox2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox2.Location = new Point(8, 40);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(280, 0x60);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tax total is from";
            this.chkTax_Drop.BackColor = SystemColors.Control;
            this.chkTax_Drop.FlatStyle = FlatStyle.System;
            this.chkTax_Drop.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkTax_Drop.Location = new Point(0x54, 0x2c);
            this.chkTax_Drop.Name = "chkTax_Drop";
            this.chkTax_Drop.Size = new Size(0x58, 0x10);
            this.chkTax_Drop.TabIndex = 4;
            this.chkTax_Drop.Text = "Drop Ship";
            this.chkTax_Parts.BackColor = SystemColors.Control;
            this.chkTax_Parts.FlatStyle = FlatStyle.System;
            this.chkTax_Parts.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkTax_Parts.Location = new Point(8, 20);
            this.chkTax_Parts.Name = "chkTax_Parts";
            this.chkTax_Parts.Size = new Size(0x44, 0x10);
            this.chkTax_Parts.TabIndex = 0;
            this.chkTax_Parts.Text = "Parts";
            this.chkTax_ShipOut.BackColor = SystemColors.Control;
            this.chkTax_ShipOut.FlatStyle = FlatStyle.System;
            this.chkTax_ShipOut.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkTax_ShipOut.Location = new Point(8, 0x44);
            this.chkTax_ShipOut.Name = "chkTax_ShipOut";
            this.chkTax_ShipOut.Size = new Size(0x44, 0x10);
            this.chkTax_ShipOut.TabIndex = 2;
            this.chkTax_ShipOut.Text = "Ship Out";
            this.chkTax_ShipIn.BackColor = SystemColors.Control;
            this.chkTax_ShipIn.FlatStyle = FlatStyle.System;
            this.chkTax_ShipIn.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkTax_ShipIn.Location = new Point(8, 0x2c);
            this.chkTax_ShipIn.Name = "chkTax_ShipIn";
            this.chkTax_ShipIn.Size = new Size(0x44, 0x10);
            this.chkTax_ShipIn.TabIndex = 1;
            this.chkTax_ShipIn.Text = "Ship In";
            this.chkTax_AOG.BackColor = SystemColors.Control;
            this.chkTax_AOG.FlatStyle = FlatStyle.System;
            this.chkTax_AOG.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkTax_AOG.Location = new Point(0x54, 20);
            this.chkTax_AOG.Name = "chkTax_AOG";
            this.chkTax_AOG.Size = new Size(0x5c, 0x10);
            this.chkTax_AOG.TabIndex = 3;
            this.chkTax_AOG.Text = "AOG";
            this.chkTax_Misc.BackColor = SystemColors.Control;
            this.chkTax_Misc.FlatStyle = FlatStyle.System;
            this.chkTax_Misc.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkTax_Misc.Location = new Point(180, 0x2c);
            this.chkTax_Misc.Name = "chkTax_Misc";
            this.chkTax_Misc.Size = new Size(0x60, 0x10);
            this.chkTax_Misc.TabIndex = 6;
            this.chkTax_Misc.Text = "Misc. Charges";
            this.chkTax_Haz.BackColor = SystemColors.Control;
            this.chkTax_Haz.FlatStyle = FlatStyle.System;
            this.chkTax_Haz.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkTax_Haz.Location = new Point(180, 20);
            this.chkTax_Haz.Name = "chkTax_Haz";
            this.chkTax_Haz.Size = new Size(0x60, 0x10);
            this.chkTax_Haz.TabIndex = 5;
            this.chkTax_Haz.Text = "Hazardous";
            this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(8, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x110, 0x20);
            this.label4.TabIndex = 5;
            this.label4.Text = "This usage tax will be charged to the customer even if the invoice is not marked as \"Taxable\".";
            this.cmdClose.FlatStyle = FlatStyle.System;
            this.cmdClose.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdClose.Location = new Point(0xd4, 0x108);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            this.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x12e, 300);
            base.Controls.Add(this.cmdClose);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UsageTax";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Over the Counter Usage Tax";
            base.Load += new EventHandler(this.UsageTax_Load);
            base.Closed += new EventHandler(this.UsageTax_Closed);
            this.groupBox3.ResumeLayout(false);
            this.c1Num_Max.EndInit();
            this.c1Num_Min.EndInit();
            this.c1Num_Percent.EndInit();
            this.groupBox2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs from the Load event, after the constructor has loaded the record, and fills every
        /// control from the same record that SaveInfo will write.
        /// </summary>
        private void LoadInfo()
        {
            if (this.bIsConfig)
            {
                this.chkTax_AOG.Checked = this.mySetup.AOG;
                this.chkTax_Drop.Checked = this.mySetup.Drop_Ship;
                this.chkTax_Haz.Checked = this.mySetup.Hazardous;
                this.chkTax_Misc.Checked = this.mySetup.Misc_Charges;
                this.chkTax_Parts.Checked = this.mySetup.Parts;
                this.chkTax_ShipIn.Checked = this.mySetup.Shipping_In;
                this.chkTax_ShipOut.Checked = this.mySetup.Shipping_Out;
                this.c1Num_Max.Value = this.mySetup.Max_Amount;
                this.c1Num_Min.Value = this.mySetup.Min_Amount;
                this.c1Num_Percent.Value = this.mySetup.Tax_Percentage;
            }
            else
            {
                this.chkTax_AOG.Checked = this.myOTC.AOG;
                this.chkTax_Drop.Checked = this.myOTC.Drop_Ship;
                this.chkTax_Haz.Checked = this.myOTC.Hazardous;
                this.chkTax_Misc.Checked = this.myOTC.Misc_Charges;
                this.chkTax_Parts.Checked = this.myOTC.Parts;
                this.chkTax_ShipIn.Checked = this.myOTC.Shipping_In;
                this.chkTax_ShipOut.Checked = this.myOTC.Shipping_Out;
                this.c1Num_Max.Value = this.myOTC.Max_Amount;
                this.c1Num_Min.Value = this.myOTC.Min_Amount;
                this.c1Num_Percent.Value = this.myOTC.Tax_Percentage;
            }
        }

        /// <summary>
        /// Writes only when the loaded record was found, so this dialog never creates a new record;
        /// if none was found, the edits are dropped silently.
        /// </summary>
        private void SaveInfo()
        {
            if (this.bIsConfig)
            {
                if (this.mySetup.Get_FoundRecord)
                {
                    this.mySetup.AOG = this.chkTax_AOG.Checked;
                    this.mySetup.Drop_Ship = this.chkTax_Drop.Checked;
                    this.mySetup.Hazardous = this.chkTax_Haz.Checked;
                    this.mySetup.Misc_Charges = this.chkTax_Misc.Checked;
                    this.mySetup.Parts = this.chkTax_Parts.Checked;
                    this.mySetup.Shipping_In = this.chkTax_ShipIn.Checked;
                    this.mySetup.Shipping_Out = this.chkTax_ShipOut.Checked;
                    this.mySetup.Max_Amount = Convert.ToDouble(this.c1Num_Max.Value);
                    this.mySetup.Min_Amount = Convert.ToDouble(this.c1Num_Min.Value);
                    this.mySetup.Tax_Percentage = Convert.ToDouble(this.c1Num_Percent.Value);
                    this.mySetup.Save();
                }
            }
            else if (this.myOTC.Get_FoundRecord)
            {
                this.myOTC.AOG = this.chkTax_AOG.Checked;
                this.myOTC.Drop_Ship = this.chkTax_Drop.Checked;
                this.myOTC.Hazardous = this.chkTax_Haz.Checked;
                this.myOTC.Misc_Charges = this.chkTax_Misc.Checked;
                this.myOTC.Parts = this.chkTax_Parts.Checked;
                this.myOTC.Shipping_In = this.chkTax_ShipIn.Checked;
                this.myOTC.Shipping_Out = this.chkTax_ShipOut.Checked;
                this.myOTC.Max_Amount = Convert.ToDouble(this.c1Num_Max.Value);
                this.myOTC.Min_Amount = Convert.ToDouble(this.c1Num_Min.Value);
                this.myOTC.Tax_Percentage = Convert.ToDouble(this.c1Num_Percent.Value);
                this.myOTC.Save();
            }
        }

        /// <summary>
        /// Closed fires for the Close button and the title-bar close alike, so every exit saves;
        /// SaveInfo must run before DisposeEverything because it uses the record objects.
        /// </summary>
        private void UsageTax_Closed(object sender, EventArgs e)
        {
            this.SaveInfo();
            this.mySetup.DisposeEverything();
            this.myOTC.DisposeEverything();
        }

        private void UsageTax_Load(object sender, EventArgs e)
        {
            this.LoadInfo();
        }

        /// <summary>
        /// Closing raises Closed, which saves the edits; there is no separate save step.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
