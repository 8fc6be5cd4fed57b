/*
 * Shows a modal date prompt built on a C1DateEdit. It returns the chosen date as a short date
 * string, "(blank)" when blanks are allowed and the date is left empty, or an empty string on
 * Cancel. The constructor sets up the control. ShowScreen runs the dialog, then reads bCancel and
 * the control's value. Continue will not close on an empty date unless blanks are allowed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace ObreRa.MultiUse
{
	/// <summary>
	/// Summary description for EnterDate.
	/// </summary>
	public class EnterDate : System.Windows.Forms.Form
	{
        private C1.Win.C1Input.C1DateEdit c1From;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdOverride;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set by the button handlers. ShowScreen reads it after ShowDialog to tell Cancel from
		/// Continue.
		/// </summary>
		private bool bCancel = false;
		private bool bAllowBlank = false;

        public EnterDate(string FormText, string LabelText, string DefaultDate, bool AllowBlank)
		{
			InitializeComponent();
            c1From.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;

            this.Text = FormText;
            label2.Text = LabelText;

            bAllowBlank = AllowBlank;

            // Blank mode starts the control empty and lets a cleared date store a null. A
            // non-empty DefaultDate then replaces that empty start.
            if (bAllowBlank == true)
            {
                c1From.EmptyAsNull = true;
                c1From.ValueIsDbNull = true;
            }

            if (DefaultDate != "")
            {
                c1From.Value = DefaultDate;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
        public static string ShowScreen(string FormText, string LabelText, string DefaultDate)
        {
            return EnterDate.ShowScreen(FormText, LabelText, DefaultDate, false);
        }

        public static string ShowScreen(string FormText, string LabelText, string DefaultDate, bool AllowBlankDate)
        {
            EnterDate modEnterDate = new EnterDate(FormText, LabelText, DefaultDate, AllowBlankDate);
            modEnterDate.ShowDialog();
            string strRet = "";
            if (modEnterDate.bCancel == false)
            {
                if (modEnterDate.c1From.ValueIsDbNull && modEnterDate.bAllowBlank == true)
                {
                    // A fixed marker, distinct from the empty string returned on Cancel.
                    strRet = "(blank)";
                }
                else
                {
                    // Converts through the value's text into a DateTime and returns only the date
                    // part, in short date form.
                    strRet = Convert.ToDateTime(modEnterDate.c1From.Value.ToString()).ToShortDateString();
                }
            }
            modEnterDate.Dispose();
            modEnterDate = null;
            
            return strRet;
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.c1From = new C1.Win.C1Input.C1DateEdit();
            this.label4 = new Label();
            this.label2 = new Label();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.cmdClose = new Button();
            this.cmdOverride = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
            base.SuspendLayout();
            this.c1From.Calendar.DayNameLength = 1;
            this.c1From.FormatType = FormatTypeEnum.LongDate;
            this.c1From.Location = new System.Drawing.Point(104, 44);
            this.c1From.Name = "c1From";
            this.c1From.Size = new System.Drawing.Size(120, 0x15);
            this.c1From.TabIndex = 0;
            this.c1From.Tag = null;
            this.c1From.VisibleButtons = DropDownControlButtonFlags.DropDown;
            this.label4.Location = new System.Drawing.Point(12, 0x30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x44, 0x10);
            this.label4.TabIndex = 0x73;
            this.label4.Text = "Date";
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0xd4, 20);
            this.label2.TabIndex = 0x75;
            this.label2.Text = "lblText";
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(12, 0x20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0xd4, 4);
            this.groupBox1.TabIndex = 0x76;
            this.groupBox1.TabStop = false;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(12, 0x48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0xd4, 4);
            this.groupBox2.TabIndex = 0x79;
            this.groupBox2.TabStop = false;
            this.cmdClose.FlatStyle = FlatStyle.System;
            this.cmdClose.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdClose.Location = new System.Drawing.Point(0x90, 0x54);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(80, 0x18);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "C&ancel";
            this.cmdClose.Click += this.cmdClose_Click;
            this.cmdOverride.FlatStyle = FlatStyle.System;
            this.cmdOverride.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdOverride.Location = new Point(0x38, 0x54);
            this.cmdOverride.Name = "cmdOverride";
            this.cmdOverride.Size = new Size(80, 0x18);
            this.cmdOverride.TabIndex = 2;
            this.cmdOverride.Text = "&Continue";
            this.cmdOverride.Click += this.cmdOverride_Click;
            base.AutoScaleBaseSize = new Size(5, 14);
            this.ClientSize = new Size(0xee, 0x78);
            this.ControlBox = false;
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.cmdClose);
            base.Controls.Add(this.cmdOverride);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.c1From);
            base.Controls.Add(this.label4);
            base.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "EnterDate";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "s";
            base.Load += this.EnterDateRange_Load;
            ((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
            base.ResumeLayout(false);
        }
        #endregion

        private void cmdClose_Click(object sender, System.EventArgs e)
		{
			bCancel = true;
			Close();
		}

        private void cmdOverride_Click(object sender, System.EventArgs e)
		{
            // Keeps a cleared date out of the conversion in ShowScreen when blanks are not
            // allowed; the dialog stays open with focus on the date.
            if (c1From.ValueIsDbNull == true && bAllowBlank == false)
			{
                c1From.Focus();
                MessageBox.Show("Please enter a valid date.");
				return;
			}
			bCancel = false;
			Close();
		}

        private void EnterDateRange_Load(object sender, System.EventArgs e)
        {
		}
	}
}
