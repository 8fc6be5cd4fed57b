/*
 * Modal dialog that asks how to move a purchase order's unreceived items. It records the answer as
 * an enumMoveUnreceived value. ShowScreen creates the dialog, blocks until it closes, reads
 * eResult, and then disposes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.PO
{
	public class dlgMoveUnreceived : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdNew;
		private System.Windows.Forms.Button cmdExisting;
		private System.Windows.Forms.Button cmdCancel;
		private System.ComponentModel.Container components = null;

		private enumMoveUnreceived eResult;

		public dlgMoveUnreceived()
		{
			InitializeComponent();
			// Cancel is the default, so closing with Escape returns Cancel.
			eResult = enumMoveUnreceived.Cancel;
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
			this.cmdNew = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.cmdExisting = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cmdNew
			// 
			this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdNew.Location = new System.Drawing.Point(12, 40);
			this.cmdNew.Name = "cmdNew";
			this.cmdNew.Size = new System.Drawing.Size(128, 40);
			this.cmdNew.TabIndex = 0;
			this.cmdNew.Text = "Create New P/O for Vendor";
			this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(348, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Please select an option for moving the un-received items on this P/O.";
			// 
			// cmdExisting
			// 
			this.cmdExisting.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdExisting.Location = new System.Drawing.Point(148, 40);
			this.cmdExisting.Name = "cmdExisting";
			this.cmdExisting.Size = new System.Drawing.Size(128, 40);
			this.cmdExisting.TabIndex = 1;
			this.cmdExisting.Text = "Use Existing Open P/O";
			this.cmdExisting.Click += new System.EventHandler(this.cmdExisting_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(284, 40);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(128, 40);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// dlgMoveUnreceived
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(426, 92);
			this.ControlBox = false;
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdExisting);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmdNew);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgMoveUnreceived";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Move Un-received Items";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgMoveUnreceived_KeyDown);
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdNew_Click(object sender, System.EventArgs e)
		{
			eResult = enumMoveUnreceived.NewPO;
			this.Close();
		}

		private void cmdExisting_Click(object sender, System.EventArgs e)
		{
			eResult = enumMoveUnreceived.ExistingPO;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			eResult = enumMoveUnreceived.Cancel;
			this.Close();
		}

		#region ShowForm method
		public static enumMoveUnreceived ShowScreen()
		{
			dlgMoveUnreceived dForm = new dlgMoveUnreceived();
			dForm.ShowDialog();
			// The result is read after ShowDialog returns and before Dispose.
			enumMoveUnreceived eReturnValue = dForm.eResult;
			
			dForm.Dispose();
			dForm = null;

			return eReturnValue;
		}
		#endregion

		private void dlgMoveUnreceived_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so Escape (key value 27) reaches this handler from any button. It
			// closes the dialog without changing the result.
			if (e.KeyValue == Convert.ToInt16(System.Windows.Forms.Keys.Escape)) 
			{
				e.Handled = true;
				this.Close();
			}
		}
	}
}
