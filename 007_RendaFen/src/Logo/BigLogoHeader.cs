using System;
using System.Linq;

namespace RendaFen.Logo
{
    /// <summary>
    /// Provides object models for a logo and information found in the header of the report indicating information 
    /// about the associated business entity of the database.
    /// </summary>
    public class BigLogoHeader
    {
        /// <summary>
        /// Delegate for informing reports of certain situations
        /// </summary>
        public event GeneralDelegate MoveInvoiceWordingAtTop;

        /// <summary>
        /// Logo and Company Information object
        /// </summary>
        private EBisLib.Reports.EBisReportInfo objInfo;
        /// <summary>
        /// Control to store company information.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompName;
        /// <summary>
        /// Control to store company address and other identifiers.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtRptHead_CompInfo;
        /// <summary>
        /// Control to store company logo.
        /// </summary>
        private DataDynamics.ActiveReports.Picture logo;
        /// <summary>
        /// Container for displaying the report header.
        /// </summary>
        private DataDynamics.ActiveReports.ReportHeader rptHeader;

        /// <summary>
        /// Adjust type [0 = Default, 1 = Forced Adjust]
        /// </summary>
        private int adjustType;

        /// <summary>
        /// If this <see cref="RendaFen.Logo.BigLogoHeader"/> cannot support long logo.  Thus to specifiy
        /// this as true will result in not using a long logo in the event one is designated.
        /// </summary>
        public bool DoNotSupportLongLogo;
        /// <summary>
        /// If this <see cref="RendaFen.Logo.BigLogoHeader"/> cannot support super long logo.  Thus to specifiy
        /// this as true will result in not using a Super long logo in the event one is designated.
        /// </summary>
        public bool DoNotSupportSuperLongLogo;

        /// <summary>
        /// Declares an instance of <see cref="RendaFen.Logo.BigLogoHeader"/>
        /// </summary>
        /// <param name="info"><see cref="EBisLib.Reports.EBisReportInfo"/> object instance</param>
        /// <param name="hdr"><see cref="DataDynamics.ActiveReports.ReportHeader"/> object to contain logo header data</param>
        /// <param name="txtCompName"><see cref="DataDynamics.ActiveReports.TextBox"/> container for company name details.</param>
        /// <param name="txtCompInfo"><see cref="DataDynamics.ActiveReports.TextBox"/> container for company info details</param>
        /// <param name="img"><see cref="DataDynamics.ActiveReports.Picture"/> container for a logo.</param>
        /// <param name="IfManual_AdjustType">Adjust type [0 = Default, 1 = Forced Adjust]</param>
        public BigLogoHeader(EBisLib.Reports.EBisReportInfo info, DataDynamics.ActiveReports.ReportHeader hdr, DataDynamics.ActiveReports.TextBox txtCompName,
            DataDynamics.ActiveReports.TextBox txtCompInfo, DataDynamics.ActiveReports.Picture img, int IfManual_AdjustType)
        {
            this.objInfo = info;
            this.rptHeader = hdr;
            this.txtRptHead_CompName = txtCompName;
            this.txtRptHead_CompInfo = txtCompInfo;
            this.logo = img;
            this.logo.SendToBack();
            this.adjustType = IfManual_AdjustType;
        }

        /// <summary>
        /// Formats the logo.
        /// </summary>
        public void FormatLogo()
        {
            LanraRel.Config.LogoPrefs logoPref = new LanraRel.Config.LogoPrefs();
            logoPref = this.objInfo.logoPrefs;

            // if do not support long logo, can't use long or superlong logos
            if (this.DoNotSupportLongLogo)
                if (logoPref.logoType == LanraRel.Config.Logo_Type.Long_Logo || logoPref.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
                {
                    logoPref.logoType = LanraRel.Config.Logo_Type.Square_Logo;
                }
            if (this.DoNotSupportSuperLongLogo)
            {
                if (logoPref.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
                {
                    logoPref.logoType = LanraRel.Config.Logo_Type.Long_Logo;
                }
            }

            if (this.objInfo.logoPrefs.DoNotUseIfPossible || logoPref.logoType == LanraRel.Config.Logo_Type.No_Logo)
            {
                SetNoLogo();
            }
            else if (this.objInfo.logoPrefs.Override_Height != 0.0 && this.objInfo.logoPrefs.Override_Width != 0.0)
            {
                SetLogoOverride();
            }
            else if (logoPref.logoType == LanraRel.Config.Logo_Type.Long_Logo)
            {
                SetLongLogo();
            }
            else if (logoPref.logoType == LanraRel.Config.Logo_Type.Square_Logo)
            {
                SetSquareLogo();
            }
            else if (logoPref.logoType == LanraRel.Config.Logo_Type.Super_Long_Logo)
            {
                SetSuperLongLogo();
            }

            if (this.objInfo.logoPrefs.HideCompanyName)
            {
                this.txtRptHead_CompName.Visible = false;
                this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top;
            }
        }

        /// <summary>
        /// Sets that no logo is to be used when attempting to create an object instance for the logo report header.
        /// </summary>
        private void SetNoLogo()
        {
            this.logo.Visible = false;
            this.txtRptHead_CompName.Left = 0;
            this.txtRptHead_CompName.Width = Convert.ToSingle(4.792);
            this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
            this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
        }

        /// <summary>
        /// Sets that a logo is stetting was overriden in the EBis database and will use it for creating an object of the logo report header.
        /// </summary>
        private void SetLogoOverride()
        {
            // Set Override settings
            this.logo.Visible = true;
            if (this.adjustType == 1)
            {
                // forced adjust
                this.logo.Width = this.objInfo.logoPrefs.Override_Width2;
                this.logo.Height = this.objInfo.logoPrefs.Override_Height2;
                this.txtRptHead_CompName.Left = this.logo.Width + this.objInfo.logoPrefs.Override_Margin2;
            }
            else
            {
                // Normal setting
                this.logo.Width = this.objInfo.logoPrefs.Override_Width;
                this.logo.Height = this.objInfo.logoPrefs.Override_Height;
                this.txtRptHead_CompName.Left = this.logo.Width + this.objInfo.logoPrefs.Override_Margin;
            }

            this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
            this.txtRptHead_CompName.Width = Convert.ToSingle(3.292);
            this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;

            // Set Logo
            if (!SetActualLogo())
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// Sets the desired logo to be a long logo.
        /// </summary>
        private void SetLongLogo()
        {
            this.logo.Visible = true;
            this.logo.Width = Convert.ToSingle(1.5);

            // Set Logo from file
            if (SetActualLogo())
            {
                this.txtRptHead_CompName.Left = Convert.ToSingle(1.542);
                this.txtRptHead_CompName.Width = Convert.ToSingle(3.292);
                this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
                this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
            }
            else
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// Sets Super Log for EBis logo
        /// </summary>
        private void SetSuperLongLogo()
        {
            this.logo.Visible = true;
            this.logo.Width = Convert.ToSingle(4.625);

            // Set Logo from file
            if (SetActualLogo())
            {
                this.txtRptHead_CompName.Left = 0;
                this.txtRptHead_CompName.Top = this.logo.Top + this.logo.Height + .1f;

                this.txtRptHead_CompInfo.Left = 0;
                this.txtRptHead_CompInfo.Top = this.txtRptHead_CompName.Top + this.txtRptHead_CompName.Height + .04f;

                // cause the parent report to handle invoice word somehow
                if (MoveInvoiceWordingAtTop != null)
                    MoveInvoiceWordingAtTop();
            }
            else
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// Sets the logo to a square logo.
        /// </summary>
        private void SetSquareLogo()
        {
            this.logo.Visible = true;
            this.logo.Width = Convert.ToSingle(0.688);

            // Set Logo from file
            if (SetActualLogo())
            {
                this.txtRptHead_CompName.Left = Convert.ToSingle(0.75);
                this.txtRptHead_CompName.Width = Convert.ToSingle(4.083);
                this.txtRptHead_CompInfo.Left = this.txtRptHead_CompName.Left;
                this.txtRptHead_CompInfo.Width = this.txtRptHead_CompName.Width;
            }
            else
            {
                SetNoLogo();
            }
        }

        /// <summary>
        /// Sets the logo to a desired logo at the specified file name location.
        /// </summary>
        /// <returns></returns>
        private bool SetActualLogo()
        {
            bool retVal = false;

            // Remember
            // LogPrefs defined in EBisLib            
            // These hold the entire logo information
            DataDynamics.ActiveReports.SizeModes sizeMode = DataDynamics.ActiveReports.SizeModes.Clip;
            DataDynamics.ActiveReports.PictureAlignment align = DataDynamics.ActiveReports.PictureAlignment.TopLeft;

            switch (objInfo.logoPrefs.logoSizing)
            {
                case LanraRel.Config.Logo_Sizing.Clip:
                    sizeMode = DataDynamics.ActiveReports.SizeModes.Clip;
                    break;
                case LanraRel.Config.Logo_Sizing.Stretch:
                    sizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
                    break;
                default:
                    sizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
                    break;
            }

            switch (objInfo.logoPrefs.logoAlign)
            {
                case LanraRel.Config.Logo_Alignment.Bottom_Left:
                    align = DataDynamics.ActiveReports.PictureAlignment.BottomLeft;
                    break;
                case LanraRel.Config.Logo_Alignment.Bottom_Right:
                    align = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
                    break;
                case LanraRel.Config.Logo_Alignment.Center:
                    align = DataDynamics.ActiveReports.PictureAlignment.Center;
                    break;
                case LanraRel.Config.Logo_Alignment.Top_Right:
                    align = DataDynamics.ActiveReports.PictureAlignment.TopRight;
                    break;
                default:
                    align = DataDynamics.ActiveReports.PictureAlignment.TopLeft;
                    break;
            }

            try
            {
                System.Drawing.Bitmap b = new System.Drawing.Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(this.objInfo.logoPrefs.FileName)));
                this.logo.Image = b;
                this.logo.SizeMode = sizeMode;
                this.logo.PictureAlignment = align;

                this.logo.Left = Convert.ToSingle(0);
                this.logo.Top = Convert.ToSingle(0.03125);

                retVal = true;
            }
            catch (Exception)
            { }           
            
            return retVal;
        }
    }
}
