/*
 * Edits one tool record held in a WO_Tools object. LoadRecord asks that object to load, and its
 * Loaded_Record event fills the controls; each control's change handler then writes the edited
 * value back into the record. The mflgLoading flag is raised while the screen is filled or a
 * rejected value is put back, so those writes don't echo into the record. Moving between records
 * and refreshing the tool list are not done here: they are raised as events for the owning form to
 * handle. Adding picks from a cached list of the location's tools, and closing the form saves the
 * record and releases it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RensaTra.Errors;
using RensaTra.Controls;
using C1.Win.C1Command;
using C1.Win.C1Input;
using EBisLib.Records;
using EBisLib.Records.WO;
using WO_Tools = EBisLib.Records.WO.Tools;
using EBisLib.Records.Tools;

namespace RensaTra.WO.Tools
{
	// Fired when navigating records (first, previous, next or last).
		public delegate void NavigateRecords(int Direction);
		
		// Fired when you update - delete, insert, update the tools list.
		public delegate void UpdateToolsList();

		/// <summary>
		/// Raised after an insert with the new record's id, so the listener can refresh its list
		/// and load that tool.
		/// </summary>
		public delegate void UpdateToolsList_AndLoadItem(long id);

	public class EditTools : System.Windows.Forms.Form
	{

		//Events
		public event NavigateRecords Navigate_Records;
		public event UpdateToolsList Update_ToolsList;
		public event UpdateToolsList_AndLoadItem Update_ToolsList_AndLoadItem;

		#region "fields"
		private System.Windows.Forms.Label lblTool_name;
		private C1.Win.C1Input.C1DateEdit c1Date_label;
		private System.Windows.Forms.TextBox txtTool_name;
		private C1.Win.C1Input.C1DateEdit c1Due_date;
		private C1.Win.C1Input.C1DateEdit c1Cal_date;
		private System.Windows.Forms.ComboBox cmbCertification;
		private System.Windows.Forms.Label lblCal_date;
		private System.Windows.Forms.TextBox txtDescrip;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblModel;
		private System.Windows.Forms.TextBox txtSerial;
		private System.Windows.Forms.Label lblDescrip;
		private System.Windows.Forms.TextBox txtModel;
		private System.Windows.Forms.Label lblCertification;
		private System.Windows.Forms.Label lblLabel_date;
		private System.Windows.Forms.Label lblDue_date;
		private C1.Win.C1Command.C1ToolBar c1ToolBar1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink1;
		private C1.Win.C1Command.C1CommandLink c1CommandLink8;
		private C1.Win.C1Command.C1CommandLink c1CommandLink9;
		private C1.Win.C1Command.C1CommandLink c1CommandLink10;
		private C1.Win.C1Command.C1CommandLink c1CommandLink11;
		private C1.Win.C1Command.C1CommandLink c1CommandLink13;
		private C1.Win.C1Command.C1CommandLink c1CommandLink3;
		private C1.Win.C1Command.C1CommandLink c1CommandLink4;
		private C1.Win.C1Command.C1CommandHolder c1CommandHolder1;
		private C1.Win.C1Command.C1Command c1MoveFirst;
		private C1.Win.C1Command.C1Command c1MovePrevious;
		private C1.Win.C1Command.C1Command c1MoveNext;
		private C1.Win.C1Command.C1Command c1MoveLast;
		private C1.Win.C1Command.C1Command c1AddTools;
		private C1.Win.C1Command.C1Command c1RemoveTools;
		private C1.Win.C1Command.C1Command c1Preview;
		private C1.Win.C1Command.C1Command c1Print;


		private System.ComponentModel.Container components = null;
		private Settings mySettings;
		/// <summary>
		/// True while the screen is being filled from the record or a rejected edit is being
		/// restored; every change handler checks it so these programmatic updates are not written
		/// back into the record.
		/// </summary>
		private bool mflgLoading = false;
		/// <summary>
		/// The single record being edited; it is disposed and set to null when the form closes.
		/// </summary>
		private WO_Tools myTools;
		/// <summary>
		/// The location's tool names, fetched the first time Add is used, reused on later adds and
		/// disposed on close.
		/// </summary>
		private System.Data.DataTable dtTools;
		private string strLocationID;
		private System.Windows.Forms.TextBox txtDateAdded;
		private System.Windows.Forms.Label label1;
		private long lngEstID;
		#endregion

		/// <summary>
		/// LocationID limits which tools can be added, and WO_Estimate_ID is the estimate new tools
		/// are attached to. The controls stay empty until LoadRecord makes the record raise
		/// Loaded_Record.
		/// </summary>
		public EditTools(Settings settings, string LocationID, long WO_Estimate_ID)
		{
			//Required for windows form designer support
			InitializeComponent();

			//Used to fix the invalid formatting of the dates when not loading after moving from one record to the next
			c1Date_label.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Due_date.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;
			c1Cal_date.ValueChangedBehavior = ValueChangedBehaviorEnum.FireOnAnyChange;

			mySettings = settings;
			strLocationID = LocationID;
			lngEstID = WO_Estimate_ID;

			myTools = new WO_Tools(mySettings.dbString, mySettings.strUserName);
			// The screen is refreshed only through this event, whenever the record finishes
			// loading.
			myTools.Loaded_Record += new EBisLib.Records.LoadedRecord(LoadInfoToScreen);
			// Delete, update and insert results are passed to the owner as list refreshes; a
			// delete also asks it to move to the previous record.
			myTools.Deleted_Record += new EBisLib.Records.DeletedRecord(myTools_Deleted_Record);
			myTools.Updated_Record += new EBisLib.Records.UpdatedRecord(myTools_Updated_Record);
			myTools.Inserted_Record += new EBisLib.Records.InsertedRecord(myTools_Inserted_Record);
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

		#region "Windows Form Designer generated code"
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTools));
			this.c1Date_label = new C1.Win.C1Input.C1DateEdit();
			this.txtTool_name = new System.Windows.Forms.TextBox();
			this.lblTool_name = new System.Windows.Forms.Label();
			this.c1Due_date = new C1.Win.C1Input.C1DateEdit();
			this.c1Cal_date = new C1.Win.C1Input.C1DateEdit();
			this.cmbCertification = new System.Windows.Forms.ComboBox();
			this.lblCal_date = new System.Windows.Forms.Label();
			this.txtDescrip = new System.Windows.Forms.TextBox();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblModel = new System.Windows.Forms.Label();
			this.txtSerial = new System.Windows.Forms.TextBox();
			this.lblDescrip = new System.Windows.Forms.Label();
			this.txtModel = new System.Windows.Forms.TextBox();
			this.lblCertification = new System.Windows.Forms.Label();
			this.lblLabel_date = new System.Windows.Forms.Label();
			this.lblDue_date = new System.Windows.Forms.Label();
			this.c1ToolBar1 = new C1.Win.C1Command.C1ToolBar();
			this.c1CommandLink1 = new C1.Win.C1Command.C1CommandLink();
			this.c1MoveFirst = new C1.Win.C1Command.C1Command();
			this.c1CommandLink8 = new C1.Win.C1Command.C1CommandLink();
			this.c1MovePrevious = new C1.Win.C1Command.C1Command();
			this.c1CommandLink9 = new C1.Win.C1Command.C1CommandLink();
			this.c1MoveNext = new C1.Win.C1Command.C1Command();
			this.c1CommandLink10 = new C1.Win.C1Command.C1CommandLink();
			this.c1MoveLast = new C1.Win.C1Command.C1Command();
			this.c1CommandLink11 = new C1.Win.C1Command.C1CommandLink();
			this.c1AddTools = new C1.Win.C1Command.C1Command();
			this.c1CommandLink13 = new C1.Win.C1Command.C1CommandLink();
			this.c1RemoveTools = new C1.Win.C1Command.C1Command();
			this.c1CommandLink3 = new C1.Win.C1Command.C1CommandLink();
			this.c1Preview = new C1.Win.C1Command.C1Command();
			this.c1CommandLink4 = new C1.Win.C1Command.C1CommandLink();
			this.c1Print = new C1.Win.C1Command.C1Command();
			this.c1CommandHolder1 = new C1.Win.C1Command.C1CommandHolder();
			this.txtDateAdded = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.c1Date_label)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Due_date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Cal_date)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).BeginInit();
			this.SuspendLayout();
			// 
			// c1Date_label
			// 
			// 
			this.c1Date_label.Calendar.DayNameLength = 1;
			this.c1Date_label.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Date_label.Location = new System.Drawing.Point(284, 197);
			this.c1Date_label.Name = "c1Date_label";
			this.c1Date_label.Size = new System.Drawing.Size(208, 21);
			this.c1Date_label.TabIndex = 6;
			this.c1Date_label.Tag = null;
			this.c1Date_label.ValueChanged += new System.EventHandler(this.c1Date_label_ValueChanged);
			// 
			// txtTool_name
			// 
			this.txtTool_name.Location = new System.Drawing.Point(12, 69);
			this.txtTool_name.Name = "txtTool_name";
			this.txtTool_name.ReadOnly = true;
			this.txtTool_name.Size = new System.Drawing.Size(264, 21);
			this.txtTool_name.TabIndex = 0;
			// 
			// lblTool_name
			// 
			this.lblTool_name.Location = new System.Drawing.Point(12, 53);
			this.lblTool_name.Name = "lblTool_name";
			this.lblTool_name.Size = new System.Drawing.Size(64, 16);
			this.lblTool_name.TabIndex = 17;
			this.lblTool_name.Text = "Tool Name";
			// 
			// c1Due_date
			// 
			// 
			this.c1Due_date.Calendar.DayNameLength = 1;
			this.c1Due_date.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Due_date.Location = new System.Drawing.Point(284, 157);
			this.c1Due_date.Name = "c1Due_date";
			this.c1Due_date.Size = new System.Drawing.Size(208, 21);
			this.c1Due_date.TabIndex = 5;
			this.c1Due_date.Tag = null;
			this.c1Due_date.ValueChanged += new System.EventHandler(this.c1Due_date_ValueChanged);
			// 
			// c1Cal_date
			// 
			// 
			this.c1Cal_date.Calendar.DayNameLength = 1;
			this.c1Cal_date.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.c1Cal_date.Location = new System.Drawing.Point(284, 113);
			this.c1Cal_date.Name = "c1Cal_date";
			this.c1Cal_date.Size = new System.Drawing.Size(208, 21);
			this.c1Cal_date.TabIndex = 4;
			this.c1Cal_date.Tag = null;
			this.c1Cal_date.ValueChanged += new System.EventHandler(this.c1Cal_date_ValueChanged);
			// 
			// cmbCertification
			// 
			this.cmbCertification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCertification.Items.AddRange(new object[] {
																  "Certified",
																  "Reference Only"});
			this.cmbCertification.Location = new System.Drawing.Point(284, 241);
			this.cmbCertification.Name = "cmbCertification";
			this.cmbCertification.Size = new System.Drawing.Size(208, 21);
			this.cmbCertification.TabIndex = 7;
			this.cmbCertification.SelectedValueChanged += new System.EventHandler(this.cmbCertification_SelectedValueChanged);
			this.cmbCertification.TextChanged += new System.EventHandler(this.cmbCertification_TextChanged);
			// 
			// lblCal_date
			// 
			this.lblCal_date.Location = new System.Drawing.Point(284, 97);
			this.lblCal_date.Name = "lblCal_date";
			this.lblCal_date.Size = new System.Drawing.Size(136, 16);
			this.lblCal_date.TabIndex = 29;
			this.lblCal_date.Text = "Calibration Date";
			// 
			// txtDescrip
			// 
			this.txtDescrip.Location = new System.Drawing.Point(12, 113);
			this.txtDescrip.Multiline = true;
			this.txtDescrip.Name = "txtDescrip";
			this.txtDescrip.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescrip.Size = new System.Drawing.Size(264, 64);
			this.txtDescrip.TabIndex = 1;
			this.txtDescrip.TextChanged += new System.EventHandler(this.txtDescrip_TextChanged);
			// 
			// lblSerial
			// 
			this.lblSerial.Location = new System.Drawing.Point(12, 225);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(208, 16);
			this.lblSerial.TabIndex = 27;
			this.lblSerial.Text = "Serial No.";
			// 
			// lblModel
			// 
			this.lblModel.Location = new System.Drawing.Point(12, 181);
			this.lblModel.Name = "lblModel";
			this.lblModel.Size = new System.Drawing.Size(208, 16);
			this.lblModel.TabIndex = 23;
			this.lblModel.Text = "Model No.";
			// 
			// txtSerial
			// 
			this.txtSerial.Location = new System.Drawing.Point(12, 241);
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.Size = new System.Drawing.Size(264, 21);
			this.txtSerial.TabIndex = 3;
			this.txtSerial.TextChanged += new System.EventHandler(this.txtSerial_TextChanged);
			// 
			// lblDescrip
			// 
			this.lblDescrip.Location = new System.Drawing.Point(12, 97);
			this.lblDescrip.Name = "lblDescrip";
			this.lblDescrip.Size = new System.Drawing.Size(208, 16);
			this.lblDescrip.TabIndex = 21;
			this.lblDescrip.Text = "Equipment Description";
			// 
			// txtModel
			// 
			this.txtModel.Location = new System.Drawing.Point(12, 197);
			this.txtModel.Name = "txtModel";
			this.txtModel.Size = new System.Drawing.Size(264, 21);
			this.txtModel.TabIndex = 2;
			this.txtModel.TextChanged += new System.EventHandler(this.txtModel_TextChanged);
			// 
			// lblCertification
			// 
			this.lblCertification.Location = new System.Drawing.Point(284, 225);
			this.lblCertification.Name = "lblCertification";
			this.lblCertification.Size = new System.Drawing.Size(208, 16);
			this.lblCertification.TabIndex = 32;
			this.lblCertification.Text = "Certification";
			// 
			// lblLabel_date
			// 
			this.lblLabel_date.Location = new System.Drawing.Point(284, 181);
			this.lblLabel_date.Name = "lblLabel_date";
			this.lblLabel_date.Size = new System.Drawing.Size(208, 16);
			this.lblLabel_date.TabIndex = 31;
			this.lblLabel_date.Text = "Date Labeled";
			// 
			// lblDue_date
			// 
			this.lblDue_date.Location = new System.Drawing.Point(284, 141);
			this.lblDue_date.Name = "lblDue_date";
			this.lblDue_date.Size = new System.Drawing.Size(208, 16);
			this.lblDue_date.TabIndex = 30;
			this.lblDue_date.Text = "Due Date";
			// 
			// c1ToolBar1
			// 
			this.c1ToolBar1.Border.Style = C1.Win.C1Command.BorderStyleEnum.Rounded;
			this.c1ToolBar1.CommandHolder = null;
			this.c1ToolBar1.CommandLinks.AddRange(new C1.Win.C1Command.C1CommandLink[] {
																							this.c1CommandLink1,
																							this.c1CommandLink8,
																							this.c1CommandLink9,
																							this.c1CommandLink10,
																							this.c1CommandLink11,
																							this.c1CommandLink13,
																							this.c1CommandLink3,
																							this.c1CommandLink4});
			this.c1ToolBar1.Location = new System.Drawing.Point(12, 12);
			this.c1ToolBar1.Movable = false;
			this.c1ToolBar1.Name = "c1ToolBar1";
			this.c1ToolBar1.Size = new System.Drawing.Size(330, 28);
			this.c1ToolBar1.Text = "c1ToolBar1";
			this.c1ToolBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2003;
			this.c1ToolBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2003;
			// 
			// c1CommandLink1
			// 
			this.c1CommandLink1.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink1.Command = this.c1MoveFirst;
			// 
			// c1MoveFirst
			// 
			this.c1MoveFirst.Name = "c1MoveFirst";
			this.c1MoveFirst.Text = "<<";
			this.c1MoveFirst.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveFirst_Click);
			// 
			// c1CommandLink8
			// 
			this.c1CommandLink8.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink8.Command = this.c1MovePrevious;
			// 
			// c1MovePrevious
			// 
			this.c1MovePrevious.Name = "c1MovePrevious";
			this.c1MovePrevious.Text = "<";
			this.c1MovePrevious.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MovePrevious_Click);
			// 
			// c1CommandLink9
			// 
			this.c1CommandLink9.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink9.Command = this.c1MoveNext;
			// 
			// c1MoveNext
			// 
			this.c1MoveNext.Name = "c1MoveNext";
			this.c1MoveNext.Text = ">";
			this.c1MoveNext.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveNext_Click);
			// 
			// c1CommandLink10
			// 
			this.c1CommandLink10.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink10.Command = this.c1MoveLast;
			// 
			// c1MoveLast
			// 
			this.c1MoveLast.Name = "c1MoveLast";
			this.c1MoveLast.Text = ">>";
			this.c1MoveLast.Click += new C1.Win.C1Command.ClickEventHandler(this.c1MoveLast_Click);
			// 
			// c1CommandLink11
			// 
			this.c1CommandLink11.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink11.Command = this.c1AddTools;
			this.c1CommandLink11.Delimiter = true;
			this.c1CommandLink11.Text = "New Tool";
			// 
			// c1AddTools
			// 
			this.c1AddTools.Name = "c1AddTools";
			this.c1AddTools.Text = "Add Tools";
			this.c1AddTools.Click += new C1.Win.C1Command.ClickEventHandler(this.c1AddTools_Click);
			// 
			// c1CommandLink13
			// 
			this.c1CommandLink13.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink13.Command = this.c1RemoveTools;
			this.c1CommandLink13.Text = "Remove Tool";
			// 
			// c1RemoveTools
			// 
			this.c1RemoveTools.Name = "c1RemoveTools";
			this.c1RemoveTools.Text = "Remove Tools";
			this.c1RemoveTools.Click += new C1.Win.C1Command.ClickEventHandler(this.c1RemoveTools_Click);
			// 
			// c1CommandLink3
			// 
			this.c1CommandLink3.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink3.Command = this.c1Preview;
			this.c1CommandLink3.Delimiter = true;
			// 
			// c1Preview
			// 
			this.c1Preview.Name = "c1Preview";
			this.c1Preview.Text = "Preview";
			// 
			// c1CommandLink4
			// 
			this.c1CommandLink4.ButtonLook = C1.Win.C1Command.ButtonLookFlags.Text;
			this.c1CommandLink4.Command = this.c1Print;
			// 
			// c1Print
			// 
			this.c1Print.Name = "c1Print";
			this.c1Print.Text = "Print";
			// 
			// c1CommandHolder1
			// 
			this.c1CommandHolder1.Commands.Add(this.c1MoveFirst);
			this.c1CommandHolder1.Commands.Add(this.c1MovePrevious);
			this.c1CommandHolder1.Commands.Add(this.c1MoveNext);
			this.c1CommandHolder1.Commands.Add(this.c1MoveLast);
			this.c1CommandHolder1.Commands.Add(this.c1AddTools);
			this.c1CommandHolder1.Commands.Add(this.c1RemoveTools);
			this.c1CommandHolder1.Commands.Add(this.c1Preview);
			this.c1CommandHolder1.Commands.Add(this.c1Print);
			this.c1CommandHolder1.Owner = this;
			// 
			// txtDateAdded
			// 
			this.txtDateAdded.Location = new System.Drawing.Point(284, 69);
			this.txtDateAdded.Name = "txtDateAdded";
			this.txtDateAdded.ReadOnly = true;
			this.txtDateAdded.Size = new System.Drawing.Size(208, 21);
			this.txtDateAdded.TabIndex = 34;
			this.txtDateAdded.TabStop = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(284, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 35;
			this.label1.Text = "Date Added";
			// 
			// EditTools
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(506, 276);
			this.Controls.Add(this.txtDateAdded);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.c1Date_label);
			this.Controls.Add(this.txtTool_name);
			this.Controls.Add(this.txtDescrip);
			this.Controls.Add(this.txtSerial);
			this.Controls.Add(this.txtModel);
			this.Controls.Add(this.lblTool_name);
			this.Controls.Add(this.c1Due_date);
			this.Controls.Add(this.c1Cal_date);
			this.Controls.Add(this.cmbCertification);
			this.Controls.Add(this.lblCal_date);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblModel);
			this.Controls.Add(this.lblDescrip);
			this.Controls.Add(this.lblCertification);
			this.Controls.Add(this.lblLabel_date);
			this.Controls.Add(this.lblDue_date);
			this.Controls.Add(this.c1ToolBar1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditTools";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Tool Information";
			this.Closed += new System.EventHandler(this.EditTools_Closed);
			this.Activated += new System.EventHandler(this.EditTools_Activated);
			((System.ComponentModel.ISupportInitialize)(this.c1Date_label)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Due_date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1Cal_date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1CommandHolder1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Passes the focused control to a shared helper each time the form is activated.
		/// </summary>
		private void EditTools_Activated(object sender, System.EventArgs e)
		{
			ObreRa.Controls.C1Nums.OnActivate(this.ActiveControl);
		}




		#region "EditTools() and Navigate() Functions"
		/// <summary>
		/// Direction codes come from the toolbar: 1 first, 2 previous, 3 next, 4 last. The owner
		/// decides what each code does.
		/// </summary>
		private void Navigation(int Direction)
		{
			try
			{
				Navigate_Records(Direction);
			}
			catch (Exception)
			{
			}
		}

		private void c1MoveFirst_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			Navigation(1);
		}

		private void c1MovePrevious_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			Navigation(2);
		}

		private void c1MoveNext_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			Navigation(3);
		}

		private void c1MoveLast_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			Navigation(4);
		}
		#endregion

		#region "Load Code"
		/// <summary>
		/// Doesn't touch the controls itself; they are filled by LoadInfoToScreen when the record
		/// raises Loaded_Record. The tool shown keeps what was typed into it (its dates): it is
		/// saved first, as New Tool does, which reads the owner's list anew.
		/// </summary>
		public void LoadRecord(long id)
		{
			myTools.SaveInfo();
			myTools.Load(id);
		}

		private void LoadInfoToScreen()
		{
			// Set before any control is assigned, because each assignment fires a change handler,
			// and those handlers must return early here.
			mflgLoading = true;

			txtTool_name.Text = myTools.Tool_Name;
			txtDescrip.Text = myTools.Description;
			txtModel.Text = myTools.Model;
			txtSerial.Text = myTools.SerialNumber;
			txtDateAdded.Text = myTools.Date_Added;

			// An empty date string means no date, so the date control is cleared by assigning
			// DBNull.
			if (myTools.Calibration_Date == "")
			{
				c1Cal_date.Value = System.DBNull.Value;
			}
			else
			{
				c1Cal_date.Value = myTools.Calibration_Date;
			}

			if (myTools.Calibration_Due_Date == "")
			{
				c1Due_date.Value = System.DBNull.Value;
			}
			else
			{
				c1Due_date.Value = myTools.Calibration_Due_Date;
			}

			if (myTools.Label_Date == "")
			{
				c1Date_label.Value = System.DBNull.Value;
			}
			else
			{
				c1Date_label.Value = myTools.Label_Date;
			}

			cmbCertification.Text = myTools.Certification;

			// Must come after cmbCertification.Text is set, because it reads the combo's text to
			// decide which dates can be edited.
			SetCertificationDateFields();

			// Add is off when the item or the work order is locked, or when CanCreate is false;
			// Remove uses the same locks with CanDelete.
			if (myTools.Get_ItemIsLocked ||
				myTools.Get_WOIsLocked ||
				(myTools.CanCreate == false))
			{
				c1AddTools.Enabled = false;
			}
			else
			{
				c1AddTools.Enabled = true;
			}

			if (myTools.Get_ItemIsLocked ||
				myTools.Get_WOIsLocked ||
				(myTools.CanDelete == false))
			{
				c1RemoveTools.Enabled = false;
			}
			else
			{
				c1RemoveTools.Enabled = true;
			}

			mflgLoading = false;
		}

		/// <summary>
		/// Only the exact text "Reference Only" enables the label date alone. Any other text,
		/// including "Certified" or an empty value, enables the calibration and due dates and
		/// disables the label date.
		/// </summary>
		private void SetCertificationDateFields()
		{
			if (cmbCertification.Text == "Reference Only")
			{
				c1Cal_date.Enabled = false;
				c1Due_date.Enabled = false;
				c1Date_label.Enabled = true;
			}
			else
			{
				c1Cal_date.Enabled = true;
				c1Due_date.Enabled = true;
				c1Date_label.Enabled = false;
			}
		}

		#endregion

		#region "Vital Fields"

		/// <summary>
		/// The edited text goes into the record. If the record's setter throws, the message and the
		/// record's current value go to TextChange.Change. The flag is raised around that call, so
		/// any text change it causes is not written back. The model and serial handlers follow the
		/// same pattern.
		/// </summary>
		private void txtDescrip_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myTools.Description = txtDescrip.Text.ToString();
				}
				catch (Exception ex)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, txtDescrip, myTools.Description);
					mflgLoading = false;
				}
			}
		}

		private void txtModel_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myTools.Model = txtModel.Text.ToString();
				}
				catch (Exception ex)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, txtModel, myTools.Model);
					mflgLoading = false;
				}
			}
		}

		private void txtSerial_TextChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myTools.SerialNumber = txtSerial.Text.ToString();
				}
				catch (Exception ex)
				{
					mflgLoading = true;
					RensaTra.Controls.TextChange.Change(ex.Message, txtSerial, myTools.SerialNumber);
					mflgLoading = false;
				}
			}
		}

		private void c1Cal_date_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					// A cleared control holds DBNull, whose ToString gives an empty string, which
					// matches the empty-string check LoadInfoToScreen uses for "no date".
					myTools.Calibration_Date = c1Cal_date.Value.ToString();
				}
				catch (Exception ex)
				{
					mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, c1Cal_date, myTools.Calibration_Date);
					mflgLoading = false;
				}
			}
		}

		private void c1Due_date_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					myTools.Calibration_Due_Date = c1Due_date.Value.ToString();
				}
				catch (Exception ex)
				{
					mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, c1Due_date, myTools.Calibration_Due_Date);
					mflgLoading = false;
				}
			}
		}

		private void c1Date_label_ValueChanged(object sender, System.EventArgs e)
		{
			if (mflgLoading == false)
			{
				try
				{
					// Unlike the calibration and due dates, the label date is taken from the
					// control's Text rather than its Value.
					myTools.Label_Date = c1Date_label.Text.ToString();
				}
				catch (Exception ex)
				{
					mflgLoading = true;
					RensaTra.Controls.C1DateBoxChange.Change(ex.Message, c1Date_label, myTools.Label_Date);
					mflgLoading = false;
				}
			}
		}

		private void cmbCertification_TextChanged(object sender, System.EventArgs e)
		{
			CertificationChanged();
		}

		private void cmbCertification_SelectedValueChanged(object sender, System.EventArgs e)
		{
			CertificationChanged();
		}
		/// <summary>
		/// Both TextChanged and SelectedValueChanged call this, so one pick can store the same
		/// certification twice. The date fields are re-enabled only after the record accepts the
		/// value.
		/// </summary>
		private void CertificationChanged()
		{
			if (mflgLoading == false)
			{
				try
				{
					myTools.Certification = cmbCertification.Text.ToString();
					SetCertificationDateFields();
				}
				catch (Exception ex)
				{
					mflgLoading = true;
					RensaTra.Controls.ComboBoxChange.Change(ex.Message, cmbCertification, myTools.Certification);
					mflgLoading = false;
				}
			}
		}
		#endregion

		#region "Tool Add and Remove"

		private void lblChangeTool_Click(object sender, System.EventArgs e)
		{
			ChangeToolName();
		}

		private void ChangeToolName()
		{
		}
		#endregion

		#region "Tool Functions"
		private void c1AddTools_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			AddNewTool();
		}

		/// <summary>
		/// SelectToolToAdd returns the chosen tool's id; zero or less means nothing was picked, and
		/// nothing is added.
		/// </summary>
		private void AddNewTool()
		{
			long a;

			if (dtTools == null)
			{
				dtTools = Tool.ListJustToolNames_ForLocation(mySettings.dbString, strLocationID);
			}

			a = AddingToolToWO.SelectToolToAdd(mySettings, strLocationID, false, dtTools);

			if (a > 0)
			{
				AddNewTool(a);
			}
		}

		/// <summary>
		/// Attaches tool id to estimate lngEstID. On success the record's Inserted_Record event
		/// tells the owner to refresh and load the new item; a failure is shown with code "4800".
		/// </summary>
		private void AddNewTool(long id)
		{
			try
			{
				// the tool shown keeps what was typed into it (its dates) before the new one is loaded
				myTools.SaveInfo();
				myTools.AddNew(id, lngEstID);
			}
			catch (Exception ex)
			{
				ShowErrorMessage.ShowProperMessage(ex.Message, "4800", ex.StackTrace);
			}
		}

		private void c1RemoveTools_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			RemoveTool();
		}

		/// <summary>
		/// Acts only when a record with a positive key is loaded, and the confirmation defaults to
		/// No. A failure is shown with code "4801".
		/// </summary>
		private void RemoveTool()
		{
			if (myTools.PrimaryKey > 0)
			{
				if (MessageBox.Show(this, "Are you sure you want to remove this tool?  This cannot be undone.", "Remove Tool?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					try
					{
						myTools.Delete();
					}
					catch (Exception ex)
					{
						ShowErrorMessage.ShowProperMessage(ex.Message, "4801", ex.StackTrace);
					}
				}
			}
		}


		//Fire Function
		private void FireUpdateToolsList()
		{
			try
			{
				Update_ToolsList();
			}
			catch (Exception) { }
		}

		//Events
		private void myTools_Deleted_Record(long id)
		{
			FireUpdateToolsList();

			// The owner refreshes its list first, then is asked with code 2 to move to the
			// previous record, so the deleted record is no longer displayed.
			Navigation(2);
		}

		private void myTools_Updated_Record(long id)
		{
			FireUpdateToolsList();
		}

		private void myTools_Inserted_Record(long id)
		{
			try
			{
				Update_ToolsList_AndLoadItem(id);
			}
			catch (Exception) { }
		}
		#endregion

		#region "EditTools Closed"
		/// <summary>
		/// An exception while saving is shown to the user, and the cleanup below still runs. An
		/// exception during cleanup is discarded.
		/// </summary>
		private void EditTools_Closed(object sender, System.EventArgs e)
		{
			try
			{
				myTools.SaveInfo();
			}
			catch (Exception ex)
			{
				ShowErrorMessage.ShowProperMessage(ex.Message, "4802", ex.StackTrace);
			}

			try
			{
				myTools.DisposeEverything();
				myTools = null;

				if (dtTools != null)
				{
					dtTools.Dispose();
					dtTools = null;
				}
			}
			catch (Exception)
			{
				return;
			}
		}
		#endregion
    
}
}
