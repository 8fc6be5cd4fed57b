/*
 * Modal picker that returns the label of one field from a supplied view. ShowAdd binds the view to
 * the combo, shows the form, disposes it and returns the static strToAdd. That string is set by
 * Add Field and cleared by Close, so the result outlives the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace RensaTra.Customize.Reports
{
	public class ReportDesigner_AddSum : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbField;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdCancel;
		/// <summary>
		/// Static so the choice can still be read after the form is disposed.
		/// </summary>
		static private string strToAdd="";
		private static string dbString;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ReportDesigner_AddSum()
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
			this.label1 = new System.Windows.Forms.Label();
			this.cmbField = new System.Windows.Forms.ComboBox();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(216, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Add field as summary at end of the report";
			// 
			// cmbField
			// 
			this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbField.Location = new System.Drawing.Point(8, 24);
			this.cmbField.Name = "cmbField";
			this.cmbField.Size = new System.Drawing.Size(216, 21);
			this.cmbField.TabIndex = 0;
			// 
			// cmdAdd
			// 
			this.cmdAdd.Location = new System.Drawing.Point(144, 56);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(80, 24);
			this.cmdAdd.TabIndex = 1;
			this.cmdAdd.Text = "Add Field";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(144, 80);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(80, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "&Close";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// ReportDesigner_AddSum
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(234, 111);
			this.ControlBox = false;
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdAdd);
			this.Controls.Add(this.cmbField);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportDesigner_AddSum";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Field to Summary List";
			this.ResumeLayout(false);

		}
		#endregion

		#region methods
		public static string ShowAdd(string ConnectionString, DataView dv)
		{
			dbString = ConnectionString;
			ReportDesigner_AddSum f = new ReportDesigner_AddSum();
			// The combo shows the view's fieldlabel column; that label text is what is returned.
			f.cmbField.DataSource = dv;
			f.cmbField.DisplayMember = "fieldlabel";
			f.cmbField.Select();
			f.ShowDialog();
			f.Dispose();
			return strToAdd;
		}
		private void AddItem()
		{
			// Text is empty when nothing is selected, for example when the view has no rows; the
			// form then stays open.
			if (cmbField.Text != "")
			{
				strToAdd = cmbField.Text;
				Close();
			}
			else
			{
				// nothing is selected in the combo box - warn the user
				System.Windows.Forms.MessageBox.Show("Please select a field.","Select a field",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}		
		}

		#endregion

		#region event handlers
		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			AddItem();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Cleared so that the caller of ShowAdd receives an empty string on Close.
			strToAdd = "";
			Close();
		}
		#endregion
	
	}
}
