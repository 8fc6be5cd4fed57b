/*
 * Shows a modal dialog that asks for a replacement part number for a purchase order line.
 * ShowScreen builds the dialog from the current number, a starting value and a caret position,
 * then waits for it to close. The Continue flag is the only signal of acceptance: the Change
 * button sets it after validation, and Cancel clears it. An Enter key press in the new-number box
 * runs the same validation as the Change button.
 */
namespace RensaTra.PO.Part
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class EditPart_ChangePN : Form
    {
        private IContainer components;
        /// <summary>
        /// Set to true only by cmdChange_Click after both checks pass, and read by ShowScreen once
        /// ShowDialog returns.
        /// </summary>
        public bool Continue;
        private TextBox txtCurrent;
        private Label label1;
        private Label label2;
        private GroupBox groupBox2;
        private TextBox txtNew;
        private Label label3;
        private Button cmdChange;
        private CheckBox chkUpdate;
        private Button button1;

        public EditPart_ChangePN(string OldPN, string NewVal, int CursorLoc, bool EnableChangeDestinations)
        {
            this.InitializeComponent();
            this.Continue = false;
            this.txtCurrent.Text = OldPN;
            // When destinations are disabled, the box is also unchecked because the designer
            // checks it by default, so ShowScreen then returns "" in the second slot.
            if (EnableChangeDestinations)
            {
                this.chkUpdate.Enabled = true;
            }
            else
            {
                this.chkUpdate.Enabled = false;
                this.chkUpdate.Checked = false;
            }
            this.txtNew.Text = NewVal;
            this.txtNew.SelectionStart = CursorLoc;
            this.txtNew.Focus();
        }

        private void cmdChange_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so "abc-1" replacing "ABC-1" is accepted
            // as a change.
            if (this.txtNew.Text == "")
            {
                MessageBox.Show("Please enter a new part number.");
                this.txtNew.Focus();
                this.txtNew.SelectAll();
            }
            else if (this.txtNew.Text == this.txtCurrent.Text)
            {
                MessageBox.Show("The new part number is the same as the old one.");
                this.txtNew.Focus();
                this.txtNew.SelectAll();
            }
            else
            {
                this.Continue = true;
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Continue = false;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.txtCurrent = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.txtNew = new TextBox();
            this.label3 = new Label();
            this.cmdChange = new Button();
            this.chkUpdate = new CheckBox();
            this.button1 = new Button();
            base.SuspendLayout();
            this.txtCurrent.Location = new Point(0x9b, 0x2d);
            this.txtCurrent.MaxLength = 50;
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.ReadOnly = true;
            this.txtCurrent.Size = new Size(220, 0x15);
            this.txtCurrent.TabIndex = 0;
            this.txtCurrent.TabStop = false;
            this.label1.Location = new Point(15, 0x30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x77, 0x10);
            this.label1.TabIndex = 0x7d;
            this.label1.Text = "Current Part Number";
            this.label2.Location = new Point(12, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xd3, 0x10);
            this.label2.TabIndex = 0x7e;
            this.label2.Text = "Change Part Number on Purchase Order";
            this.groupBox2.Location = new Point(15, 0x20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(360, 4);
            this.groupBox2.TabIndex = 0x7f;
            this.groupBox2.TabStop = false;
            this.txtNew.Location = new Point(0x9b, 0x49);
            this.txtNew.MaxLength = 50;
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new Size(220, 0x15);
            this.txtNew.TabIndex = 1;
            this.txtNew.KeyPress += new KeyPressEventHandler(this.txtNew_KeyPress);
            this.label3.Location = new Point(15, 0x4c);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x77, 0x10);
            this.label3.TabIndex = 0x81;
            this.label3.Text = "New Part Number";
            this.cmdChange.FlatStyle = FlatStyle.System;
            this.cmdChange.Location = new Point(0xa9, 0x81);
            this.cmdChange.Name = "cmdChange";
            this.cmdChange.Size = new Size(100, 0x1b);
            this.cmdChange.TabIndex = 10;
            this.cmdChange.Text = "&Change Part";
            this.cmdChange.Click += new EventHandler(this.cmdChange_Click);
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Checked = true;
            this.chkUpdate.CheckState = CheckState.Checked;
            this.chkUpdate.FlatStyle = FlatStyle.System;
            this.chkUpdate.Location = new Point(15, 0x66);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new Size(0x143, 0x12);
            this.chkUpdate.TabIndex = 2;
            this.chkUpdate.Text = "Update W/O, R/Os, and OTC Invoices with new part number";
            this.chkUpdate.UseVisualStyleBackColor = true;
            this.button1.FlatStyle = FlatStyle.System;
            this.button1.Location = new Point(0x113, 0x81);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 0x1b);
            this.button1.TabIndex = 11;
            this.button1.Text = "C&ancel";
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x184, 0xa8);
            base.ControlBox = false;
            base.Controls.Add(this.button1);
            base.Controls.Add(this.chkUpdate);
            base.Controls.Add(this.cmdChange);
            base.Controls.Add(this.txtNew);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtCurrent);
            base.Controls.Add(this.label1);
            base.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "EditPart_ChangePN";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Change Part Number";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void txtNew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in an empty box is passed through, so the empty-value message appears only
            // from the button; Handled keeps the textbox from processing the Enter itself.
            if ((e.KeyChar == '\r') && (this.txtNew.Text != ""))
            {
                e.Handled = true;
                this.cmdChange_Click(null, null);
            }
        }

        /// <summary>
        /// Returns { newNumber, "update" or "" }, or { "", "" } on cancel; an accepted number is
        /// never empty, so callers can test the first slot.
        /// </summary>
        public static string[] ShowScreen(string OldPN, string NewVal, int CursorLoc, bool EnableChangeDestinations)
        {
            string[] strArray = new string[] { "", "" };
            EditPart_ChangePN pn = new EditPart_ChangePN(OldPN, NewVal, CursorLoc, EnableChangeDestinations);
            pn.ShowDialog();
            if (pn.Continue)
            {
                strArray[0] = pn.txtNew.Text;
                strArray[1] = pn.chkUpdate.Checked ? "update" : "";
            }
            pn.Dispose();
            return strArray;
        }
    }
}
