using System;

using System.Windows.Forms;

namespace RensaTra.Help
{
	public class CompareVersions
	{

		#region CheckIfUserIsUsingLatestVersion
		/// <summary>
		/// Checks to see what version the user is using is the same or greater than the database version they are using.
		/// If they are using the same or greater, TRUE will be returned; otherwise, FALSE will be returned. 
		/// 
		/// <para>Typically, this function will be used to check to see if an upgrade/install is required; in which
		/// case, the download link will be off a task list or provided in the current active window.</para>
		/// </summary>
		/// <param name="dbstring">The string to the database.</param>
		/// <returns>
		/// True if the user is using the same or later version than the database.
		/// False if the user is using an older version compared to the database.
		/// </returns>
		public static bool CheckIfUserIsUsingLatestVersion(string dbstring)
		{
			bool rslt = true;
			try
			{
				if (dbstring.IndexOf("Data Source=;Initial") == -1)
				{
					LanraRel.Config.GetVersionInfo gvi = new LanraRel.Config.GetVersionInfo(dbstring);
					int dbBuildNumber = Convert.ToInt32((gvi.VersionInfo())[0]);
					VersionInfo vi = new VersionInfo();
					int currBuildNumber = Convert.ToInt32(vi.BuildNumber);

					if (dbBuildNumber > currBuildNumber)
						rslt = false;
				}
			}
			catch (Exception)
			{
			}

			return rslt;
		}
		#endregion CheckIfUserIsUsingLatestVersion
	}
}
