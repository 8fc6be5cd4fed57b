/*
 * Compares the running UI's build number with the highest build_num in the database's UpgradeInfo
 * table and returns whether they match or the database needs updating, with IsOK left false if a
 * lookup throws.
 */
using System;
using System.Data.SqlClient;

namespace RensaTra.Help
{
    // version cheching class.
    public class CheckVersion
    {
        public CheckVersion()
        {
        }


        public static CheckVersionEnum IsVersionOK(string AppPath)
        {
            CheckVersionEnum version = new CheckVersionEnum();
            version.DB_Version = 0;
            version.IsOK = false;
            version.UI_Version = 0;
            version.Needs_UpdateDB = false;
            
            string mainDBConnStr = "";
            try
            {
                try
                {
                    mainDBConnStr = LanraRel.Config.ConfigFile.GetConnectionString(false, AppPath);
                }
                catch (Exception)
                {
                    // A failed config read leaves an empty connection string; the query below
                    // still runs, and any exception there leaves DB_Version at 0.
                    mainDBConnStr = "";
                }
                // get database version.
                try
                {
                    version.DB_Version = CalvaTia.Data.AccessSP.Manual_Query_Int(mainDBConnStr,
                     "SELECT TOP 1 build_num FROM UpgradeInfo ORDER BY build_num DESC", null);
                }
                catch (Exception)
                {
                    version.DB_Version = 0;
                }
                // get ui version.
                VersionInfo verInfo = new VersionInfo();
                version.UI_Version = Convert.ToInt32(verInfo.BuildNumber);

                // DB_Version is 0 when the query throws, and that case counts as OK.
                if (version.DB_Version == 0)
                {
                    version.IsOK = true;
                }
                else if (version.UI_Version > version.DB_Version)
                {
                    // For example, UI 120 against DB 118 fails and asks for a database update.
                    version.IsOK = false;
                    version.Needs_UpdateDB = true;
                }
                else if (version.UI_Version == version.DB_Version && version.DB_Version != 0)
                {
                    // UI 117 against DB 118 falls to the else and fails, with Needs_UpdateDB left
                    // false.
                    version.IsOK = true;
                }
                else
                    version.IsOK = false;
            }
            catch (Exception)
            {
            }

            return version;
        }

    }
}
