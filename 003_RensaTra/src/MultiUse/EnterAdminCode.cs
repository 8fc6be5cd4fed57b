/*
 * Modal prompt for a code typed into a masked text box, with a field label and an explanation
 * label supplied by the caller. ShowScreen sets both labels, shows the form and returns strValue.
 * That value is the typed text after Continue or Enter with a non-empty entry, or an empty string
 * after Cancel or Escape.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.MultiUse
{
	public class EnterAdminCode : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblRuntime;
		private System.Windows.Forms.Button cmdContinue;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.Label lblEnterCode;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public string strValue = "";
		
		public EnterAdminCode()
		{			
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EnterAdminCode));
			this.lblRuntime = new System.Windows.Forms.Label();
			this.lblEnterCode = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.cmdContinue = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblRuntime
			// 
			this.lblRuntime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRuntime.Location = new System.Drawing.Point(8, 56);
			this.lblRuntime.Name = "lblRuntime";
			this.lblRuntime.Size = new System.Drawing.Size(188, 48);
			this.lblRuntime.TabIndex = 0;
			this.lblRuntime.Text = "(lblruntime)";
			// 
			// lblEnterCode
			// 
			this.lblEnterCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEnterCode.Location = new System.Drawing.Point(8, 8);
			this.lblEnterCode.Name = "lblEnterCode";
			this.lblEnterCode.Size = new System.Drawing.Size(256, 16);
			this.lblEnterCode.TabIndex = 1;
			this.lblEnterCode.Text = "lblEnterCode";
			// 
			// txtCode
			// 
			this.txtCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtCode.Location = new System.Drawing.Point(8, 24);
			this.txtCode.Name = "txtCode";
			this.txtCode.PasswordChar = '*';
			this.txtCode.Size = new System.Drawing.Size(260, 21);
			this.txtCode.TabIndex = 0;
			this.txtCode.Text = "";
			this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
			// 
			// cmdContinue
			// 
			this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdContinue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdContinue.Location = new System.Drawing.Point(200, 56);
			this.cmdContinue.Name = "cmdContinue";
			this.cmdContinue.Size = new System.Drawing.Size(68, 24);
			this.cmdContinue.TabIndex = 1;
			this.cmdContinue.Text = "Continue";
			this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(200, 84);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "C&ancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// EnterAdminCode
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(282, 120);
			this.ControlBox = false;
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdContinue);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.lblEnterCode);
			this.Controls.Add(this.lblRuntime);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EnterAdminCode";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Enter Code";
			this.ResumeLayout(false);

		}
		#endregion

		public static string ShowScreen(string FieldLabel, string MainLabel)
		{						
			EnterAdminCode fw = new EnterAdminCode();
			// Set after construction so they overwrite the designer's placeholder texts.
			fw.lblEnterCode.Text = FieldLabel;
			fw.lblRuntime.Text = MainLabel;
			fw.ShowDialog();			
			string strReturn = fw.strValue;			
			fw.Dispose();
			return strReturn;			
		}

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
			Continue();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			CancelAndClose();
		}

		/// <summary>
		/// Handled is set for Enter and Escape so the text box does not take those characters;
		/// other keys type normally.
		/// </summary>
		private void txtCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar==13)
			{
				e.Handled=true;
				Continue();
			}
			else if (e.KeyChar==27)
			{
				e.Handled=true;
				CancelAndClose();
			}
		}

		/// <summary>
		/// With an empty box the form stays open and strValue keeps its value, so a blank code is
		/// never returned as confirmed.
		/// </summary>
		private void Continue()
		{			
			if (txtCode.Text!="")
			{
				strValue = txtCode.Text;
				this.Close();
			}
		}

		private void CancelAndClose()
		{			
			strValue="";
			Close();
		}
	}
}
