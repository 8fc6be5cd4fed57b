/*
 * Shows a modal single-line prompt and returns what was typed. Every static ShowScreen overload
 * passes its arguments down to the full seven-argument version, which builds the form, runs
 * ShowDialog, reads strReturn and then disposes the form. The constructor sets the title, caption,
 * button text, password masking and whether Cancel shows, but the default text only goes into the
 * box when the form loads. Add or Enter runs ContinueAndClose, which rejects empty text and, in
 * number mode, text that will not parse; Cancel or Escape runs CancelAndClose, which clears the
 * result. ShowScreen_Number wraps the result in a two-slot status/value array.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObreRa.MultiUse
{
	/// <summary>
	/// Summary description for EnterName.
	/// </summary>
	public class EnterName : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.TextBox txtInfo;
		private System.Windows.Forms.Button cmdAdd;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// When true, Load selects the whole default, so the first keystroke replaces it.
		/// </summary>
		private bool bHighlightDefault = false;

		/// <summary>
		/// The static ShowScreen methods read this after the dialog closes. It stays empty unless
		/// ContinueAndClose accepts the text, so any other way of closing reads as cancelled.
		/// </summary>
		private string strReturn = "";
		private string strDefault = "";
		private System.Windows.Forms.Label label1;
		private bool bNumOnly = false;

        public EnterName(string FormText, string GroupBoxText, string TextDefaultValue, bool HighlightTextDefault, 
            bool NumOnly, bool IsPassword, string Button1Text, bool HideButton2)
		{
			InitializeComponent();
			this.Text = FormText;
            label1.Text = GroupBoxText;
            strDefault = TextDefaultValue;
            bHighlightDefault = HighlightTextDefault;
            bNumOnly = NumOnly;
            // An empty Button1Text keeps the layout's own caption on the first button.
            if (Button1Text != "")
            {
                cmdAdd.Text = Button1Text;
            }
            if (IsPassword)
            {
                txtInfo.PasswordChar = System.Convert.ToChar("*");
            }
            // With Cancel hidden, Add moves to Cancel's left edge (156 in the layout), so the
            // single button sits where Cancel was.
            if (HideButton2)
            {
                cmdCancel.Visible = false;
                cmdAdd.Left = cmdCancel.Left;
            }
        }
        private void EnterName_Load(object sender, System.EventArgs e)
        {
            // The default is applied here rather than in the constructor. An empty default leaves
            // the box blank and skips highlighting.
            if (strDefault != "")
            {
                txtInfo.Text = strDefault;

                if (bHighlightDefault == true)
                {
                    // Select focuses the box first, so the SelectAll highlight is visible when the
                    // dialog opens.
                    txtInfo.Select();
                    txtInfo.SelectAll();
                }
            }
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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cmdCancel = new Button();
            this.txtInfo = new TextBox();
            this.cmdAdd = new Button();
            this.label1 = new Label();
            base.SuspendLayout();
            this.cmdCancel.FlatStyle = FlatStyle.System;
            this.cmdCancel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdCancel.Location = new Point(156, 60);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(0x4b, 0x18);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += this.cmdCancel_Click;
            this.txtInfo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtInfo.Location = new Point(12, 0x1c);
            this.txtInfo.MaxLength = 0x31;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new Size(220, 21);
            this.txtInfo.TabIndex = 0;
            this.txtInfo.Text = "";
            this.txtInfo.KeyPress += this.txtInfo_KeyPress;
            this.cmdAdd.FlatStyle = FlatStyle.System;
            this.cmdAdd.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdAdd.Location = new Point(0x48, 60);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new Size(0x4b, 0x18);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.Click += this.cmdAdd_Click;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xd8, 0x10);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            base.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(0xf6, 0x63);
            this.ControlBox = false;
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtInfo);
            base.Controls.Add(this.cmdAdd);
            base.Controls.Add(this.cmdCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.Name = "EnterName";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EnterName";
            base.Load += this.EnterName_Load;
            base.ResumeLayout(false);
        }
        #endregion

		public static string ShowScreen(string FormText, string GroupBoxText)
		{
			// Plain prompt: no default, no highlight, no masking, and the layout's button caption.
			return EnterName.ShowScreen(FormText, GroupBoxText, "", false, false, "");
		}

		public static string ShowScreen(string FormText, string GroupBoxText, bool IsPassword)
		{
			return EnterName.ShowScreen(FormText, GroupBoxText, "", false, IsPassword, "");
		}

		public static string ShowScreen(string FormText, string GroupBoxText, 
			string TextDefaultValue, bool HighlightTextDefault)
		{
			return EnterName.ShowScreen(FormText, GroupBoxText, TextDefaultValue, 
				HighlightTextDefault, false, "");
		}

		public static string ShowScreen(string FormText, string GroupBoxText, 
			string TextDefaultValue, bool HighlightTextDefault, bool IsPassword)
		{
            return EnterName.ShowScreen(FormText, GroupBoxText, TextDefaultValue,
				HighlightTextDefault, IsPassword, "", false);
		}
        public static string ShowScreen(string FormText, string GroupBoxText, 
			string TextDefaultValue, bool HighlightTextDefault, bool IsPassword, string Button1Text)
		{
            return EnterName.ShowScreen(FormText, GroupBoxText, TextDefaultValue,
				HighlightTextDefault, IsPassword, Button1Text, false);
		}
        public static string ShowScreen(string FormText, string GroupBoxText, string TextDefaultValue,
            bool HighlightTextDefault, bool IsPassword, string Button1Text, bool HideCancelButton)
		{
			// NumOnly is always false here, so any non-empty text is returned exactly as typed.
			EnterName fmEnterName = new EnterName(FormText, GroupBoxText, TextDefaultValue, 
                HighlightTextDefault, false, IsPassword, Button1Text, HideCancelButton);
            
			// Blocks until the form closes. The form object still exists at that point, so
			// strReturn can be read before Dispose.
			fmEnterName.ShowDialog();
            
            string strRet = fmEnterName.strReturn;
            
            fmEnterName.Dispose();
			
			return strRet;
		}

        public static string ShowScreen_100MaxLength(string FormText, string GroupBoxText, string TextDefaultValue,
            bool HighlightTextDefault, bool IsPassword, string Button1Text, bool HideCancelButton)
        {
            EnterName fmEnterName = new EnterName(FormText, GroupBoxText, TextDefaultValue,
                HighlightTextDefault, false, IsPassword, Button1Text, HideCancelButton);
            // Replaces the length limit set in InitializeComponent; otherwise this matches the
            // full ShowScreen.
            fmEnterName.txtInfo.MaxLength = 100;
            fmEnterName.ShowDialog();
            
            string strRet = fmEnterName.strReturn;
            
            fmEnterName.Dispose();
            return strRet;
        }
        public static double[] ShowScreen_Number(string FormText, string GroupBoxText, string TextDefaultValue,
            bool HighlightTextDefault)
        {
            return EnterName.ShowScreen_Number(FormText, GroupBoxText, TextDefaultValue, 
                HighlightTextDefault, "", false);
        }
        public static double[] ShowScreen_Number(string FormText, string GroupBoxText, string TextDefaultValue,
            bool HighlightTextDefault, string Button1Text)
        {
            return EnterName.ShowScreen_Number(FormText, GroupBoxText, TextDefaultValue, HighlightTextDefault,
                Button1Text, false);
        }
        public static double[] ShowScreen_Number(string FormText, string GroupBoxText, string TextDefaultValue,
                    bool HighlightTextDefault, string Button1Text, bool HideCancelButton)
        {
            EnterName fmEnterName = new EnterName(FormText, GroupBoxText, TextDefaultValue, HighlightTextDefault,
                true, false, Button1Text, HideCancelButton);
            fmEnterName.ShowDialog();
            // Slot 0 is a status (-1 for nothing entered, 0 for parsed) and slot 1 is the value.
            // For example, typing 12.5 and pressing Add gives {0, 12.5}, while Cancel or Escape
            // gives {-1, 0}.
            double[] arrRet = new double[2];

            arrRet[0] = -1;
            arrRet[1] = 0;
            
            if (fmEnterName.strReturn != "")
            {
                try
                {
                    arrRet[1] = Convert.ToDouble(fmEnterName.strReturn);
                    arrRet[0] = 0;
                }
                catch(Exception)
                {
                    arrRet[1] = 0;
                }//end catch
            }//end if
            
            fmEnterName.Dispose();
            
            return arrRet;
        }
		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			ContinueAndClose();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			CancelAndClose();
		}
		private void ContinueAndClose()
		{
			// Empty text is ignored and the dialog stays open, so a non-cancelled result is never
			// empty.
			if (txtInfo.Text != "")
			{
				if (bNumOnly == true)
				{
					try
					{
						Convert.ToDouble(txtInfo.Text);
						strReturn = txtInfo.Text;
						Close();
					}
					catch (Exception)
					{
						// The dialog stays open with the text reselected, so it can be retyped.
						MessageBox.Show("Please enter a valid number.", "Invalid Number",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtInfo.Select();
						txtInfo.SelectAll();
					}//end catch
				}
				else
				{
					strReturn = txtInfo.Text;
					Close();
				}//end else
			}//end if
		}
		private void CancelAndClose()
		{
			strReturn = "";
			Close();
		}

		private void txtInfo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// InitializeComponent sets neither AcceptButton nor CancelButton, so Escape and Enter
			// are handled here, and only while the box has focus. Handled keeps the character out
			// of the box.
			if (e.KeyChar == (char)27)	//Escape
			{
				e.Handled = true;
				CancelAndClose();
			}//end if
			else if (e.KeyChar == (char)13)	//Enter
            {
                e.Handled = true;
                ContinueAndClose();
            }//end else
		}
	}//end class
}//end namespace
