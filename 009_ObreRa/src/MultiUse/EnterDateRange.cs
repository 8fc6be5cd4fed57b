/*
 * Shows a modal prompt for a date range built on two C1DateEdits, both starting at today. ShowScreen
 * returns the two dates as short date strings, or two empty strings on Cancel. Continue only closes
 * on a valid range: both dates given and the first not after the second
 * (ValidateC1Controls.ValidateDateRange).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using ObreRa.Controls;

namespace ObreRa.MultiUse
{
	public partial class EnterDateRange : System.Windows.Forms.Form
	{
		private C1.Win.C1Input.C1DateEdit c1From;
		private C1.Win.C1Input.C1DateEdit c1To;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Starts true, so any close other than through Continue leaves ShowScreen returning two
		/// empty strings; only cmdOK_Click sets it false.
		/// </summary>
		private bool bCancel = true;

		public EnterDateRange()
		{
			InitializeComponent();
			c1From.Value = DateTime.Today;
			c1To.Value = DateTime.Today;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.c1From = new C1.Win.C1Input.C1DateEdit();
			this.c1To = new C1.Win.C1Input.C1DateEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1From)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1To)).BeginInit();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 16);
			this.label1.Text = "From";
			this.c1From.EmptyAsNull = true;
			this.c1From.FormatType = FormatTypeEnum.ShortDate;
			this.c1From.Location = new System.Drawing.Point(80, 12);
			this.c1From.Name = "c1From";
			this.c1From.Size = new System.Drawing.Size(120, 21);
			this.c1From.TabIndex = 0;
			this.label2.Location = new System.Drawing.Point(12, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 16);
			this.label2.Text = "To";
			this.c1To.EmptyAsNull = true;
			this.c1To.FormatType = FormatTypeEnum.ShortDate;
			this.c1To.Location = new System.Drawing.Point(80, 40);
			this.c1To.Name = "c1To";
			this.c1To.Size = new System.Drawing.Size(120, 21);
			this.c1To.TabIndex = 1;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOK.Location = new System.Drawing.Point(44, 76);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 24);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "&Continue";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(125, 76);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 24);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(216, 112);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1From);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.c1To);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "EnterDateRange";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Enter Date Range";
			((System.ComponentModel.ISupportInitialize)(this.c1From)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1To)).EndInit();
			this.ResumeLayout(false);
		}

		public static string[] ShowScreen()
		{
			EnterDateRange frm = new EnterDateRange();
			frm.ShowDialog();
			string[] arrRet = new string[] { "", "" };
			if (frm.bCancel == false)
			{
				// Convert.ToDateTime turns the control's Value into a DateTime, and
				// ToShortDateString formats it in the current culture's short date pattern.
				arrRet[0] = Convert.ToDateTime(frm.c1From.Value).ToShortDateString();
				arrRet[1] = Convert.ToDateTime(frm.c1To.Value).ToShortDateString();
			}
			// The form's fields are read before Dispose, since a form shown with ShowDialog is not
			// disposed by closing it.
			frm.Dispose();
			return arrRet;
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// Both boxes empty gets its own message and puts focus on From; when only one is empty
			// the case goes on to ValidateDateRange.
			if (c1From.ValueIsDbNull && c1To.ValueIsDbNull)
			{
				MessageBox.Show("Please enter a valid date range.");
				c1From.Focus();
				return;
			}
			if (!ValidateC1Controls.ValidateDateRange("", c1From, c1To))
			{
				// A failed range check returns without closing, so the form stays open with
				// bCancel still true.
				return;
			}
			bCancel = false;
			Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			bCancel = true;
			Close();
		}
	}
}
