/*
 * Modal dialog that lets the user pick one report name from a drop-down list. ShowSelectPrintout
 * fills the list from the ArrayList, can preselect a default name, shows the dialog, and returns
 * the chosen name. Continue and Cancel write the choice into the static strReport before closing.
 * This lets the static method read it after the form is disposed. The control box is hidden, so
 * only the buttons and the Enter and Escape keys close the dialog.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.MultiUse
{
	public class SelectPrintout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox cmbList;
		private System.Windows.Forms.Button cmdContinue;
		private System.Windows.Forms.Button cmdCancel;
		/// <summary>
		/// Static, so one value is shared by every instance. Each Continue or Cancel overwrites it.
		/// </summary>
		private static string strReport;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.ComponentModel.Container components = null;

		public SelectPrintout()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.cmbList = new System.Windows.Forms.ComboBox();
			this.cmdContinue = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();
			// 
			// cmbList
			// 
			this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbList.Location = new System.Drawing.Point(12, 32);
			this.cmbList.MaxDropDownItems = 15;
			this.cmbList.Name = "cmbList";
			this.cmbList.Size = new System.Drawing.Size(252, 21);
			this.cmbList.TabIndex = 0;
			this.cmbList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbList_KeyDown);
			this.cmbList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbList_KeyPress);
			this.cmbList.Enter += new System.EventHandler(this.cmbList_Enter);
			// 
			// cmdContinue
			// 
			this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdContinue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdContinue.Location = new System.Drawing.Point(80, 68);
			this.cmdContinue.Name = "cmdContinue";
			this.cmdContinue.Size = new System.Drawing.Size(88, 24);
			this.cmdContinue.TabIndex = 1;
			this.cmdContinue.Text = "&Continue";
			this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(176, 68);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(12, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Select Report";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(100, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(164, 4);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// SelectPrintout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(278, 104);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdContinue);
			this.Controls.Add(this.cmbList);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectPrintout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select a Report";
			this.Load += new System.EventHandler(this.SelectPrintout_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void SelectPrintout_Load(object sender, System.EventArgs e)
		{
		}

		#region ShowSelectPrintout
		public static string ShowSelectPrintout(ArrayList ListofReports) 
		{
			// An empty default name skips preselection.
			return ShowSelectPrintout(ListofReports, "");
		}

		public static string ShowSelectPrintout(ArrayList ListofReports, string DefaultReportName)
		{
			SelectPrintout dForm = new SelectPrintout();

			dForm.cmbList.Select();
			
			for (int i=0; i < ListofReports.Count; i++) 
			{
				// Each entry is added as the string from its ToString.
				dForm.cmbList.Items.Add(ListofReports[i].ToString());
			}

			// Any exception while applying the default is ignored, and the list is shown without a
			// preselected item.
			try 
			{
				if (DefaultReportName != "") 
					dForm.cmbList.Text = DefaultReportName;
			}
			catch (Exception ex) {}

			dForm.ShowDialog();
			dForm.Dispose();
			return strReport;
		}
		#endregion

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
			Continue();
		}
		
		private void Continue()
		{
			// An empty choice shows a warning and leaves the dialog open.
			if (cmbList.Text == "")
			{
				MessageBox.Show("Please select a report from the drop-down menu.", "Select a report first.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			strReport = cmbList.Text;
			this.Close();
		}

		private void Cancel()
		{
			strReport = "";
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			Cancel();
		}

		private void cmbList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
        }

		private void cmbList_Enter(object sender, System.EventArgs e)
		{
		}

		private void cmbList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter (13) continues only when an item is chosen, and Escape (27) cancels. Any other
			// key, including Enter with nothing chosen, opens the drop-down list.
			if (e.KeyValue == 13 && cmbList.Text.Length > 0)
			{
				e.Handled = true;
				this.Continue();
			}
			else if (e.KeyValue == 27) 
			{
				this.Cancel();
			}
			else 
			{
				this.cmbList.DroppedDown = true;
			}
		}
	}
}
