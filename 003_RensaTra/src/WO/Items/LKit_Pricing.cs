/*
 * Lets the user edit a labor kit's shop labor price, shop parts price, their two "use" flags and
 * an override description on the Estimate passed in. Changes are written straight into that
 * estimate from each control's change handler, so the form has no save or cancel step and Close
 * simply ends the edit. LoadInfo runs on Load and sets mflgLoading while it fills the controls, so
 * the handlers do not write the loaded values back. When currency conversion is active, a keypress
 * in either price field opens the currency dialog and puts its returned amount into that field,
 * which then reaches the estimate through ValueChanged.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using LanraRel.Config;
using EBisLib.Records.WO;


namespace RensaTra.WO.Items
{
	/// <summary>
	/// Summary description for LKit_Pricing.
	/// </summary>
	public class LKit_Pricing : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkParts;
		private System.Windows.Forms.CheckBox chkLabor;
		private C1.Win.C1Input.C1NumericEdit c1Parts;
		private C1.Win.C1Input.C1NumericEdit c1Labor;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private EBisLib.Records.WO.Estimate myEst;
		private int CurrencyLCID;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private bool mflgLoading = false;

		private RensaTra.Currency.LastCurrencySettings myLastCurrency;
		private Settings mySettings;
		private Hashtable hash_CF = new Hashtable();

		private string strLocID = "";


		public LKit_Pricing(Settings settings, EBisLib.Records.WO.Estimate est,
			string LocationID, int CurrencyLCID, RensaTra.Currency.LastCurrencySettings l)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// FireOnAnyChange makes ValueChanged fire on every change of the value, so each change
			// reaches the handlers that write into the estimate.
			this.c1Parts.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;
			this.c1Labor.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

			//Load the objects
			this.mySettings = settings;
			// Every change handler below writes into this estimate, which is how the caller sees
			// the edits.
			this.myEst = est;
			this.myLastCurrency = l;
			this.strLocID = LocationID;

			this.CurrencyLCID = CurrencyLCID;
			this.myLastCurrency = l;

			// Keys are control names and the values are never read; KeyPress opens the currency
			// dialog only when the active control's Name is one of these keys.
			this.hash_CF.Add("c1Labor", "");
			this.hash_CF.Add("c1Parts", "");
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LKit_Pricing));
			this.label1 = new System.Windows.Forms.Label();
			this.chkParts = new System.Windows.Forms.CheckBox();
			this.chkLabor = new System.Windows.Forms.CheckBox();
			this.c1Parts = new C1.Win.C1Input.C1NumericEdit();
			this.c1Labor = new C1.Win.C1Input.C1NumericEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdClose = new System.Windows.Forms.Button();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1Parts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Labor)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(220, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Specify prices for the whole labor kit.";
			// 
			// chkParts
			// 
			this.chkParts.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkParts.Location = new System.Drawing.Point(116, 100);
			this.chkParts.Name = "chkParts";
			this.chkParts.Size = new System.Drawing.Size(128, 20);
			this.chkParts.TabIndex = 3;
			this.chkParts.Text = "Use Set Parts Price";
			this.chkParts.CheckedChanged += new System.EventHandler(this.chkParts_CheckedChanged);
			// 
			// chkLabor
			// 
			this.chkLabor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkLabor.Location = new System.Drawing.Point(116, 56);
			this.chkLabor.Name = "chkLabor";
			this.chkLabor.Size = new System.Drawing.Size(128, 20);
			this.chkLabor.TabIndex = 1;
			this.chkLabor.Text = "Use Set Labor Price";
			this.chkLabor.CheckedChanged += new System.EventHandler(this.chkLabor_CheckedChanged);
			// 
			// c1Parts
			// 
			this.c1Parts.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1Parts.Location = new System.Drawing.Point(12, 96);
			this.c1Parts.Name = "c1Parts";
			this.c1Parts.Size = new System.Drawing.Size(96, 21);
			this.c1Parts.TabIndex = 2;
			this.c1Parts.Tag = null;
			this.c1Parts.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Parts.ValueChanged += new System.EventHandler(this.c1Parts_ValueChanged);
			// 
			// c1Labor
			// 
			this.c1Labor.FormatType = C1.Win.C1Input.FormatTypeEnum.Currency;
			this.c1Labor.Location = new System.Drawing.Point(12, 52);
			this.c1Labor.Name = "c1Labor";
			this.c1Labor.Size = new System.Drawing.Size(96, 21);
			this.c1Labor.TabIndex = 0;
			this.c1Labor.Tag = null;
			this.c1Labor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.c1Labor.ValueChanged += new System.EventHandler(this.c1Labor_ValueChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 16);
			this.label3.TabIndex = 132;
			this.label3.Text = "Shop Parts Price";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 131;
			this.label4.Text = "Shop Labor Price";
			// 
			// cmdClose
			// 
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClose.Location = new System.Drawing.Point(272, 276);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(88, 24);
			this.cmdClose.TabIndex = 5;
			this.cmdClose.Text = "&Close";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(12, 140);
			this.txtDescription.MaxLength = 3998;
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescription.Size = new System.Drawing.Size(348, 124);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 124);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(340, 16);
			this.label2.TabIndex = 134;
			this.label2.Text = "Description of Labor Kit";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 272);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(256, 32);
			this.label5.TabIndex = 135;
			this.label5.Text = "Leave the description blank if you want to use the default description that is in" +
				" the labor kit";
			// 
			// LKit_Pricing
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(374, 314);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.chkParts);
			this.Controls.Add(this.chkLabor);
			this.Controls.Add(this.c1Parts);
			this.Controls.Add(this.c1Labor);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LKit_Pricing";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Labor Kit Pricing";
			this.Load += new System.EventHandler(this.LKit_Pricing_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LKit_Pricing_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.c1Parts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Labor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		#region Load Info
		private void LoadInfo()
		{
			// Setting the controls' values and checks below raises their change events; the flag
			// makes those handlers skip the write back to the estimate.
			this.mflgLoading = true;
			// Both edits are formatted as currency, and this culture id decides how the amounts
			// are shown.
			this.c1Labor.Culture = CurrencyLCID;
			this.c1Parts.Culture = CurrencyLCID;

			this.c1Labor.Value = this.myEst.LaborKit_LaborPrice;
			this.c1Parts.Value = this.myEst.LaborKit_PartsPrice;

			this.chkLabor.Checked = this.myEst.LaborKit_LaborPrice_Use;
			this.chkParts.Checked = this.myEst.LaborKit_PartsPrice_Use;

			this.txtDescription.Text = this.myEst.LaborKit_Description;

			this.mflgLoading = false;
		}
		#endregion

		#region Other Form Edits
		private void c1Labor_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				myEst.LaborKit_LaborPrice = Convert.ToDouble(c1Labor.Value);
			}
		}


		private void c1Parts_ValueChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				myEst.LaborKit_PartsPrice = Convert.ToDouble(c1Parts.Value);
			}	
		}


		/// <summary>
		/// Only the flag is stored here; the price keeps its own value, so unchecking and
		/// rechecking restores the same amount.
		/// </summary>
		private void chkLabor_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				myEst.LaborKit_LaborPrice_Use = this.chkLabor.Checked;
			}
		}


		private void chkParts_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				myEst.LaborKit_PartsPrice_Use = this.chkParts.Checked;
			}	
		}
		#endregion


		private void LKit_Pricing_Load(object sender, System.EventArgs e)
		{
			// Load the labor kit pricing information
			LoadInfo();
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void txtDescription_TextChanged(object sender, System.EventArgs e)
		{
			if (!mflgLoading)
			{
				// The text is stored as typed, including empty text, which the on-screen note
				// treats as using the kit's default description.
				myEst.LaborKit_Description = this.txtDescription.Text;
			}
		}

		private void LKit_Pricing_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// All five tests must pass: conversion is active, and the focused control is a
			// C1NumericEdit (checked by full type name), is named in hash_CF, is enabled and is
			// not read-only. KeyPreview set in the designer lets the form see the key first.
			if (mySettings.CurrencyConvertedIsActive && 
				this.ActiveControl.GetType().ToString() == "C1.Win.C1Input.C1NumericEdit" && 
				this.hash_CF.ContainsKey(this.ActiveControl.Name) && 
				this.ActiveControl.Enabled && 
				!((C1.Win.C1Input.C1NumericEdit)this.ActiveControl).ReadOnly)
			{
				// Marking the key handled keeps the pressed character out of the numeric field.
				e.Handled = true;
				// The returned settings replace the stored ones and are passed to the next call.
				this.myLastCurrency = RensaTra.Currency.CurrencyChange.ShowCurrency(mySettings.dbString,
					strLocID, myLastCurrency);
				this.Refresh();

				// Setting Value fires ValueChanged with mflgLoading false, so the converted amount
				// is also written to the estimate.
				if (this.myLastCurrency.DidReturnValue)
				{
					((C1.Win.C1Input.C1NumericEdit)this.ActiveControl).Value = this.myLastCurrency.ReturnedValue;
				}
			}		}


	}
}
