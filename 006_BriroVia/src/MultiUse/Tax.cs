/*
 * A Windows Forms panel that lets the user pick a tax method and enter either one standard rate or
 * a breakoff amount with rates below and above it. The host stores values through write-only
 * properties, then calls LoadCorrectLayout, which arranges the fields for the combo box text and
 * calls LoadInfo to copy the stored values into the edits. User edits flow back through the
 * ValueChanged handlers into the private fields and out through the five events. All handlers
 * share the mflgLoading flag: while it is set, they neither store values nor raise events, so
 * loading values in code is not echoed back to the host.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LanraRel.Config;
using CalvaTia.Formatting;
using System.Threading;
using System.Runtime.CompilerServices;
using ObreRa.Controls;
using CalvaTia;
using BriroVia;

namespace BriroVia.MultiUse
{
	public class Tax : UserControl
	{
		public event UpdatedTaxMethod TaxMethod_Updated;
		public event UpdatedTaxRateStandard TaxRateStandard_Updated;
		public event UpdatedTaxRateAbove TaxRateAbove_Updated;
		public event UpdatedTaxRateBelow TaxRateBelow_Updated;
		public event UpdatedTaxRateBreakoff TaxRateBreakoff_Updated;
		
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cmbTaxMethod;
		private System.Windows.Forms.Label lblTaxHeader;
		private System.Windows.Forms.Label lblTax1;
		private C1.Win.C1Input.C1NumericEdit c1Num1;
		private C1.Win.C1Input.C1NumericEdit c1Num2;
		private System.Windows.Forms.Label lblTax2;
		private C1.Win.C1Input.C1NumericEdit c1Num3;
		private System.Windows.Forms.Label lblTax3;
		private C1.Win.C1Input.C1NumericEdit c1Breakoff;
		private System.ComponentModel.Container components = null;

		string strTaxMethod = "";
		int intLCID = 1033;
		bool mflgLoading = false;
		double dblTaxRate_Standard;
		double dblTaxRate_Above;
		double dblTaxRate_Below;
		double dblTaxRate_Breakoff;

		public Tax()
		{
			// This is required for Visual Designer support.
			InitializeComponent();
			
			c1Num1.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Num2.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Num3.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Breakoff.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
		}

		// some programs do not support tax fluctuation
		public void UseStandardRateOnly()
		{
			// After this only Standard can be picked from the list, and LoadCorrectLayout turns
			// any other method text into Standard.
			cmbTaxMethod.Items.Clear();
			cmbTaxMethod.Items.Add("Standard");
		}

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

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.c1Breakoff = new C1.Win.C1Input.C1NumericEdit();
			this.c1Num3 = new C1.Win.C1Input.C1NumericEdit();
			this.lblTax3 = new System.Windows.Forms.Label();
			this.c1Num2 = new C1.Win.C1Input.C1NumericEdit();
			this.lblTax2 = new System.Windows.Forms.Label();
			this.c1Num1 = new C1.Win.C1Input.C1NumericEdit();
			this.lblTax1 = new System.Windows.Forms.Label();
			this.cmbTaxMethod = new System.Windows.Forms.ComboBox();
			this.lblTaxHeader = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1Breakoff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.c1Breakoff);
			this.groupBox1.Controls.Add(this.c1Num3);
			this.groupBox1.Controls.Add(this.lblTax3);
			this.groupBox1.Controls.Add(this.c1Num2);
			this.groupBox1.Controls.Add(this.lblTax2);
			this.groupBox1.Controls.Add(this.c1Num1);
			this.groupBox1.Controls.Add(this.lblTax1);
			this.groupBox1.Controls.Add(this.cmbTaxMethod);
			this.groupBox1.Controls.Add(this.lblTaxHeader);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 152);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tax Information";
			// 
			// c1Breakoff
			// 
			this.c1Breakoff.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.c1Breakoff.Location = new System.Drawing.Point(16, 96);
			this.c1Breakoff.Name = "c1Breakoff";
			this.c1Breakoff.Size = new System.Drawing.Size(136, 21);
			this.c1Breakoff.TabIndex = 2;
			this.c1Breakoff.Tag = null;
			this.c1Breakoff.Visible = false;
			this.c1Breakoff.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Breakoff.ValueChanged += new System.EventHandler(this.c1Breakoff_ValueChanged);
			// 
			// c1Num3
			// 
			this.c1Num3.CustomFormat = "##.####%";
			this.c1Num3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.c1Num3.Location = new System.Drawing.Point(120, 120);
			this.c1Num3.Name = "c1Num3";
			this.c1Num3.Size = new System.Drawing.Size(136, 21);
			this.c1Num3.TabIndex = 4;
			this.c1Num3.Tag = null;
			this.c1Num3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Num3.ValueChanged += new System.EventHandler(this.c1Num3_ValueChanged);
			// 
			// lblTax3
			// 
			this.lblTax3.Location = new System.Drawing.Point(120, 104);
			this.lblTax3.Name = "lblTax3";
			this.lblTax3.Size = new System.Drawing.Size(136, 16);
			this.lblTax3.TabIndex = 6;
			this.lblTax3.Text = "Tax Rate";
			// 
			// c1Num2
			// 
			this.c1Num2.CustomFormat = "##.####%";
			this.c1Num2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.c1Num2.Location = new System.Drawing.Point(120, 80);
			this.c1Num2.Name = "c1Num2";
			this.c1Num2.Size = new System.Drawing.Size(136, 21);
			this.c1Num2.TabIndex = 3;
			this.c1Num2.Tag = null;
			this.c1Num2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Num2.ValueChanged += new System.EventHandler(this.c1Num2_ValueChanged);
			// 
			// lblTax2
			// 
			this.lblTax2.Location = new System.Drawing.Point(120, 64);
			this.lblTax2.Name = "lblTax2";
			this.lblTax2.Size = new System.Drawing.Size(136, 16);
			this.lblTax2.TabIndex = 4;
			this.lblTax2.Text = "Tax Rate";
			// 
			// c1Num1
			// 
			this.c1Num1.CustomFormat = "##.####%";
			this.c1Num1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.c1Num1.Location = new System.Drawing.Point(120, 40);
			this.c1Num1.Name = "c1Num1";
			this.c1Num1.Size = new System.Drawing.Size(136, 21);
			this.c1Num1.TabIndex = 1;
			this.c1Num1.Tag = null;
			this.c1Num1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Num1.ValueChanged += new System.EventHandler(this.c1Num1_ValueChanged);
			// 
			// lblTax1
			// 
			this.lblTax1.Location = new System.Drawing.Point(120, 24);
			this.lblTax1.Name = "lblTax1";
			this.lblTax1.Size = new System.Drawing.Size(136, 16);
			this.lblTax1.TabIndex = 2;
			this.lblTax1.Text = "Tax Rate";
			// 
			// cmbTaxMethod
			// 
			this.cmbTaxMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTaxMethod.Items.AddRange(new object[] {
															  "Standard",
															  "Fluctuating",
															  "Dual Rate"});
			this.cmbTaxMethod.Location = new System.Drawing.Point(8, 40);
			this.cmbTaxMethod.Name = "cmbTaxMethod";
			this.cmbTaxMethod.Size = new System.Drawing.Size(104, 21);
			this.cmbTaxMethod.TabIndex = 0;
			this.cmbTaxMethod.SelectedValueChanged += new System.EventHandler(this.cmbTaxMethod_SelectedValueChanged);
			// 
			// lblTaxHeader
			// 
			this.lblTaxHeader.Location = new System.Drawing.Point(8, 24);
			this.lblTaxHeader.Name = "lblTaxHeader";
			this.lblTaxHeader.Size = new System.Drawing.Size(104, 16);
			this.lblTaxHeader.TabIndex = 0;
			this.lblTaxHeader.Text = "Tax Method";
			// 
			// Tax
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "Tax";
			this.Size = new System.Drawing.Size(264, 152);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1Breakoff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Num1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// These setters only store the value; nothing on screen changes until LoadInfo or
		/// LoadCorrectLayout runs.
		/// </summary>
		public string TaxMethod
		{
			set
			{
				strTaxMethod = value;
			}
		}

		public double TaxRate_Standard
		{
			set
			{
				dblTaxRate_Standard = value;
			}
		}

		public double TaxRate_Above
		{
			set
			{
				dblTaxRate_Above = value;
			}
		}

		public double TaxRate_Below
		{
			set
			{
				dblTaxRate_Below = value;
			}
		}

		/// <summary>
		/// Used only by LoadInfo, for the breakoff edit's culture and decimal separator;
		/// SetCurrency sets the culture on the edits directly instead.
		/// </summary>
		public int CurrencyLCID
		{
			set
			{
				intLCID = value;
			}
		}

		public double TaxRate_Breakoff
		{
			set
			{
				dblTaxRate_Breakoff = value;
			}
		}

		/// <summary>
		/// StartLoad and EndLoad let the host wrap its own changes so no events are raised.
		/// LoadInfo and LoadCorrectLayout clear the flag when they finish, so calling either one in
		/// between ends the suppression early.
		/// </summary>
		public void StartLoad()
		{
			mflgLoading = true;
		}

		public void EndLoad()
		{
			mflgLoading = false;
		}

		public void LoadInfo()
		{
			//load the data into the boxes
			mflgLoading = true;

			// set the combobox
			cmbTaxMethod.Text = strTaxMethod;

			// Branches on the combo box text, not on strTaxMethod. For example, "Dual Rate" sets
			// the breakoff culture to intLCID, loads the breakoff with FixDecimals and the below
			// and above rates, and leaves c1Num1 as it was.
			switch (cmbTaxMethod.Text)
			{
				case "Standard":
					c1Num1.Value = dblTaxRate_Standard;			
					break;
				default:
					string strDecimal = Currency.GetDecimalSeparator(intLCID);

					c1Breakoff.Culture = intLCID;
					c1Breakoff.Value = Formatting.FixDecimals(dblTaxRate_Breakoff, strDecimal);
					c1Num2.Value = dblTaxRate_Below;
					c1Num3.Value = dblTaxRate_Above;	
					break;
			}
			mflgLoading = false;
		}

		public void LoadCorrectLayout()
		{
			mflgLoading = true;
			//first, hide all the textboxes
			HideAllTextBoxes();

			switch (cmbTaxMethod.Text)
			{
				// Both methods share one layout: c1Breakoff is moved onto c1Num1's place, and
				// c1Num1 is taken out of the tab order so Tab lands on the breakoff instead.
				case "Fluctuating":
				case "Dual Rate":
					//move and show 
					c1Breakoff.Left = c1Num1.Left;
					c1Breakoff.Top = c1Num1.Top;
					c1Breakoff.Visible = true;

					//change the label
					lblTax1.Text = "Breakoff Amount";
					lblTax1.Visible = true;
					c1Num1.Visible = true;

					lblTax2.Text = "Rate <= to (below)";
					lblTax2.Visible = true;
					c1Num2.Visible = true;

					lblTax3.Text = "Rate > (above)";
					lblTax3.Visible = true;
					c1Num3.Visible = true;

					//tabs
					c1Num1.TabStop = false;
					c1Breakoff.TabStop = true;
					c1Num2.TabStop = true;
					c1Num3.TabStop = true;

					break;
				default:
					//change combobox text
					cmbTaxMethod.Text = "Standard";
					strTaxMethod = "Standard";

					lblTax1.Text = "Tax Rate";
					lblTax1.Visible = true;
					c1Num1.Visible = true;

					//tabs
					c1Num1.TabStop = true;
					c1Breakoff.TabStop = false;
					c1Num2.TabStop = false;
					c1Num3.TabStop = false;
					break;
			}
			mflgLoading = false;

			//populate data
			LoadInfo();
		}

		public void LockFields(bool Lock)
		{
			bool Visible = false;

			// LockField is given the opposite of Lock: passing true for Lock passes false for
			// every control in the group box, labels and combo box included.
			if (Lock == true)
				Visible = false;
			else
				Visible = true;

			foreach (Control Ctrl in groupBox1.Controls)
			{
				ObreRa.Controls.LockFields.LockField(Ctrl, Visible);
			}
		}

		public void GotoFirstEditField()
		{
			
			switch (cmbTaxMethod.Text)
			{
				case "Standard":
					c1Num1.Focus();
					// The cursor is moved to the end of the text unless the standard edit shows
					// only "%". The breakoff edit does the same unless its value is 0.
					if(c1Num1.Text.ToString() != "%" )
					{
						c1Num1.SelectionStart = c1Num1.Text.Length;
					}
					break;
				default:
					c1Breakoff.Focus();
					if(c1Breakoff.Value.ToString() != "0")
					{
						c1Breakoff.SelectionStart = c1Breakoff.Text.Length;
					}
					break;
			}
		}

		#region Internal Functions 

		void HideAllTextBoxes()
		{
			//hide all
			lblTax1.Visible = false;
			lblTax2.Visible = false;
			lblTax3.Visible = false;
			c1Num1.Visible = false;
			c1Num2.Visible = false;
			c1Num3.Visible = false;
			c1Breakoff.Visible = false;
		}

		#endregion

		/// <summary>
		/// A user pick stores the method, tells the host, and then rebuilds the layout, which also
		/// reloads the values.
		/// </summary>
		private void cmbTaxMethod_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				strTaxMethod = cmbTaxMethod.Text;

				//update outside variable
				try
				{
					// With no subscriber the event is null and the call throws
					// NullReferenceException, which the catch swallows. A NullReferenceException
					// thrown inside a subscriber is swallowed the same way.
					TaxMethod_Updated(cmbTaxMethod.Text);
				}
				catch(System.NullReferenceException Err){}

				//print the correct info
				LoadCorrectLayout();
			}
		}

		private void c1Num1_ValueChanged(object sender, System.EventArgs e)
		{
			if (c1Num1.Value.ToString().Length > 0)
			{
				if (!mflgLoading)
				{
					// update outside variable
					dblTaxRate_Standard = Convert.ToDouble(c1Num1.Value);

					//update outside variable
					try
					{
						TaxRateStandard_Updated(Convert.ToDouble(c1Num1.Value));
					}
					catch(System.NullReferenceException Err){}
				}
			}

		}

		private void c1Breakoff_ValueChanged(object sender, System.EventArgs e)
		{
			if (c1Breakoff.Value.ToString().Length > 0)
			{
				if (!mflgLoading)
				{
					// update outside variable
					dblTaxRate_Breakoff = Convert.ToDouble(c1Breakoff.Value);

					//update outside variable
					try
					{
						TaxRateBreakoff_Updated(Convert.ToDouble(c1Breakoff.Value));
					}
					catch(System.NullReferenceException Err){}
				}
			}	
		}

		private void c1Num2_ValueChanged(object sender, System.EventArgs e)
		{
			if (c1Num2.Value.ToString().Length > 0)
			{
				// update outside variable
					
				if (!mflgLoading)
				{
					dblTaxRate_Below = Convert.ToDouble(c1Num2.Value);

					//update outside variable
					try
					{
						TaxRateBelow_Updated(Convert.ToDouble(c1Num2.Value));
					}
					catch(System.NullReferenceException Err){}
				}
			}

		}

		/// <summary>
		/// Stores the above rate and raises TaxRateAbove_Updated, in the same way as the other rate
		/// handlers.
		/// </summary>
		private void c1Num3_ValueChanged(object sender, System.EventArgs e)
		{
			if (c1Num3.Value.ToString().Length > 0 && !mflgLoading)
			{
				// update outside variable
				dblTaxRate_Above = Convert.ToDouble(c1Num3.Value);

				//update outside variable
				try
				{
					TaxRateAbove_Updated(Convert.ToDouble(c1Num3.Value));
				}
				catch(System.NullReferenceException Err){}
			}
		}

		/// <summary>
		/// Sets the culture on all four edits at once but does not store it in intLCID, so a later
		/// LoadInfo on a non-Standard method sets the breakoff culture back to intLCID.
		/// </summary>
		public void SetCurrency(int Currency_LCID)
		{
			c1Num1.Culture = Currency_LCID;
			c1Num2.Culture = Currency_LCID;
			c1Num3.Culture = Currency_LCID;
			c1Breakoff.Culture = Currency_LCID;
		}

	}	
}
