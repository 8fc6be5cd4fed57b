/*
 * Asks how to handle quantity that is not in stock and returns the choice as a DeductingOptions
 * value. ShowScreen shows the form modally, then reads dOptions once a button has set it and
 * closed the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.MultiUse.Stock
{
	/// <summary>
	/// Summary description for DeductOptions.
	/// </summary>
	public class DeductOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdFullQty;
		private System.Windows.Forms.Button cmdBackOrder;
		private System.Windows.Forms.Button cmdCancel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the enum's default value until one of the three buttons sets it, and ShowScreen
		/// returns it unchanged.
		/// </summary>
		public RensaTra.MultiUse.Stock.DeductingOptions dOptions;

		public DeductOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.cmdFullQty = new System.Windows.Forms.Button();
			this.cmdBackOrder = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(352, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Do you want to process the quantity not in stock?";
			// 
			// cmdFullQty
			// 
			this.cmdFullQty.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdFullQty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdFullQty.Location = new System.Drawing.Point(12, 40);
			this.cmdFullQty.Name = "cmdFullQty";
			this.cmdFullQty.Size = new System.Drawing.Size(168, 36);
			this.cmdFullQty.TabIndex = 1;
			this.cmdFullQty.Text = "&Yes, Process Full Qty Needed";
			this.cmdFullQty.Click += new System.EventHandler(this.cmdFullQty_Click);
			// 
			// cmdBackOrder
			// 
			this.cmdBackOrder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdBackOrder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdBackOrder.Location = new System.Drawing.Point(186, 40);
			this.cmdBackOrder.Name = "cmdBackOrder";
			this.cmdBackOrder.Size = new System.Drawing.Size(165, 36);
			this.cmdBackOrder.TabIndex = 2;
			this.cmdBackOrder.Text = "&No, place quantity unable to be fulfilled on backorder";
			this.cmdBackOrder.Click += new System.EventHandler(this.cmdBackOrder_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(357, 40);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(148, 36);
			this.cmdCancel.TabIndex = 0;
			this.cmdCancel.Text = "&Cancel Add";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// DeductOptions
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(517, 88);
			this.ControlBox = false;
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdBackOrder);
			this.Controls.Add(this.cmdFullQty);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DeductOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Process Full Qty?";
			this.Load += new System.EventHandler(this.DeductOptions_Load);
			this.ResumeLayout(false);

		}
		#endregion

		public static RensaTra.MultiUse.Stock.DeductingOptions ShowScreen()
		{
			DeductOptions frmDeduct	= new DeductOptions();
			// This call blocks until a button handler closes the form.
			frmDeduct.ShowDialog();
			RensaTra.MultiUse.Stock.DeductingOptions dOptions = frmDeduct.dOptions;
			frmDeduct.Dispose();
			return dOptions;
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.dOptions = RensaTra.MultiUse.Stock.DeductingOptions.Cancel;
			this.Close();
		}

		private void cmdBackOrder_Click(object sender, System.EventArgs e)
		{
			this.dOptions = RensaTra.MultiUse.Stock.DeductingOptions.BackOrderRemainingQty;
			this.Close();
		}

		private void cmdFullQty_Click(object sender, System.EventArgs e)
		{
			this.dOptions = RensaTra.MultiUse.Stock.DeductingOptions.ProcessAllQty;
			this.Close();
		}

		private void DeductOptions_Load(object sender, System.EventArgs e)
		{
			// Focus starts on Cancel, so pressing Enter or Space right away cancels the add.
			this.cmdCancel.Select();
		}
	}
}
