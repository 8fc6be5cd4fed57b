/*
 * Entry point of a Windows Forms upgrade tool. Main scans the arguments for a system-check flag,
 * server, user, password, catalog and -auto. It then decides whether silent mode can be kept and
 * either writes a marker file or hands the values to RunApplication. RunApplication takes the
 * connection details from those values or from the Connect screen and shows the Upgrade form
 * modally. Its Limited branch instead targets a fixed local instance, with a port read from
 * port.txt.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace UpgradeDB3_2005
{
    static class Program
    {
        [STAThread]
        static void Main(string[] param)
        {

            // set the application from visual styles
            Application.EnableVisualStyles();
            // This must run before any window is created, which is why it comes first.
            Application.SetCompatibleTextRenderingDefault(false);

            string server = "";
            string catalog = "";
            string username = "";
            string password = "";
            bool isSilentMode = false;

            bool isLimitedUpgrade = false;

            bool systemCheck = false;

            bool TrustedMode = false;



            if (param != null)
            {
                for (int x = 0; x < param.Length; x++)
                {
                    // Matching is by substring after lower-casing, and the systemcheck test comes
                    // first, so any argument containing systemcheck sets the flag whatever its
                    // prefix.
                    if (param[x].ToLower().IndexOf("-systemcheck") != -1 ||
                        param[x].ToLower().IndexOf("systemcheck") != -1)
                    {
                        systemCheck = true;
                    }
                    else if (param[x].ToLower().IndexOf("-server:") != -1)
                    {
                        // Regex.Replace removes the prefix without regard to case, so -Server:DB1
                        // gives DB1. A repeated argument overwrites the earlier value.
                        server = Regex.Replace(param[x], "-server:", "", RegexOptions.IgnoreCase);
                    }
                    else if (param[x].ToLower().IndexOf("-user:") != -1)
                    {
                        username = Regex.Replace(param[x], "-user:", "", RegexOptions.IgnoreCase);
                    }
                    else if (param[x].ToLower().IndexOf("-pass:") != -1)
                    {
                        password = Regex.Replace(param[x], "-pass:", "", RegexOptions.IgnoreCase);
                    }
                    else if (param[x].ToLower().IndexOf("-catalog:") != -1)
                    {
                        catalog = Regex.Replace(param[x], "-catalog:", "", RegexOptions.IgnoreCase);
                    }
                    else if (param[x].ToLower().IndexOf("-auto") != -1)
                    {
                        isSilentMode = true;
                    }
                }
            }


            if (!isLimitedUpgrade)
            {
                // Silent mode needs server, user and password to be non-empty. Otherwise every
                // value is cleared, so the interactive path starts blank.
                if (isSilentMode && server != "" && username != "" && password != "")
                {
                    if (catalog == "")
                    {
                        // see if there was a catalog file
                        string catalogpath = Application.StartupPath + "\\catalog.txt";

                        if (System.IO.File.Exists(catalogpath))
                        {
                            // For example, a file holding Prod followed by a newline gives Prod.
                            // If the result is empty or the file is missing, the catalog becomes
                            // RensaTra.
                            catalog = CalvaTia.FileIO.ReadTextFile.ReadFile(catalogpath);
                            catalog = catalog.Trim().Replace("\r", "").Replace("\n", "");
                        }

                        if (catalog == "")
                        {
                            catalog = "RensaTra";
                        }

                    }
                }
                else
                {
                    isSilentMode = false;
                    server = "";
                    username = "";
                    password = "";
                    catalog = "";
                }
            }


            if (systemCheck)
            {
                try
                {
                    // Writing 1 to updbchk.txt is the whole effect of a system check. Write
                    // failures are swallowed, and no upgrade runs.
                    CalvaTia.FileIO.WriteCSV.WriteStringToFile(Application.StartupPath + "\\updbchk.txt", "1");
                }
                catch (Exception)
                {
                }
            }
            else
            {
                new RunApplication(isSilentMode, server, catalog, username, password, isLimitedUpgrade, TrustedMode);
            }
        }
    }





    public class RunApplication
    {
        /// <summary>
        /// The Limited branch returns after its form closes, so the connect path below it never
        /// runs in that case.
        /// </summary>
        public RunApplication(bool SilentMode, string Server, string Catalog, string Username, string Password, bool Limited, bool TrustedMode)
        {
            if (Limited)
            {
                string fixme = "";
                
                try
                {
                    if (System.IO.File.Exists(Application.StartupPath + "\\port.txt"))
                    {
                        fixme = System.IO.File.ReadAllText(Application.StartupPath + "\\port.txt").Replace("\n", "").Replace("\r", "");
                    }
                }
                catch (Exception)
                {
                    
                }

                // A non-empty port.txt becomes a comma suffix on the server name, so 5000 gives
                // (local)\EBIS,5000.
                if (fixme != "")
                {
                    fixme = "," + fixme;
                }
                string connStr = AccessData.Create_ConnectionString(@"(local)\EBIS" + fixme, "RensaTra");

                // The user name and password are passed as empty strings, and the connection
                // string comes from the two-argument overload.
                Upgrade form = new Upgrade(connStr, @"(local)\EBIS" + fixme, "RensaTra", "", "", SilentMode);
                form.ShowDialog();
                form.Dispose();
                form = null;
                
                
                return;
            }


            Results_Connect results = new Results_Connect();

            if (SilentMode)
            {
                results.Continue = true;
                results.Catalog = Catalog;
                results.Password = Password;
                results.Server = Server;
                results.Username = Username;
                results.ConnectionString = AccessData.Create_ConnectionString(Server, Catalog, Username, Password);

            }
            else
            {
                // The results from Connect.ShowScreen replace the default object, and when
                // Continue is false the upgrade form is not shown.
                results = Connect.ShowScreen();
            }
            if (results.Continue)
            {
                // The form is shown modally and is disposed once it closes.
                Upgrade form = new Upgrade(results.ConnectionString, results.Server, results.Catalog, results.Username, results.Password, SilentMode);
                form.ShowDialog();
                form.Dispose();
                form = null;
            }
        }
    }
}
