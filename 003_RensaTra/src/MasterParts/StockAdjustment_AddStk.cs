/*
 * Modal dialog that asks for a part's quantity now in stock and returns it as text. ShowScreen
 * fills in the part number and the current quantity, shows the dialog and reads the value after it
 * closes. Cancel or Escape set the value to DBNull, which comes back as an empty string. Process
 * or Enter close the dialog only when a value is present.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.MasterParts
{
	public class StockAdjustment_AddStk : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPartNumber;
		private C1.Win.C1Input.C1NumericEdit c1Qty;
		private System.Windows.Forms.Button cmdProcess;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public StockAdjustment_AddStk()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // DistinctValue limits ValueChanged to real changes of the value.
            this.c1Qty.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPartNumber = new System.Windows.Forms.TextBox();
            this.c1Qty = new C1.Win.C1Input.C1NumericEdit();
            this.cmdProcess = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.c1Qty)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter the quantity that now exists in stock.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Part Number";
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.Location = new System.Drawing.Point(12, 28);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.ReadOnly = true;
            this.txtPartNumber.Size = new System.Drawing.Size(228, 21);
            this.txtPartNumber.TabIndex = 2;
            this.txtPartNumber.TabStop = false;
            // 
            // c1Qty
            // 
            this.c1Qty.Location = new System.Drawing.Point(12, 72);
            this.c1Qty.Name = "c1Qty";
            this.c1Qty.Size = new System.Drawing.Size(136, 21);
            this.c1Qty.TabIndex = 0;
            this.c1Qty.Tag = null;
            this.c1Qty.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            this.c1Qty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Qty_KeyPress);
            // 
            // cmdProcess
            // 
            this.cmdProcess.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdProcess.Location = new System.Drawing.Point(84, 117);
            this.cmdProcess.Name = "cmdProcess";
            this.cmdProcess.Size = new System.Drawing.Size(75, 24);
            this.cmdProcess.TabIndex = 1;
            this.cmdProcess.Text = "&Process";
            this.cmdProcess.Click += new System.EventHandler(this.cmdProcess_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(164, 117);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 24);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "C&ancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 4);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // StockAdjustment_AddStk
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(254, 153);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdProcess);
            this.Controls.Add(this.c1Qty);
            this.Controls.Add(this.txtPartNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockAdjustment_AddStk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter Stock Level";
            ((System.ComponentModel.ISupportInitialize)(this.c1Qty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		private void c1Qty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 27 is Escape. Escape cancels the same way cmdCancel does.
			if (e.KeyChar == (char)27)
			{
				this.c1Qty.Value = System.DBNull.Value;
				this.Close();
			}
			else if (e.KeyChar== (char)Keys.Enter)
			{
				if (this.c1Qty.Value.ToString() != "")
					this.Close();
			}
		}

		public static string ShowScreen(string PartNumber, string Qty)
		{
			RensaTra.MasterParts.StockAdjustment_AddStk popup = new StockAdjustment_AddStk();
			popup.txtPartNumber.Text = PartNumber;

			double QtyNum = Convert.ToDouble(Qty);
			popup.c1Qty.Value = QtyNum;
			
			popup.c1Qty.Select();

			popup.ShowDialog();

			// The value is read after ShowDialog returns and before Dispose. An empty string means
			// the user cancelled.
			string Return_Value = popup.c1Qty.Value.ToString();

			popup.Dispose();

			return Return_Value;
		}


		private void cmdProcess_Click(object sender, System.EventArgs e)
		{
			if (this.c1Qty.Value.ToString() != "")
				this.Close();		
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.c1Qty.Value = System.DBNull.Value;
			this.Close();		
		}
	}
}
