/*
 * Shows either a multi-line TextBox or a RichTextBox, both spell-checked and placed at the same
 * spot, so callers can switch between plain and rich text with IsRichTextBox. isRich decides which
 * inner box is visible and enabled, and the public text, selection, focus and length members
 * forward to that box. LoadLayout applies the choice, and ResizeIfNeeded keeps the active box
 * filling the control on load and on resize.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace BriroVia.MultiUse
{
	/// <summary>
	/// Summary description for EBisTextBox.
	/// </summary>
	public class EBisTextBox : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox txtBox;
		/// <summary>
		/// txtRich is the rich alternative to txtBox; InitializeComponent turns on c1SpellChecker1
		/// for both boxes.
		/// </summary>
		private System.Windows.Forms.RichTextBox txtRich; 		private C1.Win.C1SpellChecker.C1SpellChecker c1SpellChecker1;
		/// <summary>
		/// Chooses the active inner box; it stays false until IsRichTextBox(true) is called, so the
		/// plain box is the default.
		/// </summary>
		private bool isRich = false;

		private System.ComponentModel.IContainer components;

		public EBisTextBox()
		{
			InitializeComponent();
		}

		private void EBisTextBox_Resize(object sender, System.EventArgs e)
		{
			ResizeIfNeeded();
		}

		private void EBisTextBox_Load(object sender, System.EventArgs e)
		{
			LoadLayout();
			ResizeIfNeeded();
		}
		/// <summary>
		/// Call this to pick the mode; it hides and disables the other box at once instead of
		/// waiting for a resize.
		/// </summary>
		public void IsRichTextBox(bool IsRichBox)
		{
			isRich = IsRichBox;
			LoadLayout();
		}
		/// <summary>
		/// Only the active box is sized, one pixel smaller than the control in each direction; a
		/// 321 by 70 control gives a 320 by 69 box.
		/// </summary>
		private void ResizeIfNeeded()
		{
			if(isRich)
			{
				txtRich.Width = this.Width -1;
				txtRich.Height = this.Height -1;
			}
			else
			{
				txtBox.Width = this.Width -1;
				txtBox.Height = this.Height -1;
			}
		}
		private void LoadLayout()
		{
			if(isRich)
			{
				txtBox.Visible = false;
				txtBox.Enabled = false;
		
				txtRich.Width = this.Width -1;
				txtRich.Height = this.Height -1;
				txtRich.Enabled = true;
				txtRich.Visible = true;
				txtRich.TabIndex = 0;
				txtRich.MaxLength = MaxLength;
			}
			else
			{
				txtRich.Visible = false;
				txtRich.Enabled = false;

				txtBox.Width = this.Width -1;
				txtBox.Height = this.Height -1;
				txtBox.Enabled = true;
				txtBox.Visible = true;
				txtBox.TabIndex = 0;
				txtBox.MaxLength = MaxLength;
			}
		}
		/// <summary>
		/// Opens the clicked link through the shell; any failure to start it is ignored.
		/// </summary>
		private void txtRich_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(e.LinkText);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Hides the inherited TextChanged. Only the active box raises it, and sender is that inner
		/// box rather than this control.
		/// </summary>
		public new event System.EventHandler TextChanged;
		private void txtRich_TextChanged(object sender, System.EventArgs e)
		{
			if(isRich == true && TextChanged != null)
			{
				TextChanged(sender, e);
			}
		}
		private void txtBox_TextChanged(object sender, System.EventArgs e)
		{
			if(isRich == false && TextChanged != null)
			{
				TextChanged(sender, e);
			}
		}
		private void txtBox_Enter(object sender, System.EventArgs e)
		{
			ObreRa.Controls.TextBoxes.DoNotHighlight(txtBox);
		}

		private void txtRich_Enter(object sender, System.EventArgs e)
		{
			ObreRa.Controls.TextBoxes.DoNotHighlight(txtRich);
		}

		/// <summary>
		/// Reads and writes the box chosen by isRich, so text set before a mode switch stays in the
		/// box it was written to.
		/// </summary>
		public override string Text
		{
			get
			{
				if(isRich)
				{
					return txtRich.Text;
				}
				else
				{
					return txtBox.Text;
				}
			}
			set
			{
				if(isRich)
				{
					txtRich.Text = value;
				}
				else
				{
					txtBox.Text = value;
				}
			}
		}

		/// <summary>
		/// Hides the inherited Select and moves the selection to the active inner box instead of
		/// the user control.
		/// </summary>
		public new void Select()
		{
			if(isRich)
			{
				ObreRa.Controls.TextBoxes.DoNotHighlight(txtRich);
				txtRich.Select();
				ObreRa.Controls.TextBoxes.DoNotHighlight(txtRich);
			}
			else
			{
				ObreRa.Controls.TextBoxes.DoNotHighlight(txtBox);
				txtBox.Select();
				ObreRa.Controls.TextBoxes.DoNotHighlight(txtBox);
			}
		}
		public new void SelectAll()
		{
			if(isRich)
			{
				txtRich.SelectAll();
			}
			else
			{
				txtBox.SelectAll();
			}
		}
		/// <summary>
		/// Hides the inherited Focus and returns whether the active inner box accepted focus.
		/// </summary>
		public new bool Focus()
		{
			if(isRich)
			{
				ObreRa.Controls.TextBoxes.DoNotHighlight(txtRich);
				return txtRich.Focus();
			}
			else
			{
				ObreRa.Controls.TextBoxes.DoNotHighlight(txtBox);
				return txtBox.Focus();
			}
		}
		/// <summary>
		/// This and the properties below also check txtRich.Visible, so while the rich box is
		/// hidden they use the plain box even if isRich is true.
		/// </summary>
		public string SelectedText
		{
			get
			{
				if(isRich && txtRich.Visible)
				{
					return txtRich.SelectedText;
				}
				else
				{
					return txtBox.SelectedText;
				}
			}
			set
			{
				if(isRich && txtRich.Visible)
				{
					txtRich.SelectedText = value;
				}
				else
				{
					txtBox.SelectedText = value;
				}
			}
		}
		public bool ReadOnly
		{
			get
			{
				if(isRich && txtRich.Visible)
				{
					return txtRich.ReadOnly;
				}
				else
				{
					return txtBox.ReadOnly;
				}
			}
			set
			{
				if(isRich && txtRich.Visible)
				{
					txtRich.ReadOnly = value;
				}
				else
				{
					txtBox.ReadOnly = value;
				}
			}
		}

		public int SelectionLength
		{
			get
			{
				if(isRich && txtRich.Visible)
				{
					return txtRich.SelectionLength;
				}
				else
				{
					return txtBox.SelectionLength;
				}
			}
			set
			{
				if(isRich && txtRich.Visible)
				{
					txtRich.SelectionLength = value;
				}
				else
				{
					txtBox.SelectionLength = value;
				}
			}
		}

		public int MaxLength
		{
			get
			{
				if(isRich && txtRich.Visible)
				{
					return txtRich.MaxLength;
				}
				else
				{
					return txtBox.MaxLength;
				}
			}
			set
			{
				if(isRich && txtRich.Visible)
				{
					txtRich.MaxLength = value;
				}
				else
				{
					txtBox.MaxLength = value;
				}
			}
		}

		public int SelectionStart
		{
			get
			{
				if(isRich && txtRich.Visible)
				{
					return txtRich.SelectionStart;
				}
				else
				{
					return txtBox.SelectionStart;
				}
			}
			set
			{
				if(isRich && txtRich.Visible)
				{
					txtRich.SelectionStart = value;
				}
				else
				{
					txtBox.SelectionStart = value;
				}
			}
		}

		/// <summary>
		/// Write-only; sets the file the spell checker uses as its user dictionary, which serves
		/// both boxes.
		/// </summary>
		public string SpellCheckLocation
		{
			set
			{
				c1SpellChecker1.UserDictionary.FileName = value;
			}
		}

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			// If disposing equals true, dispose the associated managed resources that are located in component variables.
			if ( disposing )
			{
				if ( components != null ) components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtBox = new System.Windows.Forms.TextBox();
			this.c1SpellChecker1 = new C1.Win.C1SpellChecker.C1SpellChecker(this.components);
			this.txtRich = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).BeginInit();
			this.SuspendLayout();
			// 
			// txtBox
			// 
			this.txtBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtBox.Location = new System.Drawing.Point(3, 0);
			this.txtBox.Multiline = true;
			this.txtBox.Name = "txtBox";
			this.txtBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtBox.Size = new System.Drawing.Size(316, 69);
			this.c1SpellChecker1.SetSpellChecking(this.txtBox, true);
			this.txtBox.TabIndex = 0;
			this.txtBox.TextChanged += new System.EventHandler(this.txtBox_TextChanged);
			this.txtBox.Enter += new System.EventHandler(this.txtBox_Enter);
			// 
			// txtRich
			// 
			this.txtRich.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRich.Location = new System.Drawing.Point(3, 0);
			this.txtRich.Name = "txtRich";
			this.txtRich.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.txtRich.Size = new System.Drawing.Size(316, 69);
			this.c1SpellChecker1.SetSpellChecking(this.txtRich, true);
			this.txtRich.TabIndex = 1;
			this.txtRich.Text = "";
			this.txtRich.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtRich_LinkClicked);
			this.txtRich.Enter += new System.EventHandler(this.txtRich_Enter);
			this.txtRich.TextChanged += new System.EventHandler(this.txtRich_TextChanged);
			// 
			// EBisTextBox
			// 
			this.Controls.Add(this.txtRich);
			this.Controls.Add(this.txtBox);
			this.Name = "EBisTextBox";
			this.Size = new System.Drawing.Size(321, 70);
			this.Load += new System.EventHandler(this.EBisTextBox_Load);
			this.Resize += new System.EventHandler(this.EBisTextBox_Resize);
			((System.ComponentModel.ISupportInitialize)(this.c1SpellChecker1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
