/*
 * Builds a one-page landscape ActiveReports form, an FAA 8130-3 style release certificate or an
 * Australian "Form No. 917" variant, bound to a DataTable. The constructor stores the table and
 * flags; ReportStart then sets page settings, reads layout options from the database and
 * configuration, picks the logo layout and rewrites labels for the Australian and secondary-report
 * cases. Detail_Format runs later and fills or greys the checkbox areas from the first data row,
 * using the noGrayBoxes flag that ReportStart set. Label changes are applied in a fixed order, so
 * later steps overwrite earlier ones.
 */
namespace RendaFen.WO.ROs {
	/// <summary>
	/// Summary description for FAA8130d3.
	/// </summary>
	public class FAA8130d3 : DataDynamics.ActiveReports.ActiveReport {
		/// <summary>
		/// InitializeComponent must run first because it creates line13aX1 and line13aX2; the
		/// fields are null until then, so hiding them earlier would throw.
		/// </summary>
		public FAA8130d3(
			EBisLib.Reports.EBisReportInfo info, 
			System.Data.DataTable t, 
			bool IsProp, 
			bool ForAustralia, 
			bool CustomHeadings)
			{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			objInfo = info;
			this.dt = t;
			this.IsProp = IsProp;
			this.bIsAustralia = ForAustralia;
			this.bCustomHeadings = CustomHeadings;
			this.line13aX1.Visible = false;
			this.line13aX2.Visible = false;
		}

		/// <summary>
		/// Bound as the report DataSource, and also read directly at row 0 by ReportStart and
		/// Detail_Format.
		/// </summary>
		private System.Data.DataTable dt;
		private EBisLib.Reports.EBisReportInfo objInfo;
		private bool IsProp;
		private bool bIsAustralia;
		/// <summary>
		/// Both grey shapes start hidden in the designer and are shown only by Detail_Format when
		/// the matching value is 0. _box13_gray covers the left section (x 0.01 to about 4.75) and
		/// _box14_gray covers the right section (x 4.76 to about 9.93).
		/// </summary>
		private DataDynamics.ActiveReports.Shape _box13_gray;
		private DataDynamics.ActiveReports.Shape _box14_gray;
		private bool bCustomHeadings;
		private DataDynamics.ActiveReports.Line line13aX1;
		private DataDynamics.ActiveReports.Line line13aX2;
		/// <summary>
		/// Stays false unless the Report_Renames option row sets it; when true, a value of 0 leaves
		/// its section white instead of grey.
		/// </summary>
		private bool noGrayBoxes;
		/// <summary>
		/// When true, ReportStart shows the two diagonal lines that cross out the left section.
		/// </summary>
		private bool faa8130_block13_drawX;
		private void FAA8130d3_ReportStart(object sender, System.EventArgs eArgs) {
			// The document name follows the Australia flag only; the secondary-report option below
			// does not change it.
			this.Document.Name = (!bIsAustralia) ? "FAA 8130-3" : "Form No. 917";
			this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
			this.PageSettings.Margins.Left = 0.5F;
			this.PageSettings.Margins.Right = 0.5F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.Margins.Bottom = 0.5F;
			this.DataSource = dt;
			// Shrinks the item11 text box to 7pt Arial.
			if(IsProp) {
				System.Drawing.Font tFont = new System.Drawing.Font("Arial", 7.0F);
				TextBox8.Font = tFont;
			}
			// Any failure here, such as a missing table or column, is swallowed, and noGrayBoxes
			// and the X lines keep their defaults. Each column gets its own try, so a bad value in
			// one does not stop the other from being read.
			try {
				System.Data.DataTable faa8130_opts = CalvaTia
					.Data.AccessSP
					.Manual_Query_DataSet(objInfo.ConnectionString,
					"SELECT TOP 1 faa8130_no_gray, faa8130_block13_drawX, faa8130_block4_phoneAndEmail, faa8130_block4_shipAddress FROM Report_Renames", null).Tables[0];
				if(faa8130_opts.Rows.Count > 0) {
					System.Data.DataRow r = faa8130_opts.Rows[0];
					try {
						noGrayBoxes = System.Convert.ToBoolean(r["faa8130_no_gray"]);
					} catch(System.Exception){}
					try {
						faa8130_block13_drawX = System.Convert.ToBoolean(r["faa8130_block13_drawX"]);
						if(faa8130_block13_drawX) {
							#region 13a X-ing
							line13aX1.Visible = true;
							line13aX2.Visible = true;
							#endregion
						}
					} catch(System.Exception){}
				}
			} catch(System.Exception){}
			try {
				#region Block12 - Section C
				// TextBox12 is bound to item21; more than 20 characters switches it to 7pt and
				// lets it grow. An empty table throws on Rows[0], and the catch leaves the
				// designer settings in place.
				if(dt.Rows[0]["item21"].ToString().Length > 20) {
					TextBox12.Font = new System.Drawing.Font("Arial", 7.0F);
					TextBox12.CanGrow = true;
				}
				#endregion
			}catch(System.Exception){}
			// Runs before the label rewrites and only changes the logo and the txtItem4 position,
			// so its order relative to them does not matter.
			this.SetCompanyLogo();
			string[] faa8130_easa = LanraRel.Config.Options_All.FAA8130_EasaRenames(this.objInfo.ConnectionString);
			// A non-empty first element replaces the footer title. The Australian branch below
			// later blanks the title, and the secondary-report branch may hide it.
			if(faa8130_easa[0] != "") {
				this.lblTitle.Text = faa8130_easa[0];
			}
			bool faa8130_easaTracking = LanraRel.Config.Options_All.FAA8130_EasaUseUniqueTrackNumbers(this.objInfo.ConnectionString)[0];
			if(faa8130_easaTracking == true) {
				this.txt3.DataField = "";
				// Drops the data binding and shows a new GUID as 32 upper-case hex digits with the
				// dashes removed, cut to the first 18. A new value is made each time the report
				// starts.
				this.txt3.Text = System.Guid.NewGuid().ToString().Replace("-","").ToUpper().Substring(0,18);
			}
			// Replaces the FAA wording with CASA text, swaps US spellings to British ones and
			// moves the Block 1 label up and makes it taller, at 0.375 in, to fit a longer
			// authority name.
			if(bIsAustralia) {
				this.lbl_Block1.Text = "CASA/Commonwealth of Australia";
				this.lbl_Block1.Left = 0.125F;
				this.lbl_Block1.Top = 0.375F;
				this.lbl_Block1.Width = 1.750F;
				this.lbl_Block1.Height = 0.375F;
				this.lbl_Block2a.Text = this.lbl_Block2a.Text.Replace("AUTHORIZED","AUTHORISED");
				this.lbl_Block2b.Text = "";
				this.lbl_Block4.Text = this.lbl_Block4.Text.Replace("Organization","Organisation");
				this.lbl_Block19a.Text = "CAR 42WA  Return to Service";
				this.lbl_Block19_Notes.Text = "Certifies that unless otherwise specified in Block 13, the work identified in Block 12 and described in Block 13 was carried out in accordance with Civil Aviation Safety Regulations, 1988 & 1998 and in respect to that work, the items are approved for return to service.";
				this.lbl_Block14a.Text = "Approved design data and in a condition for safe operation; or";
				this.lbl_Block15.Text = this.lbl_Block15.Text.Replace("Authorized","Authorised");
				this.lbl_Block16.Text = "16. CASA Approval No:";
				this.lbl_Block16.Text = this.lbl_Block16.Text.Replace("Authorization","Authorisation");
				this.lbl_Block18.Text = "18. Date: (D/M/Y)";
				this.lbl_Block20.Text = this.lbl_Block20.Text.Replace("Authorized","Authorised");
				this.lbl_Block21.Text = "21. CASA Certificate No:";
				this.lbl_Block23.Text = "23. Date: (D/M/Y)";
				this.lbl_FormNumber.Text = "Form No. 917  Rev 08/2000";
				this.lbl_Bottom01.Text = "";
				this.lblTitle.Text = "";
				this.lbl_Notes_1.Text = "It is important to understand that the existence of this document alone does not automatically constitute authority to install the part/component/assembly.";
				this.lbl_Notes_2.Text = "Where the user/installer works in accordance with the national regulations of a National Aviation Authority (NAA) different than the NAA of the country specified in Block 1 it is essential that the user/installer ensures that his/her NAA accepts parts, components, assemblies from the NAA of the country specified in Block 1.";
				this.lbl_Notes_3.Text = "Statements in Block 14 and 19 do not constitute installation certification. In all cases the aircraft maintenance record must contain an installation certification issued in accordance with the national regulations by the user/installer before the aircraft may be flown.";
			}
			// Runs last, so when its first element is non-empty it overrides the Block 2 headings
			// even in the Australian variant, and it hides the form number, bottom note and title.
			string[] faa8130_replace = LanraRel.Config.Options_All.FAA8130_SecondaryReport(this.objInfo.ConnectionString);
			if (faa8130_replace[0] != "") {
				this.lbl_Block2a.Text = faa8130_replace[0];
				this.lbl_Block2b.Text = faa8130_replace[1];
				this.lbl_FormNumber.Visible = false;
				this.lbl_Bottom01.Visible = false;
				this.lblTitle.Visible = false;
			}



			return;
		}

		/// <summary>
		/// Always reads dt.Rows[0], not the record being formatted, so every detail pass shows the
		/// first row's checkbox state. An empty table leaves all boxes untouched.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs) {
			if(dt.Rows.Count > 0) {
				System.Data.DataRow row = dt.Rows[0];
				int val = 0;
				#region 13a
				try {
					// The cast needs a boxed int. DBNull, a missing column or another numeric type
					// throws and is treated as 0, which greys the section unless noGrayBoxes is
					// set.
					val = (int)row["item14"];
				} catch(System.Exception) {
					val = 0;
				}
				// Only 1 and 2 fill a box; any other non-zero value leaves both boxes empty and
				// the grey shape hidden.
				if(val == 1) {
					box14_1.BackColor = System.Drawing.Color.Black;
				} else if(val == 2) {
					box14_2.BackColor = System.Drawing.Color.Black;
				} else if(val == 0 && noGrayBoxes == false) {
					_box13_gray.Visible = true;
				}
				#endregion
				#region 14a
				try {
					val = (int)row["item19"];
				} catch(System.Exception) {
					val = 0;
				}
				if(val == 1) {
					box19_1.BackColor = System.Drawing.Color.Black;
				} else if(val == 2) {
					box19_2.BackColor = System.Drawing.Color.Black;
				} else if(val == 3) {
					box19_1.BackColor = System.Drawing.Color.Black;
					box19_2.BackColor = System.Drawing.Color.Black;
				} else if(val == 0 && noGrayBoxes == false) {
					_box14_gray.Visible = true;
				}
				#endregion
			}
		}

		/// <summary>
		/// DoNotUseIfPossible wins over any logo type. A type that matches none of these branches
		/// leaves the designer layout: logo visible with no image, and txtItem4 at 3.083 in.
		/// </summary>
		private void SetCompanyLogo() {
			if(objInfo.logoPrefs.DoNotUseIfPossible || (objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.No_Logo)) {
				#region None
				SetNoLogo();
				return;
				#endregion
			} else if(objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Long_Logo) {
				#region long
				SetLongLogo();
				return;
				#endregion
			} else if(objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo) {
				#region Super-long
				SetSuperLongLogo();
				return;
				#endregion
			} else if(objInfo.logoPrefs.logoType == LanraRel.Config.Logo_Type.Square_Logo) {
				#region Square
				SetSquareLogo();
				return;
				#endregion
			}
		}
		
		private void SetNoLogo() {
			this.logo.Visible = false;
			
			// Moves the text box to the logo's left edge (2.1667 in) without widening it, so the
			// organization text takes the logo's place.
			this.txtItem4.Left = this.logo.Left;
		}

		/// <summary>
		/// Keeps the designer geometry: a 0.8333 in logo and txtItem4 from 3.083 in, 4.833 wide,
		/// ending at about 7.917 in, just left of the vertical divider at x = 8.
		/// </summary>
		private void SetLongLogo() {
			this.logo.Visible = true;

			if(!SetActualLogo()) {
				SetNoLogo();
			}

		}

		private void SetSuperLongLogo() {
			this.logo.Visible = true;

			if(SetActualLogo()) {
				// The logo spans 2.1667 to 3.6667 in; txtItem4 starts at 3.75 with width 4.167, so
				// its right edge stays at about 7.917 in, as in the other layouts.
				this.logo.Width = 1.5F;
				this.txtItem4.Left = 3.75F;
				this.txtItem4.Width = 4.167F;
			} else {
				SetNoLogo();
			}

		}

		private void SetSquareLogo() {
			this.logo.Visible = true;

			if(SetActualLogo()) {
				// The logo spans 2.1667 to 2.6667 in; txtItem4 starts at 2.75 with width 5.167,
				// again ending at about 7.917 in.
				this.logo.Width = 0.5F;
				this.txtItem4.Left = 2.75F;
				this.txtItem4.Width = 5.167F;
			} else {
				SetNoLogo();
			}

		}

		/// <summary>
		/// Returns true only when the file loads as a bitmap. On failure, such as a missing file or
		/// unreadable image, the image, size mode and alignment stay as they were, and each caller
		/// falls back to SetNoLogo.
		/// </summary>
		private bool SetActualLogo() {
			bool logoLoaded = false;

			DataDynamics.ActiveReports.SizeModes tSizeMode = new DataDynamics.ActiveReports.SizeModes();
			// Any sizing value other than Clip or Stretch becomes Zoom.
			switch(objInfo.logoPrefs.logoSizing) {
				case LanraRel.Config.Logo_Sizing.Clip:
					tSizeMode = DataDynamics.ActiveReports.SizeModes.Clip;
					break;
				case LanraRel.Config.Logo_Sizing.Stretch:
					tSizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
					break;
				default:
					tSizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
					break;
			}

			DataDynamics.ActiveReports.PictureAlignment tPicAlign = new DataDynamics.ActiveReports.PictureAlignment();
			// Any alignment value other than the four corners becomes Center.
			switch(objInfo.logoPrefs.logoAlign) {
				case LanraRel.Config.Logo_Alignment.Bottom_Right:
					tPicAlign = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
					break;
				case LanraRel.Config.Logo_Alignment.Top_Right:
					tPicAlign = DataDynamics.ActiveReports.PictureAlignment.TopRight;
					break;
				case LanraRel.Config.Logo_Alignment.Bottom_Left:
					tPicAlign = DataDynamics.ActiveReports.PictureAlignment.BottomLeft;
					break;
				case LanraRel.Config.Logo_Alignment.Top_Left:
					tPicAlign = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
					break;
				default:
					tPicAlign = DataDynamics.ActiveReports.PictureAlignment.Center;
					break;
			}
			
			DataDynamics.ActiveReports.Picture logoToCheck = new DataDynamics.ActiveReports.Picture();
			try {
				// Reads the whole file into memory and builds the bitmap from the in-memory stream
				// rather than from the file path.
				System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(this.objInfo.logoPrefs.FileName)));
				this.logo.Image = bmp;
				this.logo.SizeMode = tSizeMode;
				this.logo.PictureAlignment = tPicAlign;
				logoLoaded = true;
			} catch(System.Exception){}
			
			return logoLoaded;
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// The header and footer have zero height, so all content sits in the 7.17 in Detail
		/// section, inside the 7 in border rectangle Shape5.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Shape Shape5;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label lbl_Block4;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label lbl_Block1;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label lbl_Block2a;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label lbl_Block2b;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Label Label23;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.Label Label26;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.Line Line13;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.Line Line14;
		private DataDynamics.ActiveReports.Shape box14_1;
		private DataDynamics.ActiveReports.Label lbl_Block14a;
		private DataDynamics.ActiveReports.Shape box14_2;
		private DataDynamics.ActiveReports.Label Label30;
		private DataDynamics.ActiveReports.Line Line15;
		private DataDynamics.ActiveReports.Label Label31;
		private DataDynamics.ActiveReports.Shape box19_1;
		private DataDynamics.ActiveReports.Label lbl_Block19a;
		private DataDynamics.ActiveReports.Shape box19_2;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label lbl_Block19_Notes;
		private DataDynamics.ActiveReports.Label lbl_Block15;
		private DataDynamics.ActiveReports.Line Line16;
		private DataDynamics.ActiveReports.Label lbl_Block16;
		private DataDynamics.ActiveReports.Label lbl_Block20;
		private DataDynamics.ActiveReports.Line Line17;
		private DataDynamics.ActiveReports.Label lbl_Block21;
		private DataDynamics.ActiveReports.Line Line18;
		private DataDynamics.ActiveReports.Label Label41;
		private DataDynamics.ActiveReports.Label lbl_Block18;
		private DataDynamics.ActiveReports.Label Label43;
		private DataDynamics.ActiveReports.Label lbl_Block23;
		private DataDynamics.ActiveReports.Line Line19;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Line Line20;
		private DataDynamics.ActiveReports.Label lbl_Notes_1;
		private DataDynamics.ActiveReports.Label lbl_Notes_2;
		private DataDynamics.ActiveReports.Label lbl_Notes_3;
		private DataDynamics.ActiveReports.Label lbl_Bottom01;
		private DataDynamics.ActiveReports.Label lbl_FormNumber;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.TextBox txt3;
		private DataDynamics.ActiveReports.TextBox txtItem4;
		private DataDynamics.ActiveReports.Picture logo;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.TextBox TextBox4;
		private DataDynamics.ActiveReports.TextBox TextBox5;
		private DataDynamics.ActiveReports.TextBox TextBox7;
		private DataDynamics.ActiveReports.TextBox TextBox8;
		private DataDynamics.ActiveReports.TextBox TextBox9;
		private DataDynamics.ActiveReports.TextBox TextBox10;
		private DataDynamics.ActiveReports.TextBox TextBox11;
		private DataDynamics.ActiveReports.TextBox TextBox12;
		private DataDynamics.ActiveReports.TextBox TextBox13;
		private DataDynamics.ActiveReports.TextBox TextBox14;
		private DataDynamics.ActiveReports.TextBox TextBox15;
		private DataDynamics.ActiveReports.TextBox TextBox16;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// Creates every control, sets its designer geometry and bindings (item03 to item23), and
		/// hooks Detail_Format and ReportStart. The two diagonal lines join the corners (0, 3.25)
		/// and (4.75, 5.5) across the left section.
		/// </summary>
		public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAA8130d3));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this._box14_gray = new DataDynamics.ActiveReports.Shape();
			this._box13_gray = new DataDynamics.ActiveReports.Shape();
			this.TextBox4 = new DataDynamics.ActiveReports.TextBox();
			this.Label16 = new DataDynamics.ActiveReports.Label();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.lbl_Block4 = new DataDynamics.ActiveReports.Label();
			this.Label3 = new DataDynamics.ActiveReports.Label();
			this.Label4 = new DataDynamics.ActiveReports.Label();
			this.lbl_Block1 = new DataDynamics.ActiveReports.Label();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			this.Label6 = new DataDynamics.ActiveReports.Label();
			this.lbl_Block2a = new DataDynamics.ActiveReports.Label();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.lbl_Block2b = new DataDynamics.ActiveReports.Label();
			this.Label9 = new DataDynamics.ActiveReports.Label();
			this.Label10 = new DataDynamics.ActiveReports.Label();
			this.Label11 = new DataDynamics.ActiveReports.Label();
			this.Label12 = new DataDynamics.ActiveReports.Label();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.Label13 = new DataDynamics.ActiveReports.Label();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Label14 = new DataDynamics.ActiveReports.Label();
			this.Line8 = new DataDynamics.ActiveReports.Line();
			this.Label15 = new DataDynamics.ActiveReports.Label();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.Label21 = new DataDynamics.ActiveReports.Label();
			this.Label22 = new DataDynamics.ActiveReports.Label();
			this.Label23 = new DataDynamics.ActiveReports.Label();
			this.Label24 = new DataDynamics.ActiveReports.Label();
			this.Label25 = new DataDynamics.ActiveReports.Label();
			this.Label26 = new DataDynamics.ActiveReports.Label();
			this.Line12 = new DataDynamics.ActiveReports.Line();
			this.Label27 = new DataDynamics.ActiveReports.Label();
			this.Line13 = new DataDynamics.ActiveReports.Line();
			this.Label28 = new DataDynamics.ActiveReports.Label();
			this.Line14 = new DataDynamics.ActiveReports.Line();
			this.box14_1 = new DataDynamics.ActiveReports.Shape();
			this.lbl_Block14a = new DataDynamics.ActiveReports.Label();
			this.box14_2 = new DataDynamics.ActiveReports.Shape();
			this.Label30 = new DataDynamics.ActiveReports.Label();
			this.Line15 = new DataDynamics.ActiveReports.Line();
			this.Label31 = new DataDynamics.ActiveReports.Label();
			this.box19_1 = new DataDynamics.ActiveReports.Shape();
			this.lbl_Block19a = new DataDynamics.ActiveReports.Label();
			this.box19_2 = new DataDynamics.ActiveReports.Shape();
			this.Label33 = new DataDynamics.ActiveReports.Label();
			this.lbl_Block19_Notes = new DataDynamics.ActiveReports.Label();
			this.lbl_Block15 = new DataDynamics.ActiveReports.Label();
			this.Line16 = new DataDynamics.ActiveReports.Line();
			this.lbl_Block16 = new DataDynamics.ActiveReports.Label();
			this.lbl_Block20 = new DataDynamics.ActiveReports.Label();
			this.Line17 = new DataDynamics.ActiveReports.Line();
			this.lbl_Block21 = new DataDynamics.ActiveReports.Label();
			this.Line18 = new DataDynamics.ActiveReports.Line();
			this.Label41 = new DataDynamics.ActiveReports.Label();
			this.lbl_Block18 = new DataDynamics.ActiveReports.Label();
			this.Label43 = new DataDynamics.ActiveReports.Label();
			this.lbl_Block23 = new DataDynamics.ActiveReports.Label();
			this.Line19 = new DataDynamics.ActiveReports.Line();
			this.Label45 = new DataDynamics.ActiveReports.Label();
			this.Line20 = new DataDynamics.ActiveReports.Line();
			this.lbl_Notes_1 = new DataDynamics.ActiveReports.Label();
			this.lbl_Notes_2 = new DataDynamics.ActiveReports.Label();
			this.lbl_Notes_3 = new DataDynamics.ActiveReports.Label();
			this.lbl_Bottom01 = new DataDynamics.ActiveReports.Label();
			this.lbl_FormNumber = new DataDynamics.ActiveReports.Label();
			this.lblTitle = new DataDynamics.ActiveReports.Label();
			this.txt3 = new DataDynamics.ActiveReports.TextBox();
			this.txtItem4 = new DataDynamics.ActiveReports.TextBox();
			this.logo = new DataDynamics.ActiveReports.Picture();
			this.TextBox2 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox3 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox5 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox7 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox8 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox9 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox10 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox11 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox12 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox13 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox14 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox15 = new DataDynamics.ActiveReports.TextBox();
			this.TextBox16 = new DataDynamics.ActiveReports.TextBox();
			this.line13aX1 = new DataDynamics.ActiveReports.Line();
			this.line13aX2 = new DataDynamics.ActiveReports.Line();
			this.Shape5 = new DataDynamics.ActiveReports.Shape();
			this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block2a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block2b)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block14a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block19a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block19_Notes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Notes_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Notes_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Notes_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Bottom01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_FormNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this._box14_gray,
				this._box13_gray,
				this.TextBox4,
				this.Label16,
				this.Line1,
				this.Line2,
				this.Line3,
				this.lbl_Block4,
				this.Label3,
				this.Label4,
				this.lbl_Block1,
				this.Line4,
				this.Label6,
				this.lbl_Block2a,
				this.Line5,
				this.lbl_Block2b,
				this.Label9,
				this.Label10,
				this.Label11,
				this.Label12,
				this.Line6,
				this.Label13,
				this.Line7,
				this.Label14,
				this.Line8,
				this.Label15,
				this.Line10,
				this.Label21,
				this.Label22,
				this.Label23,
				this.Label24,
				this.Label25,
				this.Label26,
				this.Line12,
				this.Label27,
				this.Line13,
				this.Label28,
				this.Line14,
				this.box14_1,
				this.lbl_Block14a,
				this.box14_2,
				this.Label30,
				this.Line15,
				this.Label31,
				this.box19_1,
				this.lbl_Block19a,
				this.box19_2,
				this.Label33,
				this.lbl_Block19_Notes,
				this.lbl_Block15,
				this.Line16,
				this.lbl_Block16,
				this.lbl_Block20,
				this.Line17,
				this.lbl_Block21,
				this.Line18,
				this.Label41,
				this.lbl_Block18,
				this.Label43,
				this.lbl_Block23,
				this.Line19,
				this.Label45,
				this.Line20,
				this.lbl_Notes_1,
				this.lbl_Notes_2,
				this.lbl_Notes_3,
				this.lbl_Bottom01,
				this.lbl_FormNumber,
				this.lblTitle,
				this.txt3,
				this.txtItem4,
				this.logo,
				this.TextBox2,
				this.TextBox3,
				this.TextBox5,
				this.TextBox7,
				this.TextBox8,
				this.TextBox9,
				this.TextBox10,
				this.TextBox11,
				this.TextBox12,
				this.TextBox13,
				this.TextBox14,
				this.TextBox15,
				this.TextBox16,
				this.line13aX1,
				this.line13aX2,
				this.Shape5});
			this.Detail.Height = 7.166667F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// _box14_gray
			// 
			this._box14_gray.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
			this._box14_gray.Height = 2.24F;
			this._box14_gray.Left = 4.76F;
			this._box14_gray.LineStyle = DataDynamics.ActiveReports.LineStyle.Transparent;
			this._box14_gray.LineWeight = 0F;
			this._box14_gray.Name = "_box14_gray";
			this._box14_gray.RoundingRadius = 9.999999F;
			this._box14_gray.Top = 3.261F;
			this._box14_gray.Visible = false;
			this._box14_gray.Width = 5.166F;
			// 
			// _box13_gray
			// 
			this._box13_gray.BackColor = System.Drawing.Color.LightGray;
			this._box13_gray.Height = 2.24F;
			this._box13_gray.Left = 0.01F;
			this._box13_gray.LineStyle = DataDynamics.ActiveReports.LineStyle.Transparent;
			this._box13_gray.LineWeight = 0F;
			this._box13_gray.Name = "_box13_gray";
			this._box13_gray.RoundingRadius = 9.999999F;
			this._box13_gray.Top = 3.25F;
			this._box13_gray.Visible = false;
			this._box13_gray.Width = 4.739F;
			// 
			// TextBox4
			// 
			this.TextBox4.CanGrow = false;
			this.TextBox4.DataField = "item07";
			this.TextBox4.Height = 0.4166667F;
			this.TextBox4.Left = 0.75F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox4.Text = "item07";
			this.TextBox4.Top = 1.625F;
			this.TextBox4.Width = 1.792F;
			// 
			// Label16
			// 
			this.Label16.Height = 0.1666667F;
			this.Label16.HyperLink = null;
			this.Label16.Left = 2.664F;
			this.Label16.Name = "Label16";
			this.Label16.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.Label16.Text = "Part Number:";
			this.Label16.Top = 1.375F;
			this.Label16.Width = 2.094667F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.75F;
			this.Line1.Width = 9.916667F;
			this.Line1.X1 = 0F;
			this.Line1.X2 = 9.916667F;
			this.Line1.Y1 = 0.75F;
			this.Line1.Y2 = 0.75F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 1.340278F;
			this.Line2.Width = 9.923611F;
			this.Line2.X1 = 0F;
			this.Line2.X2 = 9.923611F;
			this.Line2.Y1 = 1.340278F;
			this.Line2.Y2 = 1.340278F;
			// 
			// Line3
			// 
			this.Line3.Height = 0F;
			this.Line3.Left = 0F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 1.549F;
			this.Line3.Width = 9.916667F;
			this.Line3.X1 = 0F;
			this.Line3.X2 = 9.916667F;
			this.Line3.Y1 = 1.549F;
			this.Line3.Y2 = 1.549F;
			// 
			// lbl_Block4
			// 
			this.lbl_Block4.Height = 0.1666667F;
			this.lbl_Block4.HyperLink = null;
			this.lbl_Block4.Left = 0.08333334F;
			this.lbl_Block4.Name = "lbl_Block4";
			this.lbl_Block4.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block4.Text = "4. Organization Name and Address:";
			this.lbl_Block4.Top = 0.7916667F;
			this.lbl_Block4.Width = 2F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.1666667F;
			this.Label3.HyperLink = null;
			this.Label3.Left = 0.08333334F;
			this.Label3.Name = "Label3";
			this.Label3.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label3.Text = "1. Approving Civil Aviation";
			this.Label3.Top = 0.04166667F;
			this.Label3.Width = 1.75F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1666667F;
			this.Label4.HyperLink = null;
			this.Label4.Left = 0.08333334F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.Label4.Text = "Authority/Country:";
			this.Label4.Top = 0.2083333F;
			this.Label4.Width = 1.75F;
			// 
			// lbl_Block1
			// 
			this.lbl_Block1.Height = 0.25F;
			this.lbl_Block1.HyperLink = null;
			this.lbl_Block1.Left = 0.125F;
			this.lbl_Block1.Name = "lbl_Block1";
			this.lbl_Block1.Style = "font-family: Arial; font-size: 11pt; font-weight: normal; text-align: center; ddo-char-set: 1";
			this.lbl_Block1.Text = "FAA/UNITED STATES";
			this.lbl_Block1.Top = 0.4375F;
			this.lbl_Block1.Width = 1.75F;
			// 
			// Line4
			// 
			this.Line4.Height = 0.75F;
			this.Line4.Left = 2F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 2F;
			this.Line4.X2 = 2F;
			this.Line4.Y1 = 0F;
			this.Line4.Y2 = 0.75F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.1666667F;
			this.Label6.HyperLink = null;
			this.Label6.Left = 2.083333F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label6.Text = "2.";
			this.Label6.Top = 0.04166667F;
			this.Label6.Width = 0.1666667F;
			// 
			// lbl_Block2a
			// 
			this.lbl_Block2a.Height = 0.375F;
			this.lbl_Block2a.HyperLink = null;
			this.lbl_Block2a.Left = 2F;
			this.lbl_Block2a.Name = "lbl_Block2a";
			this.lbl_Block2a.Style = "font-family: Times New Roman; font-size: 20pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.lbl_Block2a.Text = "AUTHORIZED RELEASE CERTIFICATE";
			this.lbl_Block2a.Top = 0.1666667F;
			this.lbl_Block2a.Width = 6F;
			// 
			// Line5
			// 
			this.Line5.Height = 2.094F;
			this.Line5.Left = 8F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0F;
			this.Line5.Width = 0F;
			this.Line5.X1 = 8F;
			this.Line5.X2 = 8F;
			this.Line5.Y1 = 0F;
			this.Line5.Y2 = 2.094F;
			// 
			// lbl_Block2b
			// 
			this.lbl_Block2b.Height = 0.2083334F;
			this.lbl_Block2b.HyperLink = null;
			this.lbl_Block2b.Left = 2F;
			this.lbl_Block2b.Name = "lbl_Block2b";
			this.lbl_Block2b.Style = "font-family: Times New Roman; font-size: 11pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.lbl_Block2b.Text = "FAA Form 8130-3, AIRWORTHINESS APPROVAL TAG";
			this.lbl_Block2b.Top = 0.5F;
			this.lbl_Block2b.Width = 6F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.1666667F;
			this.Label9.HyperLink = null;
			this.Label9.Left = 8.083333F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label9.Text = "3. Form Tracking Number:";
			this.Label9.Top = 0.04166667F;
			this.Label9.Width = 1.75F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1666667F;
			this.Label10.HyperLink = null;
			this.Label10.Left = 8.083333F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label10.Text = "5. Work Order/Contract/Invoice";
			this.Label10.Top = 0.7916667F;
			this.Label10.Width = 1.833334F;
			// 
			// Label11
			// 
			this.Label11.Height = 0.1666667F;
			this.Label11.HyperLink = null;
			this.Label11.Left = 8.083333F;
			this.Label11.Name = "Label11";
			this.Label11.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label11.Text = "Number:";
			this.Label11.Top = 0.9583333F;
			this.Label11.Width = 1.833334F;
			// 
			// Label12
			// 
			this.Label12.Height = 0.1666667F;
			this.Label12.HyperLink = null;
			this.Label12.Left = 0.08333334F;
			this.Label12.Name = "Label12";
			this.Label12.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label12.Text = "6. Item:";
			this.Label12.Top = 1.375F;
			this.Label12.Width = 0.5416667F;
			// 
			// Line6
			// 
			this.Line6.Height = 0.743333F;
			this.Line6.Left = 0.6666667F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 1.34F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 0.6666667F;
			this.Line6.X2 = 0.6666667F;
			this.Line6.Y1 = 1.34F;
			this.Line6.Y2 = 2.083333F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1666667F;
			this.Label13.HyperLink = null;
			this.Label13.Left = 0.75F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label13.Text = "7. ";
			this.Label13.Top = 1.375F;
			this.Label13.Width = 0.1666667F;
			// 
			// Line7
			// 
			this.Line7.Height = 0.743055F;
			this.Line7.Left = 2.59F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 1.34F;
			this.Line7.Width = 0F;
			this.Line7.X1 = 2.59F;
			this.Line7.X2 = 2.59F;
			this.Line7.Y1 = 1.34F;
			this.Line7.Y2 = 2.083055F;
			// 
			// Label14
			// 
			this.Label14.Height = 0.1666667F;
			this.Label14.HyperLink = null;
			this.Label14.Left = 0.75F;
			this.Label14.Name = "Label14";
			this.Label14.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.Label14.Text = "Description:";
			this.Label14.Top = 1.375F;
			this.Label14.Width = 1.802F;
			// 
			// Line8
			// 
			this.Line8.Height = 0.743055F;
			this.Line8.Left = 4.82F;
			this.Line8.LineWeight = 1F;
			this.Line8.Name = "Line8";
			this.Line8.Top = 1.34F;
			this.Line8.Width = 0F;
			this.Line8.X1 = 4.82F;
			this.Line8.X2 = 4.82F;
			this.Line8.Y1 = 1.34F;
			this.Line8.Y2 = 2.083055F;
			// 
			// Label15
			// 
			this.Label15.Height = 0.1666667F;
			this.Label15.HyperLink = null;
			this.Label15.Left = 2.664F;
			this.Label15.Name = "Label15";
			this.Label15.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label15.Text = "8.";
			this.Label15.Top = 1.375F;
			this.Label15.Width = 0.1666667F;
			// 
			// Line10
			// 
			this.Line10.Height = 0.743055F;
			this.Line10.Left = 5.93F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 1.34F;
			this.Line10.Width = 0F;
			this.Line10.X1 = 5.93F;
			this.Line10.X2 = 5.93F;
			this.Line10.Y1 = 1.34F;
			this.Line10.Y2 = 2.083055F;
			// 
			// Label21
			// 
			this.Label21.Height = 0.1666667F;
			this.Label21.HyperLink = null;
			this.Label21.Left = 5.038F;
			this.Label21.Name = "Label21";
			this.Label21.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.Label21.Text = "Quantity:";
			this.Label21.Top = 1.375F;
			this.Label21.Width = 0.823F;
			// 
			// Label22
			// 
			this.Label22.Height = 0.1666667F;
			this.Label22.HyperLink = null;
			this.Label22.Left = 4.913F;
			this.Label22.Name = "Label22";
			this.Label22.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label22.Text = "9.";
			this.Label22.Top = 1.375F;
			this.Label22.Width = 0.25F;
			// 
			// Label23
			// 
			this.Label23.Height = 0.1666667F;
			this.Label23.HyperLink = null;
			this.Label23.Left = 6.003F;
			this.Label23.Name = "Label23";
			this.Label23.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.Label23.Text = "Serial Number:";
			this.Label23.Top = 1.375F;
			this.Label23.Width = 1.666667F;
			// 
			// Label24
			// 
			this.Label24.Height = 0.1666667F;
			this.Label24.HyperLink = null;
			this.Label24.Left = 6.003F;
			this.Label24.Name = "Label24";
			this.Label24.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label24.Text = "10.";
			this.Label24.Top = 1.375F;
			this.Label24.Width = 0.25F;
			// 
			// Label25
			// 
			this.Label25.Height = 0.1666667F;
			this.Label25.HyperLink = null;
			this.Label25.Left = 8.082001F;
			this.Label25.Name = "Label25";
			this.Label25.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; text-align: center; ddo-char-set: 1";
			this.Label25.Text = "Status/Work:";
			this.Label25.Top = 1.375F;
			this.Label25.Width = 1.25F;
			// 
			// Label26
			// 
			this.Label26.Height = 0.1666667F;
			this.Label26.HyperLink = null;
			this.Label26.Left = 8.082001F;
			this.Label26.Name = "Label26";
			this.Label26.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label26.Text = "11.";
			this.Label26.Top = 1.375F;
			this.Label26.Width = 0.208333F;
			// 
			// Line12
			// 
			this.Line12.Height = 0F;
			this.Line12.Left = 0.006944444F;
			this.Line12.LineWeight = 1F;
			this.Line12.Name = "Line12";
			this.Line12.Top = 2.090278F;
			this.Line12.Width = 9.916666F;
			this.Line12.X1 = 0.006944444F;
			this.Line12.X2 = 9.923611F;
			this.Line12.Y1 = 2.090278F;
			this.Line12.Y2 = 2.090278F;
			// 
			// Label27
			// 
			this.Label27.Height = 0.1666667F;
			this.Label27.HyperLink = null;
			this.Label27.Left = 0.08333334F;
			this.Label27.Name = "Label27";
			this.Label27.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label27.Text = "12. Remarks:";
			this.Label27.Top = 2.125F;
			this.Label27.Width = 0.7916667F;
			// 
			// Line13
			// 
			this.Line13.Height = 0F;
			this.Line13.Left = 0F;
			this.Line13.LineWeight = 1F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 3.25F;
			this.Line13.Width = 9.916667F;
			this.Line13.X1 = 0F;
			this.Line13.X2 = 9.916667F;
			this.Line13.Y1 = 3.25F;
			this.Line13.Y2 = 3.25F;
			// 
			// Label28
			// 
			this.Label28.Height = 0.1666667F;
			this.Label28.HyperLink = null;
			this.Label28.Left = 0.08333334F;
			this.Label28.Name = "Label28";
			this.Label28.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label28.Text = "13a.  Certifies the items identified above were manufactured in conformity to:";
			this.Label28.Top = 3.291667F;
			this.Label28.Width = 4.375F;
			// 
			// Line14
			// 
			this.Line14.Height = 2.25F;
			this.Line14.Left = 4.75F;
			this.Line14.LineWeight = 1F;
			this.Line14.Name = "Line14";
			this.Line14.Top = 3.25F;
			this.Line14.Width = 0F;
			this.Line14.X1 = 4.75F;
			this.Line14.X2 = 4.75F;
			this.Line14.Y1 = 3.25F;
			this.Line14.Y2 = 5.5F;
			// 
			// box14_1
			// 
			this.box14_1.Height = 0.1666665F;
			this.box14_1.Left = 0.3333333F;
			this.box14_1.Name = "box14_1";
			this.box14_1.RoundingRadius = 9.999999F;
			this.box14_1.Top = 3.583333F;
			this.box14_1.Width = 0.1666667F;
			// 
			// lbl_Block14a
			// 
			this.lbl_Block14a.Height = 0.1666667F;
			this.lbl_Block14a.HyperLink = null;
			this.lbl_Block14a.Left = 0.5833334F;
			this.lbl_Block14a.Name = "lbl_Block14a";
			this.lbl_Block14a.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block14a.Text = "Approved design data and are in condition for safe operation.";
			this.lbl_Block14a.Top = 3.583333F;
			this.lbl_Block14a.Width = 3.958333F;
			// 
			// box14_2
			// 
			this.box14_2.Height = 0.1666665F;
			this.box14_2.Left = 0.3333333F;
			this.box14_2.Name = "box14_2";
			this.box14_2.RoundingRadius = 9.999999F;
			this.box14_2.Top = 3.875F;
			this.box14_2.Width = 0.1666667F;
			// 
			// Label30
			// 
			this.Label30.Height = 0.1666667F;
			this.Label30.HyperLink = null;
			this.Label30.Left = 0.5833334F;
			this.Label30.Name = "Label30";
			this.Label30.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label30.Text = "Non-approved design data specified in Block 12.";
			this.Label30.Top = 3.875F;
			this.Label30.Width = 3.958333F;
			// 
			// Line15
			// 
			this.Line15.Height = 0F;
			this.Line15.Left = 0F;
			this.Line15.LineWeight = 1F;
			this.Line15.Name = "Line15";
			this.Line15.Top = 4.375F;
			this.Line15.Width = 9.916667F;
			this.Line15.X1 = 0F;
			this.Line15.X2 = 9.916667F;
			this.Line15.Y1 = 4.375F;
			this.Line15.Y2 = 4.375F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1666667F;
			this.Label31.HyperLink = null;
			this.Label31.Left = 4.833333F;
			this.Label31.Name = "Label31";
			this.Label31.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label31.Text = "14a.";
			this.Label31.Top = 3.291667F;
			this.Label31.Width = 0.25F;
			// 
			// box19_1
			// 
			this.box19_1.Height = 0.1666665F;
			this.box19_1.Left = 5.125F;
			this.box19_1.Name = "box19_1";
			this.box19_1.RoundingRadius = 9.999999F;
			this.box19_1.Top = 3.291667F;
			this.box19_1.Width = 0.1666667F;
			// 
			// lbl_Block19a
			// 
			this.lbl_Block19a.Height = 0.1666667F;
			this.lbl_Block19a.HyperLink = null;
			this.lbl_Block19a.Left = 5.375F;
			this.lbl_Block19a.Name = "lbl_Block19a";
			this.lbl_Block19a.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block19a.Text = "14 CFR 43.9 Return to Service";
			this.lbl_Block19a.Top = 3.291667F;
			this.lbl_Block19a.Width = 1.875F;
			// 
			// box19_2
			// 
			this.box19_2.Height = 0.1666665F;
			this.box19_2.Left = 7.291667F;
			this.box19_2.Name = "box19_2";
			this.box19_2.RoundingRadius = 9.999999F;
			this.box19_2.Top = 3.291667F;
			this.box19_2.Width = 0.1666667F;
			// 
			// Label33
			// 
			this.Label33.Height = 0.1666667F;
			this.Label33.HyperLink = null;
			this.Label33.Left = 7.541667F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label33.Text = "Other regulation specified in Block 12";
			this.Label33.Top = 3.291667F;
			this.Label33.Width = 2.333333F;
			// 
			// lbl_Block19_Notes
			// 
			this.lbl_Block19_Notes.Height = 0.5833333F;
			this.lbl_Block19_Notes.HyperLink = null;
			this.lbl_Block19_Notes.Left = 5.125F;
			this.lbl_Block19_Notes.Name = "lbl_Block19_Notes";
			this.lbl_Block19_Notes.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block19_Notes.Text = resources.GetString("lbl_Block19_Notes.Text");
			this.lbl_Block19_Notes.Top = 3.583333F;
			this.lbl_Block19_Notes.Width = 4.583333F;
			// 
			// lbl_Block15
			// 
			this.lbl_Block15.Height = 0.1666667F;
			this.lbl_Block15.HyperLink = null;
			this.lbl_Block15.Left = 0.08333334F;
			this.lbl_Block15.Name = "lbl_Block15";
			this.lbl_Block15.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block15.Text = "13b. Authorized Signature:";
			this.lbl_Block15.Top = 4.416667F;
			this.lbl_Block15.Width = 1.625F;
			// 
			// Line16
			// 
			this.Line16.Height = 1.125F;
			this.Line16.Left = 2.625F;
			this.Line16.LineWeight = 1F;
			this.Line16.Name = "Line16";
			this.Line16.Top = 4.375F;
			this.Line16.Width = 0F;
			this.Line16.X1 = 2.625F;
			this.Line16.X2 = 2.625F;
			this.Line16.Y1 = 4.375F;
			this.Line16.Y2 = 5.5F;
			// 
			// lbl_Block16
			// 
			this.lbl_Block16.Height = 0.1666667F;
			this.lbl_Block16.HyperLink = null;
			this.lbl_Block16.Left = 2.708333F;
			this.lbl_Block16.Name = "lbl_Block16";
			this.lbl_Block16.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block16.Text = "13c. Approval/Authorization No.:";
			this.lbl_Block16.Top = 4.416667F;
			this.lbl_Block16.Width = 2F;
			// 
			// lbl_Block20
			// 
			this.lbl_Block20.Height = 0.1666667F;
			this.lbl_Block20.HyperLink = null;
			this.lbl_Block20.Left = 4.833333F;
			this.lbl_Block20.Name = "lbl_Block20";
			this.lbl_Block20.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block20.Text = "14b. Authorized Signature:";
			this.lbl_Block20.Top = 4.416667F;
			this.lbl_Block20.Width = 1.625F;
			// 
			// Line17
			// 
			this.Line17.Height = 1.125F;
			this.Line17.Left = 8.166667F;
			this.Line17.LineWeight = 1F;
			this.Line17.Name = "Line17";
			this.Line17.Top = 4.375F;
			this.Line17.Width = 0F;
			this.Line17.X1 = 8.166667F;
			this.Line17.X2 = 8.166667F;
			this.Line17.Y1 = 4.375F;
			this.Line17.Y2 = 5.5F;
			// 
			// lbl_Block21
			// 
			this.lbl_Block21.Height = 0.1666667F;
			this.lbl_Block21.HyperLink = null;
			this.lbl_Block21.Left = 8.25F;
			this.lbl_Block21.Name = "lbl_Block21";
			this.lbl_Block21.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block21.Text = "14c. Approval/Certificate No.:";
			this.lbl_Block21.Top = 4.416667F;
			this.lbl_Block21.Width = 1.625F;
			// 
			// Line18
			// 
			this.Line18.Height = 0F;
			this.Line18.Left = 0F;
			this.Line18.LineWeight = 1F;
			this.Line18.Name = "Line18";
			this.Line18.Top = 4.885417F;
			this.Line18.Width = 9.916667F;
			this.Line18.X1 = 0F;
			this.Line18.X2 = 9.916667F;
			this.Line18.Y1 = 4.885417F;
			this.Line18.Y2 = 4.885417F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.1666667F;
			this.Label41.HyperLink = null;
			this.Label41.Left = 0.08333334F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label41.Text = "13d. Name (Typed or Printed):";
			this.Label41.Top = 4.916667F;
			this.Label41.Width = 1.791667F;
			// 
			// lbl_Block18
			// 
			this.lbl_Block18.Height = 0.1666667F;
			this.lbl_Block18.HyperLink = null;
			this.lbl_Block18.Left = 2.708333F;
			this.lbl_Block18.Name = "lbl_Block18";
			this.lbl_Block18.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block18.Text = "13e. Date (dd/mmm/yyyy):";
			this.lbl_Block18.Top = 4.916667F;
			this.lbl_Block18.Width = 2F;
			// 
			// Label43
			// 
			this.Label43.Height = 0.1666667F;
			this.Label43.HyperLink = null;
			this.Label43.Left = 4.833333F;
			this.Label43.Name = "Label43";
			this.Label43.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.Label43.Text = "14d. Name (Typed or Printed):";
			this.Label43.Top = 4.916667F;
			this.Label43.Width = 1.791667F;
			// 
			// lbl_Block23
			// 
			this.lbl_Block23.Height = 0.1666667F;
			this.lbl_Block23.HyperLink = null;
			this.lbl_Block23.Left = 8.25F;
			this.lbl_Block23.Name = "lbl_Block23";
			this.lbl_Block23.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Block23.Text = "14e. Date (dd/mmm/yyyy):";
			this.lbl_Block23.Top = 4.916667F;
			this.lbl_Block23.Width = 1.541667F;
			// 
			// Line19
			// 
			this.Line19.Height = 0F;
			this.Line19.Left = 0F;
			this.Line19.LineWeight = 1F;
			this.Line19.Name = "Line19";
			this.Line19.Top = 5.5F;
			this.Line19.Width = 9.916667F;
			this.Line19.X1 = 0F;
			this.Line19.X2 = 9.916667F;
			this.Line19.Y1 = 5.5F;
			this.Line19.Y2 = 5.5F;
			// 
			// Label45
			// 
			this.Label45.Height = 0.25F;
			this.Label45.HyperLink = null;
			this.Label45.Left = 0F;
			this.Label45.Name = "Label45";
			this.Label45.Style = "font-family: Times New Roman; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
			this.Label45.Text = "User/Installer Responsibilities";
			this.Label45.Top = 5.5F;
			this.Label45.Width = 9.916667F;
			// 
			// Line20
			// 
			this.Line20.Height = 0F;
			this.Line20.Left = 0F;
			this.Line20.LineWeight = 1F;
			this.Line20.Name = "Line20";
			this.Line20.Top = 5.757F;
			this.Line20.Width = 9.916667F;
			this.Line20.X1 = 0F;
			this.Line20.X2 = 9.916667F;
			this.Line20.Y1 = 5.757F;
			this.Line20.Y2 = 5.757F;
			// 
			// lbl_Notes_1
			// 
			this.lbl_Notes_1.Height = 0.208333F;
			this.lbl_Notes_1.HyperLink = null;
			this.lbl_Notes_1.Left = 0.042F;
			this.lbl_Notes_1.Name = "lbl_Notes_1";
			this.lbl_Notes_1.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Notes_1.Text = "It is important to understand that the existence of this document alone does not automatically constitute authority to install the aircraft engine/propeller/article.";
			this.lbl_Notes_1.Top = 5.813F;
			this.lbl_Notes_1.Width = 9.875F;
			// 
			// lbl_Notes_2
			// 
			this.lbl_Notes_2.Height = 0.427F;
			this.lbl_Notes_2.HyperLink = null;
			this.lbl_Notes_2.Left = 0.042F;
			this.lbl_Notes_2.Name = "lbl_Notes_2";
			this.lbl_Notes_2.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Notes_2.Text = resources.GetString("lbl_Notes_2.Text");
			this.lbl_Notes_2.Top = 6.083F;
			this.lbl_Notes_2.Width = 9.875F;
			// 
			// lbl_Notes_3
			// 
			this.lbl_Notes_3.Height = 0.375F;
			this.lbl_Notes_3.HyperLink = null;
			this.lbl_Notes_3.Left = 0.04166667F;
			this.lbl_Notes_3.Name = "lbl_Notes_3";
			this.lbl_Notes_3.Style = "font-family: Times New Roman; font-size: 9pt; font-weight: bold; ddo-char-set: 1";
			this.lbl_Notes_3.Text = resources.GetString("lbl_Notes_3.Text");
			this.lbl_Notes_3.Top = 6.583333F;
			this.lbl_Notes_3.Width = 9.875F;
			// 
			// lbl_Bottom01
			// 
			this.lbl_Bottom01.Height = 0.1666667F;
			this.lbl_Bottom01.HyperLink = null;
			this.lbl_Bottom01.Left = 2.625F;
			this.lbl_Bottom01.Name = "lbl_Bottom01";
			this.lbl_Bottom01.Style = "font-family: Times New Roman; font-size: 10pt; font-weight: normal; ddo-char-set: 1";
			this.lbl_Bottom01.Text = "*Installer must cross-check eligibility with applicable technical data.";
			this.lbl_Bottom01.Top = 7F;
			this.lbl_Bottom01.Visible = false;
			this.lbl_Bottom01.Width = 3.916667F;
			// 
			// lbl_FormNumber
			// 
			this.lbl_FormNumber.Height = 0.1666667F;
			this.lbl_FormNumber.HyperLink = null;
			this.lbl_FormNumber.Left = 0F;
			this.lbl_FormNumber.Name = "lbl_FormNumber";
			this.lbl_FormNumber.Style = "font-family: Times New Roman; font-size: 10pt; font-weight: normal; ddo-char-set: 1";
			this.lbl_FormNumber.Text = "FAA Form 8130-3 (02-14)";
			this.lbl_FormNumber.Top = 7F;
			this.lbl_FormNumber.Width = 2.479167F;
			// 
			// lblTitle
			// 
			this.lblTitle.Height = 0.1666667F;
			this.lblTitle.HyperLink = null;
			this.lblTitle.Left = 6.625F;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Style = "font-family: Times New Roman; font-size: 10pt; font-weight: normal; text-align: right; ddo-char-set: 1";
			this.lblTitle.Text = "NSN: 0052-00-012-9005";
			this.lblTitle.Top = 7F;
			this.lblTitle.Width = 3.291667F;
			// 
			// txt3
			// 
			this.txt3.CanGrow = false;
			this.txt3.DataField = "item03";
			this.txt3.Height = 0.375F;
			this.txt3.Left = 8.083333F;
			this.txt3.Name = "txt3";
			this.txt3.Style = "font-size: 8pt; ddo-char-set: 1";
			this.txt3.Text = "item03";
			this.txt3.Top = 0.2916667F;
			this.txt3.Width = 1.708334F;
			// 
			// txtItem4
			// 
			this.txtItem4.CanGrow = false;
			this.txtItem4.DataField = "item04";
			this.txtItem4.Height = 0.5416667F;
			this.txtItem4.Left = 3.083333F;
			this.txtItem4.Name = "txtItem4";
			this.txtItem4.Style = "font-size: 7.5pt; ddo-char-set: 1";
			this.txtItem4.Text = "item04";
			this.txtItem4.Top = 0.7916667F;
			this.txtItem4.Width = 4.833334F;
			// 
			// logo
			// 
			this.logo.Height = 0.5F;
			this.logo.ImageData = null;
			this.logo.Left = 2.166667F;
			this.logo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.logo.Name = "logo";
			this.logo.Top = 0.7916667F;
			this.logo.Width = 0.8333333F;
			// 
			// TextBox2
			// 
			this.TextBox2.CanGrow = false;
			this.TextBox2.DataField = "item05";
			this.TextBox2.Height = 0.1666667F;
			this.TextBox2.Left = 8.083333F;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox2.Text = "item05";
			this.TextBox2.Top = 1.166667F;
			this.TextBox2.Width = 1.791667F;
			// 
			// TextBox3
			// 
			this.TextBox3.CanGrow = false;
			this.TextBox3.DataField = "item06";
			this.TextBox3.Height = 0.25F;
			this.TextBox3.Left = 0.08333347F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox3.Text = "item06";
			this.TextBox3.Top = 1.625F;
			this.TextBox3.Width = 0.5416666F;
			// 
			// TextBox5
			// 
			this.TextBox5.CanGrow = false;
			this.TextBox5.DataField = "item08";
			this.TextBox5.Height = 0.4166667F;
			this.TextBox5.Left = 2.664F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox5.Text = "item08";
			this.TextBox5.Top = 1.625F;
			this.TextBox5.Width = 2.073F;
			// 
			// TextBox7
			// 
			this.TextBox7.CanGrow = false;
			this.TextBox7.DataField = "item10";
			this.TextBox7.Height = 0.4166667F;
			this.TextBox7.Left = 4.913F;
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox7.Text = "item10";
			this.TextBox7.Top = 1.625F;
			this.TextBox7.Width = 0.9370003F;
			// 
			// TextBox8
			// 
			this.TextBox8.DataField = "item11";
			this.TextBox8.Height = 0.4166667F;
			this.TextBox8.Left = 6.003F;
			this.TextBox8.Name = "TextBox8";
			this.TextBox8.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox8.Text = "item11";
			this.TextBox8.Top = 1.625F;
			this.TextBox8.Width = 1.927F;
			// 
			// TextBox9
			// 
			this.TextBox9.CanGrow = false;
			this.TextBox9.DataField = "item12";
			this.TextBox9.Height = 0.4166667F;
			this.TextBox9.Left = 8.082001F;
			this.TextBox9.Name = "TextBox9";
			this.TextBox9.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox9.Text = "item12";
			this.TextBox9.Top = 1.625F;
			this.TextBox9.Width = 1.792F;
			// 
			// TextBox10
			// 
			this.TextBox10.CanGrow = false;
			this.TextBox10.DataField = "item13";
			this.TextBox10.Height = 0.875F;
			this.TextBox10.Left = 0.08333334F;
			this.TextBox10.Name = "TextBox10";
			this.TextBox10.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox10.Text = "item13";
			this.TextBox10.Top = 2.333333F;
			this.TextBox10.Width = 9.791667F;
			// 
			// TextBox11
			// 
			this.TextBox11.CanGrow = false;
			this.TextBox11.DataField = "item16";
			this.TextBox11.Height = 0.2083335F;
			this.TextBox11.Left = 2.708333F;
			this.TextBox11.Name = "TextBox11";
			this.TextBox11.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox11.Text = "item16";
			this.TextBox11.Top = 4.625F;
			this.TextBox11.Width = 2F;
			// 
			// TextBox12
			// 
			this.TextBox12.CanGrow = false;
			this.TextBox12.DataField = "item21";
			this.TextBox12.Height = 0.2083335F;
			this.TextBox12.Left = 8.25F;
			this.TextBox12.Name = "TextBox12";
			this.TextBox12.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox12.Text = "item21";
			this.TextBox12.Top = 4.625F;
			this.TextBox12.Width = 1.625F;
			// 
			// TextBox13
			// 
			this.TextBox13.CanGrow = false;
			this.TextBox13.DataField = "item17";
			this.TextBox13.Height = 0.3333335F;
			this.TextBox13.Left = 0.08333334F;
			this.TextBox13.Name = "TextBox13";
			this.TextBox13.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox13.Text = "item17";
			this.TextBox13.Top = 5.125F;
			this.TextBox13.Width = 2.5F;
			// 
			// TextBox14
			// 
			this.TextBox14.CanGrow = false;
			this.TextBox14.DataField = "item18";
			this.TextBox14.Height = 0.3333335F;
			this.TextBox14.Left = 2.708333F;
			this.TextBox14.Name = "TextBox14";
			this.TextBox14.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox14.Text = "item18";
			this.TextBox14.Top = 5.125F;
			this.TextBox14.Width = 2F;
			// 
			// TextBox15
			// 
			this.TextBox15.CanGrow = false;
			this.TextBox15.DataField = "item23";
			this.TextBox15.Height = 0.3333335F;
			this.TextBox15.Left = 8.25F;
			this.TextBox15.Name = "TextBox15";
			this.TextBox15.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox15.Text = "item23";
			this.TextBox15.Top = 5.125F;
			this.TextBox15.Width = 1.625F;
			// 
			// TextBox16
			// 
			this.TextBox16.CanGrow = false;
			this.TextBox16.DataField = "item22";
			this.TextBox16.Height = 0.3333335F;
			this.TextBox16.Left = 4.833333F;
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.Style = "font-size: 8pt; ddo-char-set: 1";
			this.TextBox16.Text = "item22";
			this.TextBox16.Top = 5.125F;
			this.TextBox16.Width = 3.291667F;
			// 
			// line13aX1
			// 
			this.line13aX1.Height = 2.25F;
			this.line13aX1.Left = 0F;
			this.line13aX1.LineWeight = 2F;
			this.line13aX1.Name = "line13aX1";
			this.line13aX1.Top = 3.25F;
			this.line13aX1.Width = 4.75F;
			this.line13aX1.X1 = 0F;
			this.line13aX1.X2 = 4.75F;
			this.line13aX1.Y1 = 3.25F;
			this.line13aX1.Y2 = 5.5F;
			// 
			// line13aX2
			// 
			this.line13aX2.Height = 2.25F;
			this.line13aX2.Left = 0F;
			this.line13aX2.LineWeight = 2F;
			this.line13aX2.Name = "line13aX2";
			this.line13aX2.Top = 3.25F;
			this.line13aX2.Width = 4.75F;
			this.line13aX2.X1 = 4.75F;
			this.line13aX2.X2 = 0F;
			this.line13aX2.Y1 = 3.25F;
			this.line13aX2.Y2 = 5.5F;
			// 
			// Shape5
			// 
			this.Shape5.Height = 7F;
			this.Shape5.Left = 0F;
			this.Shape5.LineWeight = 3F;
			this.Shape5.Name = "Shape5";
			this.Shape5.RoundingRadius = 9.999999F;
			this.Shape5.Top = 0F;
			this.Shape5.Width = 9.958333F;
			// 
			// PageHeader
			// 
			this.PageHeader.Height = 0F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// FAA8130d3
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.FAA8130d3_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block2a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block2b)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block14a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block19a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block19_Notes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Block23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Notes_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Notes_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Notes_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_Bottom01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbl_FormNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
