/*
 * A notes window that reports to its owner through events: each edit, every move, and closing
 * along with the final position. The owner sets the start position with SetWindowSettings before
 * the window loads and fills it through Notes_Info. The owner may also lock it with LockInfo, or
 * caption and show the public cmdButton1, whose clicks are raised as Clicked_Button1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace ObreRa.MultiUse
{
	//DELEGATES
	public delegate void Notes_Update_Delegate(string Notes);
	public delegate void Notes_ClosedScreen_Delegate();
	public delegate void Notes_WindowSettingsMoved(int Left, int Top);
	public delegate void Notes_WindowSettingsOnClose(int Left, int Top);
	public delegate void Notes_ClickedButton1();

	public class Notes : System.Windows.Forms.Form
	{
		public event Notes_Update_Delegate Updated_Notes = null;
		public event Notes_ClosedScreen_Delegate Closed_Notes = null;
		public event Notes_WindowSettingsMoved WindowLocMoved_Notes = null;
		public event Notes_WindowSettingsOnClose Set_WindowSettingsOnClose = null;
		public event Notes_ClickedButton1 Clicked_Button1 = null;
		/// <summary>
		/// Gate for Updated_Notes. It stays false until Notes_Info is first set, so no edits are
		/// reported before then.
		/// </summary>
		private bool isLoaded = false;
		private int Window_Left = 0;
		private int Window_Top = 0;
		public System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button cmdClose;
		/// <summary>
		/// Hidden by the layout; public so the owner can set its text and show it.
		/// </summary>
		public System.Windows.Forms.Button cmdButton1;
		private System.ComponentModel.Container components = null;

		public Notes()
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
            ResourceManager resources = new System.Resources.ResourceManager(typeof(Notes));
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.cmdClose = new Button();
            this.cmdButton1 = new Button();
            base.SuspendLayout();
            this.txtNotes.Location = new System.Drawing.Point(12, 12);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = ScrollBars.Vertical;
            this.txtNotes.Size = new Size(0x170, 0xa8);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.Text = "";
            this.txtNotes.TextChanged += this.txtNotes_TextChanged;
            this.txtNotes.Enter += this.txtNotes_Enter;
            this.cmdClose.FlatStyle = FlatStyle.System;
            this.cmdClose.Location = new Point(0x11c, 0xc0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(0x60, 0x18);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "&Close";
            this.cmdClose.Click += this.cmdClose_Click;
            this.cmdButton1.FlatStyle = FlatStyle.System;
            this.cmdButton1.Location = new Point(12, 0xc0);
            this.cmdButton1.Name = "cmdButton1";
            this.cmdButton1.Size = new Size(0x6c, 0x18);
            this.cmdButton1.TabIndex = 1;
            this.cmdButton1.Visible = false;
            this.cmdButton1.Click += this.cmdButton1_Click;
            base.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(390, 0xe4);
            base.Controls.Add(this.cmdButton1);
            base.Controls.Add(this.cmdClose);
            base.Controls.Add(this.txtNotes);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Notes";
            base.ShowInTaskbar = false;
            this.Text = "Notes";
            base.Load += this.Notes_Load;
            base.Move += this.Notes_Move;
            base.Closed += this.Notes_Closed;
            base.ResumeLayout(false);
        }
        #endregion

		public string Notes_Info 
		{
			get 
			{
				return txtNotes.Text;
			}
			set
			{
				// Lowering the gate around the assignment keeps the owner's own text from coming
				// back as an edit.
				isLoaded = false;
				txtNotes.Text = value;
				isLoaded = true;
			}
		}

		public void LockInfo(bool Lock)
		{
			if (Lock == false)
			{
				txtNotes.ReadOnly = false;
				return;
			}
			else
			{
				txtNotes.ReadOnly = true;
			}
		}

		#region TEXTBOX CODE
		private void txtNotes_Enter(object sender, System.EventArgs e)
		{
			// Puts the caret at the end on entry, so new notes are added after existing text.
			txtNotes.SelectionStart = txtNotes.Text.Length;
		}

		private void txtNotes_TextChanged(object sender, System.EventArgs e)
		{
			if (isLoaded == true)
			{
				try
				{
					// Raised without a subscriber check. The empty catch absorbs both a missing
					// subscriber and any exception a handler throws, so typing is never
					// interrupted.
					Updated_Notes(txtNotes.Text);
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion
		#region BUTTON CODE
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion
		#region FORM SPECIFIC CODE
		private void Notes_Closed(object sender, System.EventArgs e)
		{
			try 
			{
				Closed_Notes();
			}
			catch (System.NullReferenceException) 
			{
			}
			// Reports the position the window had when it closed.
			if (Set_WindowSettingsOnClose != null) 
			{
				Set_WindowSettingsOnClose(this.Left, this.Top);
			}
		}

		private void Notes_Move(object sender, System.EventArgs e)
		{
			try
			{
				WindowLocMoved_Notes(this.Left, this.Top);
			}
			catch (System.NullReferenceException)
			{
			}
		}

		public void SetWindowSettings(int left, int top) 
		{
			Window_Left = left;
			Window_Top = top;
		}

		private void Notes_Load(object sender, System.EventArgs e)
		{
			// Without an earlier SetWindowSettings call, the window opens at 0,0. Setting the
			// position here also raises Move, so WindowLocMoved_Notes reports this starting
			// position.
			this.Left = Window_Left;
			this.Top = Window_Top;
		}
		#endregion

		private void cmdButton1_Click(object sender, System.EventArgs e)
		{
			if (Clicked_Button1 != null)
			{
				Clicked_Button1();
			}//end if
		}

	}
}
