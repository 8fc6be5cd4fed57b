/*
 * Lets the user choose which tool records to print labels for, then builds a rich-text label
 * template and hands it with the matching data to a label report that is printed at once or shown
 * in a preview. The constructor restores the last option and filter text from the shared Settings
 * object and initializes the printer and label picker. cmdContinue_Click drives everything else:
 * it validates the picker, queries the label data with the chosen criteria, saves the criteria
 * back to Settings, picks font sizes for the chosen label size and creates the report.
 * cmbOption_SelectedValueChanged keeps the filter box enabled only for the options that use it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace RensaTra.Tools
{
    /// <summary>
    /// Form for printing labels for tools.
    /// </summary>
    public class Tools_Labels : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cmbOption;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFilter;
        /// <summary>
        /// Supplies the printer and label size through Result_Printer and Result_Lbl, which are
        /// only read after its ValidateAndContinue returns true.
        /// </summary>
        private RensaTra.Labels.SelectPrinterAndLabel selectPrinterAndLabel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdContinue;

        #region Local Variables

            //Local Variables
            private Settings mySettings;
            /// <summary>
            /// The tool shown when the dialog opened; its PrimaryKey is read only when "Current
            /// Tool Item" is the chosen option.
            /// </summary>
            private EBisLib.Records.Tools.Tool myTool;
            /// <summary>
            /// Decides at the end of cmdContinue_Click whether the report goes straight to the
            /// printer or into the preview form.
            /// </summary>
            private bool printDirectly;

        #endregion
        #region Constructors and Dispose

            //*****************************************************************************
            //*****************************************************************************
            //Clean up any resources being used.
            //*****************************************************************************
            //*****************************************************************************
            protected override void Dispose(bool disposing)
            {
                // The components container is disposed only on an explicit dispose, not when
                // called with disposing false.
                if (disposing )
                {
                    if(components != null)
                        components.Dispose();
                }
                // Runs in both cases so the base form releases its own window resources.
                base.Dispose( disposing );
            }

        #endregion
        #region Windows Form Designer

            #region Designer Generated Code

            //*****************************************************************************
            //*****************************************************************************
            //This method is required to the Forms Designer.
            //DO NOT modify the contents with the code editor.
            //*****************************************************************************
            //*****************************************************************************
            private void InitializeComponent()
            {
                this.cmbOption = new System.Windows.Forms.ComboBox();
                this.label1 = new System.Windows.Forms.Label();
                this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                this.label2 = new System.Windows.Forms.Label();
                this.txtFilter = new System.Windows.Forms.TextBox();
                this.label3 = new System.Windows.Forms.Label();
                this.groupBox1 = new System.Windows.Forms.GroupBox();
                this.groupBox2 = new System.Windows.Forms.GroupBox();
                this.label4 = new System.Windows.Forms.Label();
                this.cmdCancel = new System.Windows.Forms.Button();
                this.cmdContinue = new System.Windows.Forms.Button();
                this.selectPrinterAndLabel1 = new RensaTra.Labels.SelectPrinterAndLabel();
                this.SuspendLayout();
                // 
                // cmbOption
                // 
                this.cmbOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cmbOption.Items.AddRange(new object[] {
                                                               "Current Tool Item",
                                                               "Location",
                                                               "Model",
                                                               "Tool Name",
                                                               "All Tools"});
                this.cmbOption.Location = new System.Drawing.Point(107, 33);
                this.cmbOption.Name = "cmbOption";
                this.cmbOption.Size = new System.Drawing.Size(235, 21);
                this.cmbOption.TabIndex = 1;
                this.cmbOption.SelectedValueChanged += new System.EventHandler(this.cmbOption_SelectedValueChanged);
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(34, 36);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(39, 13);
                this.label1.TabIndex = 2;
                this.label1.Text = "Option";
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(34, 65);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(31, 13);
                this.label2.TabIndex = 3;
                this.label2.Text = "Filter";
                // 
                // txtFilter
                // 
                this.txtFilter.Location = new System.Drawing.Point(107, 62);
                this.txtFilter.Name = "txtFilter";
                this.txtFilter.Size = new System.Drawing.Size(235, 21);
                this.txtFilter.TabIndex = 4;
                // 
                // label3
                // 
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(12, 92);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(79, 13);
                this.label3.TabIndex = 6;
                this.label3.Text = "Printer Options";
                // 
                // groupBox1
                // 
                this.groupBox1.Location = new System.Drawing.Point(97, 97);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.Size = new System.Drawing.Size(244, 4);
                this.groupBox1.TabIndex = 7;
                this.groupBox1.TabStop = false;
                // 
                // groupBox2
                // 
                this.groupBox2.Location = new System.Drawing.Point(89, 15);
                this.groupBox2.Name = "groupBox2";
                this.groupBox2.Size = new System.Drawing.Size(252, 4);
                this.groupBox2.TabIndex = 9;
                this.groupBox2.TabStop = false;
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(12, 11);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(70, 13);
                this.label4.TabIndex = 8;
                this.label4.Text = "Tools to Print";
                // 
                // cmdCancel
                // 
                this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.cmdCancel.Location = new System.Drawing.Point(261, 175);
                this.cmdCancel.Name = "cmdCancel";
                this.cmdCancel.Size = new System.Drawing.Size(80, 24);
                this.cmdCancel.TabIndex = 13;
                this.cmdCancel.Text = "C&ancel";
                this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
                // 
                // cmdContinue
                // 
                this.cmdContinue.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.cmdContinue.Location = new System.Drawing.Point(175, 175);
                this.cmdContinue.Name = "cmdContinue";
                this.cmdContinue.Size = new System.Drawing.Size(80, 24);
                this.cmdContinue.TabIndex = 12;
                this.cmdContinue.Text = "&Print";
                this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
                // 
                // selectPrinterAndLabel1
                // 
                this.selectPrinterAndLabel1.Location = new System.Drawing.Point(24, 109);
                this.selectPrinterAndLabel1.Name = "selectPrinterAndLabel1";
                this.selectPrinterAndLabel1.Size = new System.Drawing.Size(324, 63);
                this.selectPrinterAndLabel1.TabIndex = 5;
                // 
                // Tools_Labels
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(353, 214);
                this.Controls.Add(this.cmdCancel);
                this.Controls.Add(this.cmdContinue);
                this.Controls.Add(this.groupBox2);
                this.Controls.Add(this.label4);
                this.Controls.Add(this.groupBox1);
                this.Controls.Add(this.label3);
                this.Controls.Add(this.selectPrinterAndLabel1);
                this.Controls.Add(this.txtFilter);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.cmbOption);
                this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "Tools_Labels";
                this.ShowIcon = false;
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "Print Labels for Tools";
                this.ResumeLayout(false);
                this.PerformLayout();

            }
            #endregion

        #endregion

        #region Startup
        
            //*****************************************************************************
            //*****************************************************************************
            public Tools_Labels(Settings settings, EBisLib.Records.Tools.Tool obj, bool PrintDirectly)
            {
                //Required for Windows Form Designer support.
                InitializeComponent();

                //set local variables
                mySettings = settings;
                myTool = obj;
                printDirectly = PrintDirectly;

                //If we don't have a default label printer
                if (mySettings.Labels_LastPrinter == "")
                    mySettings.Labels_LastPrinter = LanraRel.Config.Options.PO__DefaultLabelPrinter(mySettings.dbString, mySettings.glb_LocNow);

                //initialize stuff
                selectPrinterAndLabel1.RunInitialize(mySettings);
                selectPrinterAndLabel1.Refresh();

                //------------------------------------
                //Populate items from last time
                //------------------------------------
                if (mySettings.ToolLabels_LastFilter != "")
                {
                    // Assigning Text on a drop-down list selects the matching item, and that
                    // selection change runs cmbOption_SelectedValueChanged, so the filter box is
                    // enabled or disabled to match the restored option.
                    cmbOption.Text = mySettings.ToolLabels_LastFilter;
                    // The saved filter text is restored even for options that ignore it;
                    // cmdContinue_Click then passes empty strings for those options.
                    txtFilter.Text = mySettings.ToolLabels_LastFilterText;
                }
                else
                    cmbOption.Text = "Current Tool Item";
            }

        #endregion
        #region Create report
                
            //*****************************************************************************
            //*****************************************************************************
            private void cmdContinue_Click(object sender, System.EventArgs e)
            {
                // Each criterion is filled only when its option is chosen, so at most one is set.
                // For example, "Model" with filter "X1" passes key 0, location "", tool name ""
                // and model "X1". "All Tools" passes 0 and three empty strings. The argument order
                // is location, tool name, model, which differs from the order of the items in the
                // combo box.
                if (selectPrinterAndLabel1.ValidateAndContinue())
                {
                    //Get the data table
                    System.Data.DataTable dt = EBisLib.Records.Tools.Reports.Reports.LabelInfo(mySettings.dbString, mySettings.glb_LocNow,
                            cmbOption.Text == "Current Tool Item" ? myTool.PrimaryKey : 0,
                            cmbOption.Text == "Location" ? txtFilter.Text : "",
                            cmbOption.Text == "Tool Name" ? txtFilter.Text : "",
                            cmbOption.Text == "Model" ? txtFilter.Text : "");

                    //verify we have data
                    if (dt.Rows.Count == 0)
                    {
                        // An empty result stops here with the dialog still open, so the user can
                        // change the criteria and try again.
                        MessageBox.Show("No data was found for the criteria entered.");
                        return;
                    }

                    //Save settings in case we are cancelling
                    mySettings.ToolLabels_LastFilter = cmbOption.Text;
                    // Criteria are saved only after data has been found, so criteria that returned
                    // no rows are never remembered. They live in the shared Settings object, which
                    // the next Tools_Labels constructor reads.
                    mySettings.ToolLabels_LastFilterText = txtFilter.Text;

                    //Build the rich text
                    string sData = "";

                    //Depending on label size
                    switch (selectPrinterAndLabel1.Result_Lbl)
                    {
                        // Every case emits the same five placeholders in the same order and
                        // differs only in point sizes. The tool name is the only line whose third
                        // argument is true, and the serial line alone gets the "S/N: " prefix. For
                        // example, the 4 inch label uses 20 for the name and 14 for the rest.
                        case RendaFen.Labels.SupportedLabel.Small_2_83_Inch_x_1_has_18_per_page:
                            sData += RendaFen.Labels.RichLines.MakeLine("[*tool_name*]", 11, true);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*descrip*]", 9, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*serial*]", 9, false, "S/N: ", false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*cert_info*]", 9, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*location*]", 9, false);
                            break;
                        case RendaFen.Labels.SupportedLabel.Large_4_Inch_x_1_has_12_per_page:
                            sData += RendaFen.Labels.RichLines.MakeLine("[*tool_name*]", 20, true);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*descrip*]", 14, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*serial*]", 14, false, "S/N: ", false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*cert_info*]", 14, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*location*]", 14, false);
                            break;
                        case RendaFen.Labels.SupportedLabel.Generic_Medium_1_per_Page:
                            sData += RendaFen.Labels.RichLines.MakeLine("[*tool_name*]", 20, true);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*descrip*]", 14, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*serial*]", 14, false, "S/N: ", false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*cert_info*]", 14, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*location*]", 14, false);
                            break;
                        case RendaFen.Labels.SupportedLabel.Large_3_25_Inch_x_2_3_4_Inch_1_per_page:
                            sData += RendaFen.Labels.RichLines.MakeLine("[*tool_name*]", 20, true);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*descrip*]", 12, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*serial*]", 14, false, "S/N: ", false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*cert_info*]", 12, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*location*]", 12, false);
                            break;
                        case RendaFen.Labels.SupportedLabel.SICO_Ferrule_x_19_per_page:
                            sData += RendaFen.Labels.RichLines.MakeLine("[*tool_name*]", 12, true);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*descrip*]", 9, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*serial*]", 9, false, "S/N: ", false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*cert_info*]", 9, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*location*]", 9, false);
                            break;
                        case RendaFen.Labels.SupportedLabel.SICO_Ferrule_2of_x_19_per_page:
                            sData += RendaFen.Labels.RichLines.MakeLine("[*tool_name*]", 11, true);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*descrip*]", 8, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*serial*]", 8, false, "S/N: ", false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*cert_info*]", 8, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*location*]", 8, false);
                            break;
                        // Label sizes without their own case get 13 for the name and 9 for the
                        // other lines.
                        default:
                            sData += RendaFen.Labels.RichLines.MakeLine("[*tool_name*]", 13, true);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*descrip*]", 9, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*serial*]", 9, false, "S/N: ", false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*cert_info*]", 9, false);
                            sData += RendaFen.Labels.RichLines.MakeLine("[*location*]", 9, false);
                            break;
                    }

                    //Add body tags
                    if (sData != "")
                    {
                        // The lines are wrapped in html and body tags to form one complete
                        // document for RichLabel.
                        sData = "<html><body>" + sData + "</body></html>";

                        //Build the list of available field names
                            ArrayList aFieldNames = new ArrayList();
                                // These names match the text inside the [* *] placeholders used in
                                // the template above. Their order matters, because RichLabel
                                // receives them alongside aFieldTransforms and the two lists pair
                                // up by index.
                                aFieldNames.Add("tool_name");
                                aFieldNames.Add("descrip");
                                aFieldNames.Add("serial");
                                aFieldNames.Add("cert_info");
                                aFieldNames.Add("location");

                        //Build the list of text transformations
                            ArrayList aFieldTransforms = new ArrayList();
                                // One entry per field name in the same order: "descrip", the
                                // second name, gets "200", and all other fields get "0". Adding or
                                // moving a field name needs a matching entry here.
                                aFieldTransforms.Add("0");
                                aFieldTransforms.Add("200");
                                aFieldTransforms.Add("0");
                                aFieldTransforms.Add("0");
                                aFieldTransforms.Add("0");

                        //Create the report
                        RendaFen.Labels.RichLabel cr = new RendaFen.Labels.RichLabel(dt,
                            selectPrinterAndLabel1.Result_Printer,
                            selectPrinterAndLabel1.Result_Lbl,
                            sData,
                            aFieldNames,
                            aFieldTransforms);

                        // The choice was fixed when the dialog was created and cannot be changed
                        // from the form.
                        if (printDirectly == true)
                        {
                            //run the report
                            cr.Run();
                            // Run is called first so the report document has its pages before
                            // Print sends it to the printer.
                            cr.Document.Print(true, false);
                        }
                        else
                        {
                            //create the report form
                            RensaTra.Reports.ShowReport.Show(cr, this, "Tool Labels");
                        }

                    }
                    else
                        MessageBox.Show("Undefined error creating label");
                }
            }

        #endregion
        #region Button and Menu Clicks
            
            //*****************************************************************************
            //*****************************************************************************
            private void cmdCancel_Click(object sender, System.EventArgs e)
            {
                // Closing here leaves Settings untouched, because the criteria are only saved in
                // cmdContinue_Click after data is found.
                Close();
            }

        #endregion
        #region Misc Handlers
        
            //*****************************************************************************
            //*****************************************************************************
            private void cmbOption_SelectedValueChanged(object sender, System.EventArgs e)
            {
                // These two options take no filter text. Disabling the box does not clear it, and
                // the text is still saved to Settings on printing.
                if (cmbOption.Text == "Current Tool Item" || cmbOption.Text == "All Tools")
                    txtFilter.Enabled = false;
                else
                    txtFilter.Enabled = true;
            }

        #endregion
    }
}
