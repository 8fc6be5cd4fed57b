/*
 * Builds the shared report settings object from the application settings and filters lists of
 * report names against a pipe-separated exclusion string. The logo size stored for the report
 * company and location decides which page header the report uses.
 */
using System;
using System.Windows.Forms;

using EBisLib;
using EBisLib.Customize.Reports;
using EBisLib.Reports;
using LanraRel.Config;

namespace RensaTra.Reports
{
	public class SetEBisReportInfo
	{
		public SetEBisReportInfo()
		{
		}


		public static EBisLib.Reports.EBisReportInfo SetGeneralInfo(RensaTra.Settings mySettings, string ReportName)
		{
			EBisLib.Reports.EBisReportInfo myInfo = new EBisLib.Reports.EBisReportInfo();

			myInfo.ConnectionString = mySettings.dbString;
			myInfo.glb_loctype = mySettings.glb_LocType;
			myInfo.LocationID = mySettings.glb_LocNow;
			myInfo.ReportName = ReportName;
			myInfo.ShowInfo = mySettings.IsDemo;
			myInfo.CompanyName = mySettings.UsingCompany;
			myInfo.CompanyName_ForReport = mySettings.UsingCompany_ForReports;

			myInfo.logoPrefs = LanraRel.Config.CompanyLogo.GetLogoInfo(mySettings.dbString, mySettings.UsingCompany_ForReports, mySettings.glb_LocNow);
			// The logo type maps to a header size: Super_Long gives HugeLogo, Long gives
			// LargeLogo, Square gives CommonSizeLogo, and any other value gives NoLogo.
			if(myInfo.logoPrefs.logoType == Logo_Type.Super_Long_Logo )
				myInfo.myType = PageHeaderChoice.HugeLogo;
			else if(myInfo.logoPrefs.logoType == Logo_Type.Long_Logo)
				myInfo.myType = PageHeaderChoice.LargeLogo;
			else if(myInfo.logoPrefs.logoType == Logo_Type.Square_Logo)
				myInfo.myType = PageHeaderChoice.CommonSizeLogo;
			else
				myInfo.myType = PageHeaderChoice.NoLogo;

			myInfo.IsMotorCycle = mySettings.IsMotorCycle;

			return myInfo;
		}

		public static System.Collections.ArrayList RemoveReportsFromList(System.Collections.ArrayList aList, string excludeList)
		{
			// With an empty exclusion string, the same list instance is returned rather than a
			// copy.
			if(excludeList == "")
				return aList;
			System.Collections.ArrayList tempList = new System.Collections.ArrayList();
			for(int i=0;i<aList.Count;i++)
			{
				// Entries whose text is empty are always kept, whatever the exclusion string
				// holds.
				if(aList[i].ToString() == "")
					{
						tempList.Add(aList[i].ToString());
						continue;
					}

				// Each excluded name must end with "|". For example, with excludeList "A|B|" the
				// search text is "|A|B|", so "B" (searched as "|B|") is dropped and "C" is kept.
				// With "A|B", the name "B" would not match.
				if(("|" + excludeList).IndexOf("|" + aList[i].ToString() + "|") == -1)
					tempList.Add(aList[i].ToString());

			}
			return tempList;
		}
	}
}
