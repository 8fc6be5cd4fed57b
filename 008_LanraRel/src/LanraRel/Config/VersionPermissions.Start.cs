using System;

namespace LanraRel.Config
{
	/// <summary>
	/// What the company's licence holds: the serial numbers it has for the program and each module,
	/// the number of licensed users and the end of support. Whether this computer is licensed at
	/// all (the product key and its activation) is the main program's hardware check.
	/// </summary>
	public partial class VersionPermissions
	{
		private CompanyInfo myComp;
		private bool bLoadComp;

		/// <summary>For the company record given (as the preferences screen edits it).</summary>
		public VersionPermissions(CompanyInfo Company, string StartupPath)
		{
			myComp = Company;
			bLoadComp = false;
		}

		/// <summary>For the company read from the database.</summary>
		public VersionPermissions(string ConnectionString)
		{
			myComp = new CompanyInfo(ConnectionString);
			bLoadComp = true;
		}

		public void Load()
		{
			Load("");
		}

		/// <summary>The licence of LocationID's company (the main company's when it has none).</summary>
		public void Load(string LocationID)
		{
			if (bLoadComp) myComp.Load(LocationID);

			Serial = myComp.Serial.Trim();
			IsMaint = Serial != "";
			IsProX = myComp.Serial_ProX.Trim() != "";
			IsProXL = myComp.Serial_ProXL.Trim() != "";
			IsMultipleCompanies = myComp.Serial_MultipleCompanies.Trim() != "";
			IsOTC = myComp.Serial_OTC.Trim() != "";
			IsRO = myComp.Serial_RepairOrder.Trim() != "";
			IsSch = myComp.Serial_Scheduler.Trim() != "";
			IsFingerPrint = myComp.Serial_FingerPrint.Trim() != "";
			IsLineServices = myComp.Serial_LineServices.Trim() != "";
			IsTimeClock = myComp.Serial_TimeClock.Trim() != "";
			IsIntegrationLogging = myComp.Serial_IntegrationLogging.Trim() != "";
			Licensed = myComp.Licensed;
			CompanyName = myComp.CompanyName;

			DateTime d;
			HasSupportEnd = DateTime.TryParse(myComp.Support_end, out d);
			SupportEnd = HasSupportEnd ? d.Date : DateTime.MaxValue;
		}

		public string Serial = "";
		public string CompanyName = "";
		public bool IsMaint;
		public bool IsProX;
		public bool IsProXL;
		public bool IsMultipleCompanies;
		public bool IsOTC;
		public bool IsRO;
		public bool IsSch;
		public bool IsFingerPrint;
		public bool IsLineServices;
		public bool IsTimeClock;
		public bool IsIntegrationLogging;
		public int Licensed;
		public bool HasSupportEnd;
		public DateTime SupportEnd = DateTime.MaxValue;
	}
}
