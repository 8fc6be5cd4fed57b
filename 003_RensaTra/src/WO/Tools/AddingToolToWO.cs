using System.Data;
using System.Windows.Forms;
using EBisLib.Records.Tools;
using ObreRa.MultiUse;

namespace RensaTra.WO.Tools
{
	public class AddingToolToWO
	{
		public AddingToolToWO()
		{
		}

		public static long SelectToolToAdd(Settings mySettings, string LocationID, bool IsAddingLaborKit)
		{
			//Show a screen allowing the user to search for and add a tool
			//to a work order line item
			DataTable dtTools = Tool.ListJustToolNames_ForLocation(mySettings.dbString, LocationID);
			return SelectToolToAdd(mySettings,LocationID,IsAddingLaborKit,dtTools);
		}
		public static long SelectToolToAdd(Settings mySettings, string LocationID, bool IsAddingLaborKit, string ToolName)
		{
			//Show a screen allowing the user to search for and add a tool
			//to a work order line item
			bool keepGoing = true;
			long line = 0;
			long checkLine = 0;

			while (keepGoing)
			{
				line = AddTool.ShowScreen(mySettings, ToolName, LocationID);
				if (IsAddingLaborKit)
				{
					//if we are adding a labor kit, then we don't care if the
					//user selected or canceled
					keepGoing = false;
				}
				else if (line == checkLine && line != 0)
				{
					//if we were logging time for a tool we wasn't yet approved, then
					//AddTool would have returned the line back
					//set line to zero so it wouldn't mess up
					line = 0;
					keepGoing = false;
				}
				else if (line == 0)
				{
					//the user canceled, so we don't want to keep going
					keepGoing = false;
				}
				else if (!IsAddingLaborKit && CanAddPartToWO(mySettings.dbString, line))
				{
					keepGoing = false;
				}

				checkLine = line;
			}
		
			return line;
		}

		public static long SelectToolToAdd(Settings mySettings, string LocationID, bool IsAddingLaborKit, DataTable dtTools)
		{
			//Show a screen allowing the user to search for and add a tool
			//to a work order line item
			bool keepGoing = true;
			long line = 0;
			long checkLine = 0;

			string temp = EnterName_FromDropDown.ShowScreen("Add Tool","Tool Name","",false,dtTools, true);
			if (temp != "")
			{
				while (keepGoing)
				{
					line = AddTool.ShowScreen(mySettings, temp, LocationID);
					if (IsAddingLaborKit)
					{
						//if we are adding a labor kit, then we don't care if the
						//user selected or canceled
						keepGoing = false;
					}
					else if (line == checkLine && line != 0)
					{
						//if we were logging time for a tool we wasn't yet approved, then
						//AddTool would have returned the line back
						//set line to zero so it wouldn't mess up
						line = 0;
						keepGoing = false;
					}
					else if (line == 0)
					{
						//the user canceled, so we don't want to keep going
						keepGoing = false;
					}
					else if (!IsAddingLaborKit && CanAddPartToWO(mySettings.dbString, line))
					{
						keepGoing = false;
					}

					checkLine = line;
				}
			}
		
			return line;
		}

		private static bool CanAddPartToWO(string ConnectionString,long ID)
		{
			//if the Tool's certification has expired, then the user can see the tool,
			//but can't use it.
			//so...
			//Check to see the tool can be added
			Certification_Result canBeAdd = Tool.CanToolBeAddedToWO(ConnectionString,ID);
			if (canBeAdd == Certification_Result.NeedsCertification)
			{
				MessageBox.Show("The tool selected needs to be calibrated.");
				return false;
			}
			else
			{
				return true;
			}
		}
	}
}
