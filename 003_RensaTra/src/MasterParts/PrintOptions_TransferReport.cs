/*
 * Shows a modal dialog through ShowScreen, which fills a stctTransferInventoryReport with
 * defaults, waits for the user, then copies the checkbox and date choices into it and returns it.
 * The Cancel handler clears bContinue, which ShowScreen reads to report Continue false. The
 * Continue handler checks the dates before closing. The form is disposed inside ShowScreen, so
 * callers only ever see the returned struct.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.MasterParts
{
	public class PrintOptions_TransferReport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkSentTo;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1DateEdit c1DateTo;
		private C1.Win.C1Input.C1DateEdit c1DateFrom;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox chkUseDateRange;
		private System.Windows.Forms.Button cmdContinue;
		private System.Windows.Forms.Button cmdCancel;
		/// <summary>
		/// Starts false and is set only by Continue once the dates pass; ShowScreen reads it after the dialog
		/// closes.
		/// </summary>
		private bool bContinue=false;

		public PrintOptions_TransferReport()
		{
			InitializeComponent();

			this.c1DateTo.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1DateFrom.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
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

		#region INSTANTIATE
		public static stctTransferInventoryReport ShowScreen()
		{
			stctTransferInventoryReport st=new stctTransferInventoryReport();

			st.Continue=true;
			st.EndDate="";
			st.SortBy_SendTo=false;
			st.StartDate="";
			st.UseRange=false;

			PrintOptions_TransferReport f=new PrintOptions_TransferReport();
			// Blocks until Close runs in a button handler; the controls stay readable until
			// Dispose below.
			f.ShowDialog();
			if(!f.bContinue)
			{
				st.Continue=false;
			}
			else
			{
				st.UseRange=f.chkUseDateRange.Checked;
				st.SortBy_SendTo=f.chkSentTo.Checked;
				if(f.chkUseDateRange.Checked)
				{
					if(!f.c1DateTo.ValueIsDbNull)
					{
						// The picked value goes through its ToString, is parsed back by
						// Convert.ToDateTime and leaves as ToShortDateString, so any time part is
						// dropped and the text follows the current culture's short date pattern.
						System.DateTime dt=Convert.ToDateTime(f.c1DateTo.Value.ToString());
						st.EndDate=dt.ToShortDateString();
					}
					else
					{
						st.EndDate="";
					}

					if(!f.c1DateFrom.ValueIsDbNull)
					{
						st.StartDate=Convert.ToDateTime(f.c1DateFrom.Value.ToString()).ToShortDateString();
					}
					else
					{
						st.StartDate="";
					}
				}
				else
				{
					st.EndDate="";
					st.StartDate="";
				}
			}
			f.Dispose();
			f=null;
			return st;
		}
		#endregion

		#region COMPONENT DESIGNER
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintOptions_TransferReport));
			this.chkSentTo = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.c1DateTo = new C1.Win.C1Input.C1DateEdit();
			this.c1DateFrom = new C1.Win.C1Input.C1DateEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.chkUseDateRange = new System.Windows.Forms.CheckBox();
			this.cmdContinue = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1DateTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateFrom)).BeginInit();
			this.SuspendLayout();
			// 
			// chkSentTo
			// 
			this.chkSentTo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSentTo.Location = new System.Drawing.Point(12, 12);
			this.chkSentTo.Name = "chkSentTo";
			this.chkSentTo.Size = new System.Drawing.Size(188, 20);
			this.chkSentTo.TabIndex = 0;
			this.chkSentTo.Text = "Sort by Location Sent To";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 16);
			this.label3.TabIndex = 95;
			this.label3.Text = "Start Date";
			// 
			// c1DateTo
			// 
			this.c1DateTo.Calendar.DayNameLength = 1;
			this.c1DateTo.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateTo.Location = new System.Drawing.Point(108, 72);
			this.c1DateTo.Name = "c1DateTo";
			this.c1DateTo.Size = new System.Drawing.Size(92, 21);
			this.c1DateTo.TabIndex = 3;
			this.c1DateTo.Tag = null;
			this.c1DateTo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// c1DateFrom
			// 
			this.c1DateFrom.Calendar.DayNameLength = 1;
			this.c1DateFrom.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1DateFrom.Location = new System.Drawing.Point(12, 72);
			this.c1DateFrom.Name = "c1DateFrom";
			this.c1DateFrom.Size = new System.Drawing.Size(92, 21);
			this.c1DateFrom.TabIndex = 2;
			this.c1DateFrom.Tag = null;
			this.c1DateFrom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(108, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 96;
			this.label4.Text = "End Date";
			// 
			// chkUseDateRange
			// 
			this.chkUseDateRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUseDateRange.Location = new System.Drawing.Point(12, 36);
			this.chkUseDateRange.Name = "chkUseDateRange";
			this.chkUseDateRange.Size = new System.Drawing.Size(176, 16);
			this.chkUseDateRange.TabIndex = 1;
			this.chkUseDateRange.Text = "Use Date Range";
			// 
			// cmdContinue
			// 
			this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdContinue.Location = new System.Drawing.Point(208, 72);
			this.cmdContinue.Name = "cmdContinue";
			this.cmdContinue.Size = new System.Drawing.Size(96, 24);
			this.cmdContinue.TabIndex = 4;
			this.cmdContinue.Text = "&Continue";
			this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(208, 100);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(96, 24);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// PrintOptions_TransferReport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(317, 140);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdContinue);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.c1DateTo);
			this.Controls.Add(this.c1DateFrom);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.chkUseDateRange);
			this.Controls.Add(this.chkSentTo);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintOptions_TransferReport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Transfer Inventory Report Options";
			((System.ComponentModel.ISupportInitialize)(this.c1DateTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1DateFrom)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.bContinue=false;
			this.Close();
		}

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
            Continue();
		}

        private void Continue()
        {
            if (this.chkUseDateRange.Checked)
            {
                // Checks the start date first, so when both are empty only the start date is asked
                // for; returning early keeps the dialog open.
                if (this.c1DateFrom.ValueIsDbNull)
                {
                    this.c1DateFrom.Focus();
                    MessageBox.Show("Please enter a date from.");
                    return;
                }
                else if (this.c1DateTo.ValueIsDbNull)
                {
                    this.c1DateTo.Focus();
                    MessageBox.Show("Please enter a date to.");
                    return;
                }
            }
            this.bContinue = true;
            this.Close();
        }
	}
}
