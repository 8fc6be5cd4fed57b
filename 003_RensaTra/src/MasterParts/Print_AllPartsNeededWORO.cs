/*
 * Collects the status and latest due date filters for the all-parts-needed report on work and
 * repair orders, runs the report query, and hands the result back to the caller. ShowScreen is the
 * entry point: it opens the dialog modally, then reads the result table and filter values from the
 * closed form before disposing it. Continue validates the status and runs the query. It closes the
 * dialog only when rows came back, setting _continue so ShowScreen knows to return them. Passing
 * the last answer back in as previous refills the filters from the earlier run.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using EBisLib;
using EBisLib.Records;
using RendaFen;

namespace RensaTra.MasterParts
{
    /// <summary>
    /// Summary description for Print_AllPartsNeeded_WORO.
    /// </summary>
    public class Print_AllPartsNeededWORO : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label8;
        private C1.Win.C1Input.C1DateEdit c1DueDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdContinue;
        private System.Windows.Forms.CheckBox chkExport;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        // Local variables
        private Settings mySettings;
        /// <summary>
        /// Set only by Continue after a non-empty result. It stays false on Cancel, so ShowScreen
        /// returns the empty default answer.
        /// </summary>
        private bool _continue;
        private C1.Win.C1List.C1Combo c1Status;
        /// <summary>
        /// Report rows from the last successful Continue, handed to the caller through ShowScreen.
        /// </summary>
        private System.Data.DataTable dt;

        public Print_AllPartsNeededWORO(Settings settings, strAllPartsNeededWORO previous)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // turn off value changed behavior on the date edit control 
            // so an exception is not raised in the event that the 
            // entered date is invalid. 
            c1DueDate.ValueChangedBehavior = C1.Win.C1Input.ValueChangedBehaviorEnum.FireOnAnyChange;

            mySettings = settings;
            c1Status.DataSource = EBisLib.Records.WO.Status.ListJustStatus(mySettings.dbString);
            // Previous values are restored only when the earlier run was confirmed. An empty
            // DueDate leaves the date box blank.
            if (previous.Continue)
            {
                this.c1Status.Text = previous.Status;
                if (previous.DueDate != "")
                {
                    c1DueDate.Value = previous.DueDate;
                }
            }
            this.c1Status.Focus();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Print_AllPartsNeededWORO));
            this.c1Status = new C1.Win.C1List.C1Combo();
            this.label8 = new System.Windows.Forms.Label();
            this.c1DueDate = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.chkExport = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.c1Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DueDate)).BeginInit();
            this.SuspendLayout();
            // 
            // c1Status
            // 
            this.c1Status.AddItemSeparator = ';';
            this.c1Status.AllowColMove = false;
            this.c1Status.AutoCompletion = true;
            this.c1Status.AutoDropDown = true;
            this.c1Status.Caption = "";
            this.c1Status.CaptionHeight = 17;
            this.c1Status.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.c1Status.ColumnCaptionHeight = 17;
            this.c1Status.ColumnFooterHeight = 17;
            this.c1Status.ColumnHeaders = false;
            this.c1Status.ContentHeight = 15;
            this.c1Status.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.c1Status.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.c1Status.EditorBackColor = System.Drawing.SystemColors.Window;
            this.c1Status.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.c1Status.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.c1Status.EditorHeight = 15;
            this.c1Status.ExtendRightColumn = true;
            this.c1Status.Images.Add(((System.Drawing.Image)(resources.GetObject("c1Status.Images"))));
            this.c1Status.ItemHeight = 15;
            this.c1Status.Location = new System.Drawing.Point(112, 12);
            this.c1Status.MatchEntryTimeout = ((long)(100));
            this.c1Status.MaxDropDownItems = ((short)(12));
            this.c1Status.MaxLength = 50;
            this.c1Status.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.c1Status.Name = "c1Status";
            this.c1Status.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.c1Status.Size = new System.Drawing.Size(192, 21);
            this.c1Status.TabIndex = 0;
            this.c1Status.PropBag = resources.GetString("c1Status.PropBag");
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 16);
            this.label8.TabIndex = 27;
            this.label8.Text = "Status";
            // 
            // c1DueDate
            // 
            this.c1DueDate.Calendar.DayNameLength = 1;
            this.c1DueDate.EmptyAsNull = true;
            this.c1DueDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.c1DueDate.Location = new System.Drawing.Point(112, 40);
            this.c1DueDate.Name = "c1DueDate";
            this.c1DueDate.Size = new System.Drawing.Size(116, 21);
            this.c1DueDate.TabIndex = 1;
            this.c1DueDate.Tag = null;
            this.c1DueDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 16);
            this.label2.TabIndex = 28;
            this.label2.Text = "Due Date <=";
            // 
            // cmdCancel
            // 
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdCancel.Location = new System.Drawing.Point(228, 90);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(76, 24);
            this.cmdCancel.TabIndex = 36;
            this.cmdCancel.Text = "C&ancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdContinue
            // 
            this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdContinue.Location = new System.Drawing.Point(144, 90);
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.Size = new System.Drawing.Size(76, 24);
            this.cmdContinue.TabIndex = 35;
            this.cmdContinue.Text = "&Continue";
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // chkExport
            // 
            this.chkExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkExport.Location = new System.Drawing.Point(16, 95);
            this.chkExport.Name = "chkExport";
            this.chkExport.Size = new System.Drawing.Size(88, 16);
            this.chkExport.TabIndex = 34;
            this.chkExport.Text = "Export Data";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(16, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(288, 4);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            // 
            // Print_AllPartsNeededWORO
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(318, 127);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdContinue);
            this.Controls.Add(this.chkExport);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.c1DueDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.c1Status);
            this.Controls.Add(this.label8);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "Print_AllPartsNeededWORO";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Options for All Parts Needed - W/O, R/O";
            ((System.ComponentModel.ISupportInitialize)(this.c1Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DueDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public static strAllPartsNeededWORO ShowScreen(Settings settings, strAllPartsNeededWORO previous)
        {
            Print_AllPartsNeededWORO myForm = new Print_AllPartsNeededWORO(settings, previous);
            myForm.ShowDialog();
            strAllPartsNeededWORO tmpAnswer;
            // Every field starts empty or false, so a cancelled dialog returns Continue false with
            // no table, status or date.
            tmpAnswer = default(strAllPartsNeededWORO);
            tmpAnswer.Continue = false;
            tmpAnswer.dt = null;
            tmpAnswer.DueDate = "";
            tmpAnswer.Status = "";
            tmpAnswer.Export = false;

            if (myForm._continue)
            {
                tmpAnswer.dt = myForm.dt;
                tmpAnswer.Continue = true;
                tmpAnswer.DueDate = myForm.c1DueDate.Value.ToString();
                tmpAnswer.Export = myForm.chkExport.Checked;
                tmpAnswer.Status = myForm.c1Status.Text;
            }
            // The dialog's values are all copied into the answer before Dispose, since the form is
            // not used after this.
            myForm.Dispose();
            return tmpAnswer;
        }

        private void SetCursorWait(bool SetWait)
        {
            // Any exception while setting the cursors, for example when the dialog has no MDI
            // parent, is ignored, so the cursor change never stops the report from running.
            try
            {
                if (SetWait == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.MdiParent.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    this.MdiParent.Cursor = Cursors.Default;
                }
            }
            catch (Exception)
            {
            }
        }


        private bool ValidateData()
        {
            // make sure that the status that is enterd is vaild
            bool tmpAnswer = true;

            // An empty status is accepted and passed to the query as it is. A typed status must
            // match an item in the bound list; otherwise focus returns to the combo and a message
            // is shown.
            if (this.c1Status.Text != "")
            {
                if (c1Status.FindString(this.c1Status.Text, 0) == -1)
                {
                    tmpAnswer = false;
                    this.c1Status.Focus();
                    System.Windows.Forms.MessageBox.Show("Please select a valid status.",
                        "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
            }
            return tmpAnswer;
        }

        #region Events
        private void cmdContinue_Click(object sender, System.EventArgs e)
        {
            if (ValidateData() == true)
            {
                if (dt != null)
                {
                    dt = null;
                }
                SetCursorWait(true);
                // The filters are passed as the combo's text and the date box's displayed text,
                // together with the location and the individual-inspection setting from Settings.
                dt = EBisLib.Records.MasterParts.Reports.Reports.AllPartsNeeded_WORO(mySettings.dbString, mySettings.glb_LocNow, mySettings.Parts_UseIndivInspect,
                                                                                                 c1Status.Text, c1DueDate.Text);
                SetCursorWait(false);
                // With no rows the dialog stays open so the user can change the filters, and
                // _continue stays false.
                if (dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("There was no information for the criteria entered.");
                    return;
                }
                _continue = true;
                this.Close();
            }
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // Closing without setting _continue makes ShowScreen return the default answer.
            this.Close();
        }

        #endregion
    }
}
