/*
 * Holds the session state that every screen reads from one shared object: public fields for the
 * connection, user, location, licensed modules, rights and options, all starting at their defaults
 * shown here. Only the constructor does any work: it measures the screen's vertical dpi once, and
 * AdjustForDPI uses that value to scale heights laid out at 96 dpi. Fields such as
 * struct_SchedulerPrint and the Labels_ and ToolLabels_ ones keep a screen's last choices, so the
 * user finds them again the next time that screen opens.
 */
using System;
using System.Data;
using System.Drawing;

namespace RensaTra
{
	/// <summary>
	/// The settings object the main window hands to every screen: the connection string, the
	/// logged-in user and location, the user's rights and the option flags the screens read.
	/// mdiMain fills it at start (connection, location), at login (user, rights: Menu_SetAccess)
	/// and from the licence (SetAccess) and options (LoadOptionSettings).
	/// </summary>
	public partial class Settings
	{
		#region Connection & user
		public string dbString = "";
		public string Catalog = "";
		public string FAA_dbstring = "";
		public string strUserName = "";
		/// <summary>
		/// The id of the logged-in user; the time clock passes it to SetLogOut when it closes an
		/// entry.
		/// </summary>
		public long lngUserID = 0;
		#endregion

		#region Location & company
		/// <summary>
		/// Scheduler lists and saves its events under this location.
		/// </summary>
		public string glb_LocNow = "";
		public int glb_LocType = 0;
		public bool glb_ViewAll = false;
		public string MainCompany = "";
		public string MainMainCompany = "";
		public string UsingCompany = "";
		public string UsingCompany_ForReports = "";
		public bool UseDivisions = false;
		#endregion

		#region Licensed modules
		public bool IsDemo = false;
		public bool IsMaint = false;
		public bool IsOTC = false;
		public bool IsRO = false;
		public bool IsSch = false;
		public bool IsFuel = false;
		public bool IsTimeClock = false;
		public bool IsProX = false;
		public bool IsProXL = false;
		public bool IsMultiComp = false;
		public bool IsFingerPrint = false;
		public bool IsOwnerAuth_Online = false;
		public bool UsingSBA = false;
		public bool IsMotorCycle = false;
		public bool IS_SQL2K5 = false;
		#endregion

		#region User rights
		public bool HasAdminAccess = false;
		public bool HasAdminAccess_DataAdmin = false;
		public bool HasAdminAccess_TechTrackOnly = false;
		public bool HasAccessAllLocs = false;
		public bool User_DisableUseDiffComp = false;
		public bool ColorfulUI = true;
		public bool UseBlueLinks = true;
		public bool UseMessenger = false;
		public bool CanImportExport_WOROs = false;
		public bool Parts_User_DefaultToManufact_PartNum = false;
		public bool WORO_Big_Export = false;
		public bool PartsRequest_AlwaysApprove = false;
		public bool PartsRequest_BatchApprove = false;
		public bool PartsRequest_MarkIssued = false;
		public bool PartsRequest_MarkReceived = false;
		public bool PartsRequest_MoveBackUpList = false;
		public bool WO_TechLog_Delete = false;
		public bool AC_DuplicateADAppliances = false;
		public bool Preview_ZoomOut2Pages = false;
		#endregion

		#region Options
		/// <summary>
		/// Taken from the culture of the thread that creates the settings.
		/// </summary>
		public int DefaultLCID = System.Globalization.CultureInfo.CurrentCulture.LCID;
		/// <summary>
		/// Passed to the scheduler report, among others.
		/// </summary>
		public bool UseGrayOnPrintouts = false;
		public bool NoCarriageReturnsOnPrintout = false;
		public bool UseRichTextBoxes = false;
		public bool Use4DecimalsForFuel = false;
		public bool Use4DecimalsForPO = false;
		public bool Fuel_Is_Liters = false;
		public bool Parts_UseIndivInspect = false;
		public bool Parts_UseManufacturerPartNum = false;
		public bool Parts_OTCPO_UseLineNumbers = false;
		public bool Parts_Matrix = false;
		public bool MP_DoAllPricingMarkup = false;
		public bool PO_UseDepartment = false;
		public bool OTC_ShowLinkedPO = false;
		public bool WO_Parts_NoDeductFromAddEdit = false;
		public bool RO_Parts_NoDeductFromAddEdit = false;
		public bool Track_Wo_ItemAdjustment_Reasons = false;
		public bool TimeClock_UseJobCodes = false;
		public bool TimeClock_Entries_DefaultAndNoPrompt = false;
		public string TimeClock_DefaultJobCode = "";
		/// <summary>
		/// Stays null until something assigns it.
		/// </summary>
		public DataTable dtJobCodes;
		public bool CurrencyConvertedIsActive = false;
		public string EBisShared_Override_AC = "";
		public string SpellCheck_CustomFile = "";
		#endregion

		#region Kept between screens during the session
		public bool MParts_IsStockAdjustMode = false;
		public bool Export_PutOnClipboard_Ask = false;
		public string Labels_LastPrinter = "";
		public string ToolLabels_LastFilter = "";
		public string ToolLabels_LastFilterText = "";
		/// <summary>
		/// Scheduler.PrintSchedule reads its include flags (service items, sick, training,
		/// vacation, misc) from here.
		/// </summary>
		public RensaTra.Scheduler.SchedulerPrintOptions struct_SchedulerPrint;
		#endregion

		#region Screen scaling
		/// <summary>True when the screen does not run at 96 dpi, so forms size themselves.</summary>
		public bool IsFunkyScaling = false;
		/// <summary>
		/// Stays 96 when the screen cannot be measured.
		/// </summary>
		private float dpiY = 96F;

		public Settings()
		{
			try
			{
				// A Graphics for the desktop window (handle zero) gives the screen's dpi; the
				// using block releases it at once.
				using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
				{
					dpiY = g.DpiY;
				}
			}
			catch (Exception)
			{
			}
			// If measuring failed, dpiY is still 96, so the forms keep their normal size.
			IsFunkyScaling = (dpiY != 96F);
		}

		/// <summary>A height laid out at 96 dpi, scaled to the screen's dpi.</summary>
		public int AdjustForDPI(int Height)
		{
			// Example: at 120 dpi a height of 21 gives 21 × 120 / 96 = 26.25, rounded to 26; at 96
			// dpi every height comes back unchanged.
			return (int)Math.Round(Height * dpiY / 96F);
		}
		#endregion
	}
}
