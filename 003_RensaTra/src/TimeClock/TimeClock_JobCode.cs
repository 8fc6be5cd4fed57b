/*
 * Binds the combo to the settings' job code table with the default pre-filled, then sends both the
 * Continue button and the Enter key into one check. A blank or unmatched code shows a message and
 * keeps the dialog open, while a matching one is saved against the stored punch ID before the form
 * closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.TimeClock
{
	public class TimeClock_JobCode : System.Windows.Forms.Form
	{
		private C1.Win.C1List.C1Combo c1JobCode;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Button cmdProcess;		
		private Settings mySettings;
		private long newID;

		public TimeClock_JobCode(Settings settings, long newTimeClockID)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Kept for StartSelect, which needs the connection string and the punch ID.
			mySettings = settings;
			newID = newTimeClockID;

			// Load the Job Code Dataset
			this.c1JobCode.ColumnHeaders = true;
			this.c1JobCode.DataSource = mySettings.dtJobCodes;
			this.c1JobCode.Splits[0].DisplayColumns[0].Width = 100;
			this.c1JobCode.Text = mySettings.TimeClock_DefaultJobCode;
			this.c1JobCode.Focus();
			// Selecting the pre-filled default lets typing replace it outright.
			this.c1JobCode.SelectAll();
		}

		private void cmdProcess_Click(object sender, System.EventArgs e)
		{
			StartSelect();
		}

		private void c1JobCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) 
			{
				// Marking the key handled keeps Enter from also reaching the combo.
				e.Handled = true;
				StartSelect();
			}		
		}

		private void StartSelect()
		{
			// The empty check runs first; a -1 from the list search starting at row 0 means no
			// entry matched the typed text.
			if (c1JobCode.Text == "" || c1JobCode.FindString(c1JobCode.Text, 0) == -1) 
			{
				MessageBox.Show("Please select a valid job code.");
				return;
			}
			EBisLib.Records.TimeClock.TimeClock.SetJobCode(mySettings.dbString, newID, c1JobCode.Text);
			this.Close();	
		}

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
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeClock_JobCode));
			this.c1JobCode = new C1.Win.C1List.C1Combo();
			this.label33 = new System.Windows.Forms.Label();
			this.cmdProcess = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.c1JobCode)).BeginInit();
			this.SuspendLayout();
			// 
			// c1JobCode
			// 
			this.c1JobCode.AddItemSeparator = ';';
			this.c1JobCode.AllowColMove = false;
			this.c1JobCode.AutoDropDown = true;
			this.c1JobCode.Caption = "";
			this.c1JobCode.CaptionHeight = 17;
			this.c1JobCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.c1JobCode.ColumnCaptionHeight = 17;
			this.c1JobCode.ColumnFooterHeight = 17;
			this.c1JobCode.ColumnHeaders = false;
			this.c1JobCode.ContentHeight = 15;
			this.c1JobCode.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.c1JobCode.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.c1JobCode.EditorBackColor = System.Drawing.SystemColors.Window;
			this.c1JobCode.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1JobCode.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.c1JobCode.EditorHeight = 15;
			this.c1JobCode.ExtendRightColumn = true;
			this.c1JobCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.c1JobCode.Images.Add(((System.Drawing.Image)(resources.GetObject("c1JobCode.Images"))));
			this.c1JobCode.ItemHeight = 15;
			this.c1JobCode.Location = new System.Drawing.Point(13, 27);
			this.c1JobCode.MatchEntryTimeout = ((long)(100));
			this.c1JobCode.MaxDropDownItems = ((short)(5));
			this.c1JobCode.MaxLength = 32767;
			this.c1JobCode.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.c1JobCode.Name = "c1JobCode";
			this.c1JobCode.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.c1JobCode.Size = new System.Drawing.Size(251, 21);
			this.c1JobCode.TabIndex = 73;
			this.c1JobCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1JobCode_KeyPress);
			this.c1JobCode.PropBag = resources.GetString("c1JobCode.PropBag");
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(13, 11);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(120, 16);
			this.label33.TabIndex = 74;
			this.label33.Text = "Enter the Job Code";
			// 
			// cmdProcess
			// 
			this.cmdProcess.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdProcess.Location = new System.Drawing.Point(270, 24);
			this.cmdProcess.Name = "cmdProcess";
			this.cmdProcess.Size = new System.Drawing.Size(88, 24);
			this.cmdProcess.TabIndex = 75;
			this.cmdProcess.Text = "Continue";
			this.cmdProcess.Click += new System.EventHandler(this.cmdProcess_Click);
			// 
			// TimeClock_JobCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(372, 65);
			this.ControlBox = false;
			this.Controls.Add(this.cmdProcess);
			this.Controls.Add(this.c1JobCode);
			this.Controls.Add(this.label33);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TimeClock_JobCode";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Enter Job Code";
			((System.ComponentModel.ISupportInitialize)(this.c1JobCode)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
