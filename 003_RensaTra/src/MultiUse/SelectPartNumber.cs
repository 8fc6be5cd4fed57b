/*
 * Modal prompt that returns a part number typed or completed in a combo box. ShowScreen builds the
 * form with the parts collection, waits for it to close and returns strValue. That value holds the
 * text only if the user confirmed a non-empty entry, and it is empty after Cancel or Escape. Keys
 * other than Enter and Escape are passed, together with the combo and the collection, to a
 * Combo_Fillin helper.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.MultiUse
{
	public class SelectPartNumber : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button cmdContinue;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.ComboBox cmbGotoPart;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Settings mySettings;
        private EBisLib.Records.DCG myObj_Coll;
		/// <summary>
		/// Read by ShowScreen after the dialog closes; stays empty unless ContinueAndClose runs
		/// with text.
		/// </summary>
		public string strValue = "";
        private RensaTra.Controls.Combo_Fillin myObjCombo = new RensaTra.Controls.Combo_Fillin();
		public SelectPartNumber(Settings settings, EBisLib.Records.DCG parts)
		{
			InitializeComponent();
			mySettings = settings;
            myObj_Coll = parts;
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

		private void SelectPartNumber_Load(object sender, System.EventArgs e)
		{

		}

		private void SelectPartNumber_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmbGotoPart = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please enter a part number";
            // 
            // cmdContinue
            // 
            this.cmdContinue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdContinue.Location = new System.Drawing.Point(136, 60);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.TabIndex = 1;
            this.cmdContinue.Text = "Continue";
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(216, 60);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "C&ancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmbGotoPart
            // 
            this.cmbGotoPart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGotoPart.Location = new System.Drawing.Point(12, 28);
            this.cmbGotoPart.MaxDropDownItems = 30;
            this.cmbGotoPart.Name = "cmbGotoPart";
            this.cmbGotoPart.Size = new System.Drawing.Size(280, 21);
            this.cmbGotoPart.TabIndex = 0;
            this.cmbGotoPart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGotoPart_KeyPress);
            // 
            // SelectPartNumber
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(302, 96);
            this.ControlBox = false;
            this.Controls.Add(this.cmbGotoPart);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdContinue);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SelectPartNumber";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please enter a part number";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.SelectPartNumber_Closing);
            this.Load += new System.EventHandler(this.SelectPartNumber_Load);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Returns an empty string when the user cancels, presses Escape or never confirms any
        /// text.
        /// </summary>
        public static string ShowScreen(Settings settings, EBisLib.Records.DCG parts)
        {
            SelectPartNumber fw = new SelectPartNumber(settings, parts);
            fw.ShowDialog();
            string strReturn = fw.strValue;
            fw.Dispose();
            return strReturn;
        }

		private void cmdContinue_Click(object sender, System.EventArgs e)
		{
			ContinueAndClose();
		}

		/// <summary>
		/// An empty combo keeps the dialog open, so Continue with no text does nothing.
		/// </summary>
		private void ContinueAndClose()
		{			
			if (cmbGotoPart.Text!="")
			{
				strValue = cmbGotoPart.Text;
				this.Close();
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			CancelAndClose();
		}

		private void CancelAndClose()
		{
			strValue="";
			Close();
		}

		private void cmbGotoPart_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Enter with an empty combo falls through to the else branch, so it goes to the
				// completion helper instead of closing. Escape closes without touching strValue,
				// which is still empty because only a confirmed entry sets it. An
				// ArgumentException from the helper is ignored, and the keystroke has no further
				// effect here.
				if (e.KeyChar==13 && cmbGotoPart.Text!="")
				{
					ContinueAndClose();					
				}
				else if (e.KeyChar==27)
				{
					this.Close();
				}
				else
				{
                    myObjCombo.KeyPress(cmbGotoPart, myObj_Coll, e);
				}
			}			
			catch (System.ArgumentException){}
		}
	}
}
