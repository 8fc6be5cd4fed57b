/*
 * Builds the company block at the top of ActiveReports headers: an optional logo picture, two bold
 * lines of company text, and a rule under them. It also pushes any controls already laid out in
 * the section below that block and resizes the section to fit. The many SetPageHeader overloads
 * all funnel into the 16-parameter one, which adds new controls to a PageHeader.
 * SetReportHeaderFormatting instead repositions controls handed in for a ReportHeader. Both size
 * the section before shifting the other controls, fill the text from
 * EBisLib.Reports.HeaderInfo.GetGeneralReport last, and set the shared static that
 * HeaderLabels_Top reports.
 */
using System;
using System.IO;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using EBisLib.Customize.Reports;
using LanraRel.Config;

namespace RendaFen
{
	/// <summary>
	/// Summary description for GeneratePageHeader.
	/// </summary>
	public class GeneratePageHeader
	{

		/// <summary>
		/// Shared by every report in the process and set to 0.75 at the end of each header build;
		/// it holds nothing meaningful until one has run.
		/// </summary>
		static float fltHeaderLabels_Top;

		public GeneratePageHeader()
		{
		}

		#region methods

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, LogoPrefs myLogoPrefs)
		{
			// Shortest form: no extra info, the report name shown, not centred across the page,
			// portrait, empty date.
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, false, false, "", myLogoPrefs, false, false);
		}

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, LogoPrefs myLogoPrefs, bool ShowJustHeader, bool CompletelyCenterReportName)
		{
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, ShowJustHeader, false, "", myLogoPrefs, CompletelyCenterReportName, false);
		}

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, LogoPrefs myLogoPrefs, bool ShowJustHeader, bool CompletelyCenterReportName, string DateToDisplay)
		{
			// Passes DateToDisplay through but forces ShowExtraInfoOnLineOne to false and
			// ExtraInfoString to empty.
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, ShowJustHeader, false, "", myLogoPrefs, CompletelyCenterReportName, false, DateToDisplay);
		}

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, LogoPrefs myLogoPrefs, bool ShowJustHeader, bool CompletelyCenterReportName, bool IsLandscape)
		{
			// Same as the CompletelyCenterReportName overload, plus landscape widening.
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, ShowJustHeader, false, "", myLogoPrefs, CompletelyCenterReportName, IsLandscape);
		}

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, LogoPrefs myLogoPrefs, bool ShowJustHeader)
		{
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, ShowJustHeader, false, "", myLogoPrefs, false, false);
		}

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, LogoPrefs myLogoPrefs, bool ShowExtraInfoOnLineOne, string ExtraInfoString)
		{
			// The only overload here that supplies extra right-aligned text beside company line
			// one; ShowJustHeader stays false.
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, false, ShowExtraInfoOnLineOne, ExtraInfoString, myLogoPrefs, false, false);
		}

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, bool ShowJustHeader, bool ShowExtraInfoOnLineOne, string ExtraInfoString, LogoPrefs myLogoPrefs, bool CompletelyCenterReportName, bool IsLandscape)
		{
			// An empty DateToDisplay is passed on to GetGeneralReport unchanged.
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, ShowJustHeader, ShowExtraInfoOnLineOne, ExtraInfoString, myLogoPrefs, CompletelyCenterReportName, IsLandscape, "");
		}

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, bool ShowJustHeader, bool ShowExtraInfoOnLineOne, string ExtraInfoString, LogoPrefs myLogoPrefs, bool CompletelyCenterReportName, bool IsLandscape, string DateToDisplay)
		{
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, ShowJustHeader, ShowExtraInfoOnLineOne, ExtraInfoString, myLogoPrefs, CompletelyCenterReportName, IsLandscape, DateToDisplay, false);
		}

		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, bool ShowJustHeader, bool ShowExtraInfoOnLineOne, string ExtraInfoString, LogoPrefs myLogoPrefs, bool CompletelyCenterReportName, bool IsLandscape, string DateToDisplay, bool IsForOTC)
		{
			// IsForOTC and NoDateToShow are forwarded only to GetGeneralReport; they do not affect
			// layout.
			SetPageHeader(ar, myType, ReportName, ConnectionString, CompanyName, glb_loctype, LocationName, ShowJustHeader, ShowExtraInfoOnLineOne, ExtraInfoString, myLogoPrefs, CompletelyCenterReportName, IsLandscape, DateToDisplay, IsForOTC, false);
		}

		/// <summary>
		/// Order matters: the company block is sized first, then AdjustHeaderForLayoutItems shifts
		/// the designer's controls by the resulting ar.Height, and only then is the company text
		/// filled in.
		/// </summary>
		public static void SetPageHeader(DataDynamics.ActiveReports.PageHeader ar, PageHeaderChoice myType, string ReportName, string ConnectionString, string CompanyName, int glb_loctype, string LocationName, bool ShowJustHeader, bool ShowExtraInfoOnLineOne, string ExtraInfoString, LogoPrefs myLogoPrefs, bool CompletelyCenterReportName, bool IsLandscape, string DateToDisplay, bool IsForOTC, bool NoDateToShow)
		{
			SizeModes mySizeMode = new SizeModes();
			PictureAlignment myPictureAlignment = new PictureAlignment();

			bool myIncludeLogo = false;
			float myLogoWidth = 0;
			float myTxtLeft = 0;
			float myTxtWidth = 0;
			float myTotalHeight = 0;
			
			// A missing logo file downgrades any logo choice to the no-logo layout, so text starts
			// at the left margin with full width.
			if(!System.IO.File.Exists(myLogoPrefs.FileName))
			{
				myType = PageHeaderChoice.NoLogo;
			}
			
			// Each logo size pairs a picture width with a text left just past it; left plus width
			// is 7.30 in every case, e.g. .75 + 6.55 for CommonSizeLogo.
			switch(myType)
			{
				case PageHeaderChoice.CommonSizeLogo:
					myLogoWidth = Convert.ToSingle(.688);
					myTxtLeft = Convert.ToSingle(.75);
					myTxtWidth = Convert.ToSingle(6.55);
					myIncludeLogo = true;
					break;
				case PageHeaderChoice.LargeLogo:
					myLogoWidth = Convert.ToSingle(1.50);
					myTxtLeft = Convert.ToSingle(1.51);
					myTxtWidth = Convert.ToSingle(5.79);
					myIncludeLogo = true;
					break;
				case PageHeaderChoice.HugeLogo:
					myLogoWidth = Convert.ToSingle(2.00);
					myTxtLeft = Convert.ToSingle(2.01);
					myTxtWidth = Convert.ToSingle(5.29);
					myIncludeLogo = true;
					break;
				default:
					myLogoWidth = 0;
					myTxtLeft = Convert.ToSingle(0);
					myTxtWidth = Convert.ToSingle(7.30);
					myIncludeLogo = false;
					break;
			}
			if(IsLandscape)
			{
				// Landscape adds 2.5 to every text width, e.g. 7.30 becomes 9.80 with no logo.
				myTxtWidth = myTxtWidth + Convert.ToSingle(2.5);
			}

			// Any LogoPrefs sizing value other than Clip or Stretch becomes Zoom, and any
			// alignment not listed becomes TopLeft.
			if(myIncludeLogo)
			{
				switch(myLogoPrefs.logoSizing)
				{
					case Logo_Sizing.Clip:
						mySizeMode = SizeModes.Clip;
						break;
					case Logo_Sizing.Stretch:
						mySizeMode = SizeModes.Stretch;
						break;
					default:
						mySizeMode = SizeModes.Zoom;
						break;
				}
				switch(myLogoPrefs.logoAlign)
				{
					case Logo_Alignment.Bottom_Left:
						myPictureAlignment = PictureAlignment.BottomLeft;
						break;
					case Logo_Alignment.Bottom_Right:
						myPictureAlignment = PictureAlignment.BottomRight;
						break;
					case Logo_Alignment.Center:
						myPictureAlignment = PictureAlignment.Center;
						break;
					case Logo_Alignment.Top_Right:
						myPictureAlignment = PictureAlignment.TopRight;
						break;
					default:
						myPictureAlignment = PictureAlignment.TopLeft;
						break;
				}
			}

			if(myIncludeLogo)    // Picture Control
			{
				Picture myPic = new Picture();

				try
				{
					System.Drawing.Bitmap myBitmap;
					// The bitmap is copied and the file-backed one disposed, because a GDI+ Bitmap
					// loaded from a file keeps that file locked while it lives.
					using(System.Drawing.Bitmap myFileBitmap = new System.Drawing.Bitmap(myLogoPrefs.FileName))
					{
						myBitmap = new System.Drawing.Bitmap(myFileBitmap);
					}
					
					myPic.Name = "picLogo";
					myPic.Image = myBitmap;
					myPic.SizeMode = mySizeMode;
					myPic.PictureAlignment = myPictureAlignment;
					myPic.Left = Convert.ToSingle(0);
					myPic.Top = Convert.ToSingle(.03125);
					myPic.Width = myLogoWidth;
					myPic.Height = Convert.ToSingle(.688);

					// The name picLogo is what keeps AdjustHeaderForLayoutItems from shifting this
					// picture.
					ar.Controls.Add(myPic);
					myIncludeLogo = true;
				}
				catch(System.Exception)
				{
					// An unreadable image leaves no picture added, and myIncludeLogo false
					// switches the height rules below to the no-logo path.
					myIncludeLogo = false;
				}
			}

            
			TextBox txtInfoL1 = new TextBox();		// line 1 company info
			txtInfoL1.Left = myTxtLeft;
			txtInfoL1.Top = 0;
			if(ShowExtraInfoOnLineOne)
			{
				// Line one is shortened by 1.25 so it does not overlap the extra-info box that
				// starts at 4.8.
				txtInfoL1.Width = myTxtWidth - (float)1.25;     // make a little less to give room to extra info
			}
			else
			{
				txtInfoL1.Width = myTxtWidth;					
			}
			txtInfoL1.Height = (float) .15;
			txtInfoL1.Visible = true;
			txtInfoL1.Name = "txtCompInfo1";
			txtInfoL1.Text = "";
			txtInfoL1.Style = "text-align: left; font-weight: bold; font-size: 7.5pt;";
			txtInfoL1.CanGrow = false;
			ar.Controls.Add(txtInfoL1);

			// The extra-info box sits at a fixed 4.8 to 7.3 whatever the logo or orientation.
			if(ShowExtraInfoOnLineOne)
			{
				TextBox txtCompExtra = new TextBox();
				txtCompExtra.Left = (float)4.8;
				txtCompExtra.Top = (float) 0;
				txtCompExtra.Width = (float) 2.5;
				txtCompExtra.Height = (float) .125;
				txtCompExtra.Visible = true;
				txtCompExtra.Name = "txtCompExtra";
				txtCompExtra.Text = ExtraInfoString;
				txtCompExtra.Style = "text-align: right; font-weight: bold; font-size: 7.5pt;";
				txtCompExtra.CanGrow = false;
				ar.Controls.Add(txtCompExtra);
			}

			TextBox txtInfoL2 = new TextBox();		// Line 2 company info
			txtInfoL2.Left = myTxtLeft;
			txtInfoL2.Top = (float) .13;
			txtInfoL2.Width = myTxtWidth;
			txtInfoL2.Height = (float) .15;
			txtInfoL2.Visible = true;
			txtInfoL2.Name = "txtCompInfo2";
			txtInfoL2.Text = "";
			txtInfoL2.Style = "text-align: left; font-weight: bold; font-size: 7.5pt;";
			txtInfoL2.CanGrow = false;
			ar.Controls.Add(txtInfoL2);

			// The rule starts where the company text starts, so it begins right of the logo when
			// one is shown.
			Line myLine = new Line();	// line under company info
			myLine.X1 = txtInfoL1.Left;
			myLine.Name = "lineUnderCompanyInfo";
			myLine.X2 = (float) 7.5;
			// This exact report name gets a rule out to 10 in landscape; other landscape reports
			// stop at 9.8, and portrait stops at 7.5.
			if(IsLandscape && ReportName == "List of Open Repair Orders")
			{  // special case for this report - go one extra inch out  10" can be supported on landscape out paths
				myLine.X2 = 10;
			}
			else if (IsLandscape)
			{
				myLine.X2 = (float) 9.8;
			}
			// Y works out to .15 + .15 + .05 − .03 = .32, just below the second company line,
			// which starts at .13.
			myLine.Y1 = Convert.ToSingle(txtInfoL1.Height + txtInfoL2.Height + (float) .05 - (float) .03);
			myLine.Y2 = Convert.ToSingle(txtInfoL1.Height + txtInfoL2.Height + (float) .05 - (float) .03);
			myLine.LineWeight = (float) 2;
			ar.Controls.Add(myLine);


			// With a logo the section is fixed at .76925 to clear the .688-tall picture starting
			// at .03125; without one it ends .05 below the rule, at .37.
			if(myIncludeLogo && !ShowJustHeader)
			{
				myTotalHeight = Convert.ToSingle(.76925);
				ar.Height = myTotalHeight;
			}
			else
			{
				ar.Height = Convert.ToSingle(myLine.Y1 + .05);
			}
            
			// ShowJustHeader skips the report title entirely and leaves the height set above.
			if(!ShowJustHeader)
			{	
				TextBox txtHeader = new TextBox();		// report name under company info in header
        
				// CompletelyCenterReportName centres the title across the full 7.3 width (9.8
				// landscape) instead of the span beside the logo.
				if(!CompletelyCenterReportName)
				{
					txtHeader.Left = myTxtLeft;
					txtHeader.Width = myTxtWidth;
				}
				else
				{
					txtHeader.Left = Convert.ToSingle(0);
					txtHeader.Width = Convert.ToSingle(7.3); 
					if(IsLandscape)
					{
						txtHeader.Width = txtHeader.Width + Convert.ToSingle(2.5);
					}
				}
				txtHeader.Top = Convert.ToSingle(myLine.Y1 + .05);
				txtHeader.Height = Convert.ToSingle(.25);
				txtHeader.Visible = true;
				txtHeader.Name = "txtHeaderz9z9";
				// The sentinel "**Shrink It**" leaves the title box empty and later trims .2 from
				// the section height.
				if(ReportName != "**Shrink It**")
				{
					txtHeader.Text = ReportName;
				}
				txtHeader.Style = "text-align: center; font-weight: bold; font-size: 12pt;";
				txtHeader.CanGrow = true;
				ar.Controls.Add(txtHeader);
				
			
				// With a logo the title top is .37, so .42 never exceeds .76925 and the logo
				// height stands; without a logo the height becomes .37 + .25 = .62.
				if(myIncludeLogo && Convert.ToSingle(txtHeader.Top + (float) .05) > myTotalHeight)
				{
					ar.Height = Convert.ToSingle(txtHeader.Top + (float) .05);
				}
				else if(!myIncludeLogo)
				{
					ar.Height = Convert.ToSingle(txtHeader.Top + txtHeader.Height);
				}
				if(ReportName == "**Shrink It**")
				{
					 ar.Height = ar.Height - (float).2;
				}
			}

			// Must run after ar.Height is final for the company block, because it uses that height
			// as the offset for every other control.
			AdjustHeaderForLayoutItems(ar);

			// Indexes 0 and 1 of the returned array become the two company lines; the text is set
			// after layout, and CanGrow is false so it cannot resize them.
			String[] myPageHeaderInfo = EBisLib.Reports.HeaderInfo.GetGeneralReport(ConnectionString, CompanyName, glb_loctype, LocationName, DateToDisplay, IsForOTC, NoDateToShow);

			txtInfoL1.Text = myPageHeaderInfo[0];
			txtInfoL2.Text = myPageHeaderInfo[1];
			fltHeaderLabels_Top = Convert.ToSingle(0.75);
		}

		/// <summary>
		/// Shifts every control not added above (matched by name) down by the current section
		/// height, then sets the section height to the lowest shifted point. With no such controls
		/// the height is left as it was.
		/// </summary>
		private static void AdjustHeaderForLayoutItems(DataDynamics.ActiveReports.PageHeader ar)
		{
			float myMaxHeight = 0;
			bool myLineIsHighestPoint = false;
			float myLineHeight = 0;
			bool myAdjustmentMade = false;

			float myCompanyHeaderHeight = Convert.ToSingle(ar.Height);

			foreach(DataDynamics.ActiveReports.ARControl myControl in ar.Controls)
			{
				// Exclusion is purely by name, so a designer control that happened to reuse one of
				// these names would stay in place.
				if(myControl.Name != "txtHeaderz9z9" && myControl.Name != "txtCompInfo2" &&
					myControl.Name != "txtCompInfo1" && myControl.Name != "txtCompExtra" &&
					myControl.Name != "picLogo" && myControl.Name != "lineUnderCompanyInfo")
				{
					// Lines have no usable Top, so their Y1 and Y2 are moved instead; the type is
					// matched by its full name string.
					if(myControl.GetType().ToString() == "DataDynamics.ActiveReports.Line")
					{
						((DataDynamics.ActiveReports.Line) myControl).Y1 = ((DataDynamics.ActiveReports.Line) myControl).Y1 + myCompanyHeaderHeight;
						((DataDynamics.ActiveReports.Line) myControl).Y2 = ((DataDynamics.ActiveReports.Line) myControl).Y2 + myCompanyHeaderHeight;

						

						myAdjustmentMade = true;
						// For lines only Y1 is compared, and a line or box that later sets a new
						// maximum replaces the earlier record, so the flag reflects whatever sits
						// deepest.
						if(((DataDynamics.ActiveReports.Line) myControl).Y1 > myMaxHeight)
						{
							myMaxHeight = ((DataDynamics.ActiveReports.Line) myControl).Y1;
							myLineIsHighestPoint = true;
							myLineHeight = ((DataDynamics.ActiveReports.Line) myControl).LineWeight;
						}
					}
					else
					{	
						myControl.Top = myControl.Top + myCompanyHeaderHeight;

						myAdjustmentMade = true;
						// Example: a label at Top .1, Height .2 in a section .62 high moves to .72
						// and makes the maximum .92.
						if((myControl.Top + myControl.Height > myMaxHeight))
						{
							myMaxHeight = myControl.Top + myControl.Height;
							myLineIsHighestPoint = false;
							myLineHeight = 0;
						}
					}
				}
			}
			// A line as the lowest point gets LineWeight/144 added to its Y1; for weight 2 that is
			// about .0139.
			if(myAdjustmentMade)
			{
				if(myLineIsHighestPoint)
				{
					float myLineHeightTH = Convert.ToSingle(myLineHeight/144);
					ar.Height = Convert.ToSingle(myMaxHeight + myLineHeightTH);
				}
				else
				{
					ar.Height = Convert.ToSingle(myMaxHeight);
				}
			}
		}

		#endregion

		#region properties

		/// <summary>
		/// Read-only; returns 0.75 after either header method has run in this process and 0 before.
		/// </summary>
		public static float HeaderLabels_Top
		{ 
			get{return fltHeaderLabels_Top;}
		}

		#endregion

		#region ReportHeader
		/// <summary>
		/// ReportHeader variant: it positions controls supplied by the caller rather than creating
		/// them, and never shows extra info or a report title. IsForOTC and NoDateToShow are always
		/// sent as false.
		/// </summary>
		public static void SetReportHeaderFormatting(DataDynamics.ActiveReports.ReportHeader ar,
													DataDynamics.ActiveReports.TextBox txtH1,
													DataDynamics.ActiveReports.TextBox txtH2,
													DataDynamics.ActiveReports.Line line1,
													DataDynamics.ActiveReports.Picture picLogo,
													PageHeaderChoice myType,
													string ReportName,
													string ConnectionString,
													string CompanyName,
													int glb_loctype,
													string LocationName,
													LogoPrefs myLogoPrefs,
													bool IsLandscape,
													string DateToDisplay)
		{
			SizeModes mySizeMode = new SizeModes();
			PictureAlignment myPictureAlignment = new PictureAlignment();

			bool myIncludeLogo = false;
			float myLogoWidth = 0;
			float myTxtLeft = 0;
			float myTxtWidth = 0;

			// Logo-size choice and landscape widening mirror SetPageHeader exactly.
			if(!System.IO.File.Exists(myLogoPrefs.FileName))
			{
				myType = PageHeaderChoice.NoLogo;
			}
			
			switch(myType)
			{
				case PageHeaderChoice.CommonSizeLogo:
					myLogoWidth = Convert.ToSingle(.688);
					myTxtLeft = Convert.ToSingle(.75);
					myTxtWidth = Convert.ToSingle(6.55);
					myIncludeLogo = true;
					break;
				case PageHeaderChoice.LargeLogo:
					myLogoWidth = Convert.ToSingle(1.50);
					myTxtLeft = Convert.ToSingle(1.51);
					myTxtWidth = Convert.ToSingle(5.79);
					myIncludeLogo = true;
					break;
				case PageHeaderChoice.HugeLogo:
					myLogoWidth = Convert.ToSingle(2.00);
					myTxtLeft = Convert.ToSingle(2.01);
					myTxtWidth = Convert.ToSingle(5.29);
					myIncludeLogo = true;
					break;
				default:
					myLogoWidth = 0;
					myTxtLeft = Convert.ToSingle(0);
					myTxtWidth = Convert.ToSingle(7.30);
					myIncludeLogo = false;
					break;
			}
			if(IsLandscape)
			{
				myTxtWidth = myTxtWidth + Convert.ToSingle(2.5);
			}

			if(myIncludeLogo)
			{
				switch(myLogoPrefs.logoSizing)
				{
					case Logo_Sizing.Clip:
						mySizeMode = SizeModes.Clip;
						break;
					case Logo_Sizing.Stretch:
						mySizeMode = SizeModes.Stretch;
						break;
					default:
						mySizeMode = SizeModes.Zoom;
						break;
				}
				switch(myLogoPrefs.logoAlign)
				{
					case Logo_Alignment.Bottom_Left:
						myPictureAlignment = PictureAlignment.BottomLeft;
						break;
					case Logo_Alignment.Bottom_Right:
						myPictureAlignment = PictureAlignment.BottomRight;
						break;
					case Logo_Alignment.Center:
						myPictureAlignment = PictureAlignment.Center;
						break;
					case Logo_Alignment.Top_Right:
						myPictureAlignment = PictureAlignment.TopRight;
						break;
					default:
						myPictureAlignment = PictureAlignment.TopLeft;
						break;
				}
			}

			// Here the picture control already exists, so failure or no logo hides it instead of
			// omitting it.
			if(myIncludeLogo)  //  Picture Control
			{
				try
				{
					System.Drawing.Bitmap myBitmap;
					using(System.Drawing.Bitmap myFileBitmap = new System.Drawing.Bitmap(myLogoPrefs.FileName))
					{
						myBitmap = new System.Drawing.Bitmap(myFileBitmap);
					}

					picLogo.Image = myBitmap;
					picLogo.SizeMode = mySizeMode;
					picLogo.PictureAlignment = myPictureAlignment;
					picLogo.Left = Convert.ToSingle(0);
					picLogo.Top = Convert.ToSingle(.03125);
					picLogo.Width = myLogoWidth;
					picLogo.Height = Convert.ToSingle(.688);

					myIncludeLogo = true;
				}
				catch(System.Exception)
				{
					myIncludeLogo = false;
					picLogo.Visible = false;
				}
			}
			else
			{
				picLogo.Visible = false;
			}

			txtH1.Left = myTxtLeft;
			txtH1.Top = 0;
			txtH1.Width = myTxtWidth;
			txtH1.Height = (float) .15;
			txtH1.Visible = true;
			txtH1.Text = "";
			txtH1.Style = "text-align: left; font-weight: bold; font-size: 7.5pt;";
			txtH1.CanGrow = false;
			txtH2.Left = myTxtLeft;
			txtH2.Top = (float) .13;
			txtH2.Width = myTxtWidth;
			txtH2.Height = (float) .15;
			txtH2.Visible = true;
			txtH2.Text = "";
			txtH2.Style = "text-align: left; font-weight: bold; font-size: 7.5pt;";
			txtH2.CanGrow = false;
			// Unlike the page header, there is no wider rule for any particular report name in
			// landscape here.
			line1.X1 = txtH1.Left;
			line1.X2 = (float) 7.5;
			if(IsLandscape)
			{
				line1.X2 = (float) 9.8;
			}
			line1.Y1 = Convert.ToSingle(txtH1.Height + txtH2.Height + (float) .05 - (float) .03);
			line1.Y2 = Convert.ToSingle(txtH1.Height + txtH2.Height + (float) .05 - (float) .03);
			line1.LineWeight = (float) 2;
			// txtH1.Top was just set to 0, so this adds only .05 to whatever height the section
			// already had.
			ar.Height = ar.Height + Convert.ToSingle(txtH1.Top + .05);


			// Run before the text is filled; the offset comes from line1's position, not from
			// ar.Height.
			AdjustHeaderForLayoutItems(ar, line1);

			String[] myPageHeaderInfo = EBisLib.Reports.HeaderInfo.GetGeneralReport(ConnectionString, CompanyName, glb_loctype, LocationName, DateToDisplay, false, false);

			txtH1.Text = myPageHeaderInfo[0];
			txtH2.Text = myPageHeaderInfo[1];
			fltHeaderLabels_Top = Convert.ToSingle(0.75);
		}


		/// <summary>
		/// Adds the same offset, rule Y1 plus .05 (.37 with the heights set above), to every
		/// control not named with the RH suffix, and grows the section by that amount. The
		/// passed-in company controls stay put only if they carry those names.
		/// </summary>
		private static void AdjustHeaderForLayoutItems(DataDynamics.ActiveReports.ReportHeader ar, DataDynamics.ActiveReports.Line ln)
		{
			float myY1 = Convert.ToSingle(ln.Y1 + .05); 

			foreach(DataDynamics.ActiveReports.ARControl myControl in ar.Controls)
			{
				if(myControl.Name != "txtCompInfo2RH" && myControl.Name != "txtCompInfo1RH" &&
					myControl.Name != "txtCompExtraRH" && myControl.Name != "picLogoRH" &&
					myControl.Name != "lineUnderCompanyInfoRH")
				{
					if(myControl.GetType().ToString() == "DataDynamics.ActiveReports.Line") 
					{
						((DataDynamics.ActiveReports.Line)myControl).Y1 = ((DataDynamics.ActiveReports.Line)myControl).Y1 + myY1;
						((DataDynamics.ActiveReports.Line)myControl).Y2 = ((DataDynamics.ActiveReports.Line)myControl).Y2 + myY1;
					}
					else
					{	
						myControl.Top = myControl.Top + myY1;
					}
				}
			}

			// The height grows by the offset rather than being recomputed from the lowest control,
			// so it also grows when nothing was moved.
			ar.Height = ar.Height + myY1;
		}
		#endregion
	}
}
