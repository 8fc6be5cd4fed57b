/*
 * Shows a modal dialog for editing the label margin settings held in a LogBookCustomMargins
 * object. ShowScreen builds the form, whose constructor loads the use flag and the four margins
 * into the checkbox and numeric editors, then waits on ShowDialog. After the form closes,
 * ShowScreen copies the control states back into the same object as floats and returns it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EBisLib.Records.WO.Reports;

namespace RensaTra.WO.LogBooks
{
    public class LogBookMarginSetup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label79;
        private C1.Win.C1Input.C1NumericEdit c1LB_Right;
        private System.Windows.Forms.Label label80;
        private C1.Win.C1Input.C1NumericEdit c1LB_Left;
        private System.Windows.Forms.Label label75;
        private C1.Win.C1Input.C1NumericEdit c1LB_Bottom;
        private System.Windows.Forms.Label label74;
        private C1.Win.C1Input.C1NumericEdit c1LB_Top;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.CheckBox chkLB_CustomMargins;
        private System.Windows.Forms.Button cmdClose;

        private System.ComponentModel.Container components = null;

        public LogBookMarginSetup(LogBookCustomMargins i, bool IsMotorCycle)
        {
            InitializeComponent();
            c1LB_Right.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1LB_Left.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1LB_Bottom.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
            c1LB_Top.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            // The passed object must not be null. Its current settings become the starting values,
            // so closing without edits writes the same numbers back.
            chkLB_CustomMargins.Checked = i.CustomMargins_Use;
            c1LB_Left.Value = i.CustomMargins_Left;
            c1LB_Bottom.Value = i.CustomMargins_Bottom;
            c1LB_Right.Value = i.CustomMargins_Right;
            c1LB_Top.Value = i.CustomMargins_Top;

            // Only the explanatory text changes for motorcycles; the layout and fields stay the
            // same.
            if (IsMotorCycle)
            {
                label65.Text = "Margins can be customized for your specific record book label printer.";
            }
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label79 = new System.Windows.Forms.Label();
            this.c1LB_Right = new C1.Win.C1Input.C1NumericEdit();
            this.label80 = new System.Windows.Forms.Label();
            this.c1LB_Left = new C1.Win.C1Input.C1NumericEdit();
            this.label75 = new System.Windows.Forms.Label();
            this.c1LB_Bottom = new C1.Win.C1Input.C1NumericEdit();
            this.label74 = new System.Windows.Forms.Label();
            this.c1LB_Top = new C1.Win.C1Input.C1NumericEdit();
            this.label65 = new System.Windows.Forms.Label();
            this.chkLB_CustomMargins = new System.Windows.Forms.CheckBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1LB_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1LB_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1LB_Bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1LB_Top)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label79);
            this.groupBox8.Controls.Add(this.c1LB_Right);
            this.groupBox8.Controls.Add(this.label80);
            this.groupBox8.Controls.Add(this.c1LB_Left);
            this.groupBox8.Controls.Add(this.label75);
            this.groupBox8.Controls.Add(this.c1LB_Bottom);
            this.groupBox8.Controls.Add(this.label74);
            this.groupBox8.Controls.Add(this.c1LB_Top);
            this.groupBox8.Controls.Add(this.label65);
            this.groupBox8.Controls.Add(this.chkLB_CustomMargins);
            this.groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox8.Location = new System.Drawing.Point(12, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(292, 132);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Custom Margins";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(156, 96);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(44, 20);
            this.label79.TabIndex = 24;
            this.label79.Text = "Right";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1LB_Right
            // 
            this.c1LB_Right.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            this.c1LB_Right.Location = new System.Drawing.Point(204, 96);
            this.c1LB_Right.MaxLength = 20;
            this.c1LB_Right.Name = "c1LB_Right";
            this.c1LB_Right.Size = new System.Drawing.Size(72, 21);
            this.c1LB_Right.TabIndex = 4;
            this.c1LB_Right.Tag = null;
            this.c1LB_Right.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1LB_Right.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(32, 96);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(44, 20);
            this.label80.TabIndex = 22;
            this.label80.Text = "Left";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1LB_Left
            // 
            this.c1LB_Left.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            this.c1LB_Left.Location = new System.Drawing.Point(80, 96);
            this.c1LB_Left.MaxLength = 20;
            this.c1LB_Left.Name = "c1LB_Left";
            this.c1LB_Left.Size = new System.Drawing.Size(72, 21);
            this.c1LB_Left.TabIndex = 3;
            this.c1LB_Left.Tag = null;
            this.c1LB_Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1LB_Left.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(156, 72);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 20);
            this.label75.TabIndex = 20;
            this.label75.Text = "Bottom";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1LB_Bottom
            // 
            this.c1LB_Bottom.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            this.c1LB_Bottom.Location = new System.Drawing.Point(204, 72);
            this.c1LB_Bottom.MaxLength = 20;
            this.c1LB_Bottom.Name = "c1LB_Bottom";
            this.c1LB_Bottom.Size = new System.Drawing.Size(72, 21);
            this.c1LB_Bottom.TabIndex = 2;
            this.c1LB_Bottom.Tag = null;
            this.c1LB_Bottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1LB_Bottom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(32, 72);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(44, 20);
            this.label74.TabIndex = 18;
            this.label74.Text = "Top";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // c1LB_Top
            // 
            this.c1LB_Top.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralNumber;
            this.c1LB_Top.Location = new System.Drawing.Point(80, 72);
            this.c1LB_Top.MaxLength = 20;
            this.c1LB_Top.Name = "c1LB_Top";
            this.c1LB_Top.Size = new System.Drawing.Size(72, 21);
            this.c1LB_Top.TabIndex = 1;
            this.c1LB_Top.Tag = null;
            this.c1LB_Top.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1LB_Top.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(12, 16);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(276, 32);
            this.label65.TabIndex = 16;
            this.label65.Text = "Margins can be customized for your specific log book label printer.";
            // 
            // chkLB_CustomMargins
            // 
            this.chkLB_CustomMargins.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLB_CustomMargins.Location = new System.Drawing.Point(12, 48);
            this.chkLB_CustomMargins.Name = "chkLB_CustomMargins";
            this.chkLB_CustomMargins.Size = new System.Drawing.Size(184, 16);
            this.chkLB_CustomMargins.TabIndex = 0;
            this.chkLB_CustomMargins.Text = "Use Custom Margins";
            // 
            // cmdClose
            // 
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdClose.Location = new System.Drawing.Point(220, 156);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(84, 24);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // LogBookMarginSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(318, 192);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.groupBox8);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogBookMarginSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup Margins";
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1LB_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1LB_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1LB_Bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1LB_Top)).EndInit();
            this.ResumeLayout(false);

        }

        public static LogBookCustomMargins ShowScreen(LogBookCustomMargins sInfo, bool IsMotorcycle)
        {
            LogBookMarginSetup f = new LogBookMarginSetup(sInfo, IsMotorcycle);
            // ShowDialog blocks until the form closes. Its DialogResult is not checked, so every
            // way of closing commits the edited values.
            try
            {
            f.ShowDialog();
            sInfo.CustomMargins_Use = f.chkLB_CustomMargins.Checked;
            // The caller's own instance is modified and returned.
            sInfo.CustomMargins_Bottom = ToMargin(f.c1LB_Bottom.Value, sInfo.CustomMargins_Bottom);
            sInfo.CustomMargins_Top = ToMargin(f.c1LB_Top.Value, sInfo.CustomMargins_Top);
            sInfo.CustomMargins_Left = ToMargin(f.c1LB_Left.Value, sInfo.CustomMargins_Left);
            sInfo.CustomMargins_Right = ToMargin(f.c1LB_Right.Value, sInfo.CustomMargins_Right);
            }
            finally
            {
            // Dispose comes only after the controls are read, because a form shown with ShowDialog
            // keeps its controls after closing until it is disposed.
            f.Dispose();
            }
            return sInfo;
        }

        private static float ToMargin(object value, float current)
        {
            return value is DBNull ? current : Convert.ToSingle(value);
        }
        
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // Closing hands control back to ShowScreen, which then reads the values.
            this.Close();
        }

    }
}
