/*
 * Keeps database connection settings in an XML file named GarnoDor.ini in the application startup
 * folder, optionally encrypted through GarnoDorEncryption.DoActualWork. CreateConfigFile writes a
 * default one-row settings table, and ConfigFile.LoadInfo reads the file, creating that default
 * first when the file is missing, then copies row 0 into private fields. The properties edit those
 * fields and mark the object dirty. SaveInfo writes them back into the loaded DataSet and rewrites
 * the file, and ConnectionString builds a connection string from them. SaveInfo does nothing until
 * LoadInfo has loaded the DataSet, and reading and writing must use the same encryption flag.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.Common;
using System.IO;

namespace LanraRel.Config
{
    /// <summary>
    /// All the work happens in the constructor: it builds the default settings table and overwrites
    /// GarnoDor.ini with it, and the created object holds nothing.
    /// </summary>
    public class CreateConfigFile
    {

        public CreateConfigFile(bool DoNotEncrypt,  string ApplicationStartupPath)
        {

            DataTable dt = new DataTable("Configuration");

            dt.Columns.Add("server", Type.GetType("System.String"));
            dt.Columns.Add("username", Type.GetType("System.String"));
            dt.Columns.Add("password", Type.GetType("System.String"));
            dt.Columns.Add("catalog", Type.GetType("System.String"));
            dt.Columns.Add("library", Type.GetType("System.String"));
            dt.Columns.Add("is_terminal", Type.GetType("System.Boolean"));
            dt.Columns.Add("disable_pooling", Type.GetType("System.Boolean"));

            // The library column is left unset, so GetXml omits it and a later LoadInfo takes its
            // fallback to TCP/IP.
            DataRow newrow = dt.NewRow();
            newrow["server"] = "";
            newrow["username"] = "sa";
            newrow["password"] = "";
            newrow["catalog"] = "RensaTra";
            newrow["is_terminal"] = false;
            newrow["disable_pooling"] = false;
            dt.Rows.Add(newrow);

            DataSet ds = new DataSet();
            ds.DataSetName = "GarnoDor_Config";
            ds.Tables.Add(dt);


            // GetXml gives the DataSet as XML with a GarnoDor_Config root and one Configuration
            // element per row.
            String output = ds.GetXml();

            // With DoNotEncrypt true the file holds plain XML, and it must then be read back with
            // IsNotEncrypted true.
            if (!DoNotEncrypt)
            {
                // por el xml
                output = LanraRel.Security.GarnoDorEncryption.DoActualWork(true, output, "ENCRYPTION_KEY_PLACEHOLDER");
            }

            // Passing false overwrites any existing file, and the path is joined with a single
            // backslash.
            StreamWriter swnew = new StreamWriter(ApplicationStartupPath + "\\GarnoDor.ini", false);
            swnew.Write(output);
            swnew.Close();

        }

    }

    /// <summary>
    /// Holds one set of connection settings in fields, loaded from and saved to GarnoDor.ini
    /// through the DataSet kept in ds.
    /// </summary>
    public class ConfigFile
    {
        /// <summary>
        /// LoadInfo sets this. SaveInfo writes into its row 0 and does nothing while it is null.
        /// </summary>
        private DataSet ds = null;

        private string servername = "";
        private string username = "";
        private string password = "";
        private string catalog = "";
        private string networklibrary = "";
        private bool isTerminalServ = false;
        private bool disablePooling = false;
        /// <summary>
        /// Set by every property setter, even one that assigns an unchanged value, and cleared by
        /// LoadInfo and by a SaveInfo that completes its write.
        /// </summary>
        private bool isDirty = false;
        private string ApplicationStartupPath = "";


        public ConfigFile(string ApplicationStartupPath)
        {
            this.ApplicationStartupPath = ApplicationStartupPath;
        }

        public bool HasChanges
        {
            get
            {
                return isDirty;
            }
        }

        /// <summary>
        /// Releases the DataSet and sets the string fields to null, so SaveInfo does nothing until
        /// LoadInfo runs again.
        /// </summary>
        public void DisposeEverything()
        {
            if (ds != null)
            {
                ds.Dispose();
                ds = null;
            }

            servername = "";
            servername = null;
            username = "";
            username = null;
            password = "";
            password = null;
            catalog = "";
            catalog = null;
            networklibrary = "";
            networklibrary = null;
        }

        /// <summary>
        /// Reads the whole file and decrypts it unless IsNotEncrypted is true. It then loads the
        /// XML into a new DataSet whose schema ReadXml infers, so the columns come back as text.
        /// </summary>
        private DataSet GetDataset(bool IsNotEncrypted)
        {
            String output;

            StreamReader sr = new StreamReader(this.ApplicationStartupPath + "\\GarnoDor.ini");
            output = sr.ReadToEnd();
            sr.Close();
            sr = null;

            if (!IsNotEncrypted)
            {
                try
                {
                    // por el xml
                    output = LanraRel.Security.GarnoDorEncryption.DoActualWork(false, output, "ENCRYPTION_KEY_PLACEHOLDER");
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(ex.Message, ex.InnerException);
                }
            }

            // Loading through XmlDocument first means that malformed text, or text that did not
            // decrypt to XML, fails here.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(output);

            XmlNodeReader reader = new XmlNodeReader(doc);
            DataSet newDS = new DataSet();
            newDS.ReadXml(reader);
            reader.Close();
            reader = null;

            return newDS;
        }

        public void LoadInfo()
        {
            LoadInfo(false);
        }

        /// <summary>
        /// IsNotEncrypted must match how the file was written. A missing file is created with
        /// defaults using the same flag and then read again.
        /// </summary>
        public void LoadInfo(bool IsNotEncrypted)
        {

            try
            {
                ds = GetDataset(IsNotEncrypted);
            }
            catch (FileNotFoundException)
            {
                // Only a missing file is handled this way, so a missing folder or unreadable
                // content still throws.
                new CreateConfigFile(IsNotEncrypted, this.ApplicationStartupPath);
                ds = GetDataset(IsNotEncrypted);
            }

            // The lookup uses lower-case configuration while the table is written as
            // Configuration, and DataSet table lookup falls back to a case-insensitive match when
            // only one table fits. Row 0 and these four columns must exist or this throws.
            servername         =                               ds.Tables["configuration"].Rows[0]["server"].ToString()             ;
            username           =                               ds.Tables["configuration"].Rows[0]["username"].ToString()           ;
            password           =                               ds.Tables["configuration"].Rows[0]["password"].ToString()           ;
            catalog            =                               ds.Tables["configuration"].Rows[0]["catalog"].ToString()            ;
            
            try
            {
                // A file without a library element has no such column, so indexing throws. The
                // catch then adds the column so that SaveInfo can write it, and uses TCP/IP.
                networklibrary = ds.Tables["configuration"].Rows[0]["library"].ToString();
            }
            catch (Exception)
            {
                ds.Tables["configuration"].Columns.Add("library", Type.GetType("System.String"));
                networklibrary = "TCP/IP";
            }

            try
            {
                // Inferred columns hold text, so Convert.ToBoolean parses the written true or
                // false. A missing column is added and defaults to false, as in the library case.
                disablePooling = Convert.ToBoolean(ds.Tables["configuration"].Rows[0]["disable_pooling"]);
            }
            catch (Exception)
            {
                ds.Tables["configuration"].Columns.Add("disable_pooling", Type.GetType("System.Boolean"));
                disablePooling = false;
            }

            // Unlike disable_pooling, a missing is_terminal column is not recovered here and
            // throws.
            isTerminalServ = Convert.ToBoolean(ds.Tables["configuration"].Rows[0]["is_terminal"]);
            isDirty = false;
        }

        public void SaveInfo()
        {
            SaveInfo(false);
        }

        /// <summary>
        /// Copies all seven fields into row 0, accepts the changes and serializes the DataSet. It
        /// encrypts the result unless DoNotEncrypt is true and overwrites the file.
        /// </summary>
        public void SaveInfo(bool DoNotEncrypt)
        {
            if (ds != null)
            {
                ds.Tables["configuration"].Rows[0]["server"]            = servername            ;       
                ds.Tables["configuration"].Rows[0]["username"]          = username              ;       
                ds.Tables["configuration"].Rows[0]["password"]          = password              ;       
                ds.Tables["configuration"].Rows[0]["catalog"]           = catalog               ;
                ds.Tables["configuration"].Rows[0]["is_terminal"]       = isTerminalServ        ;
                ds.Tables["configuration"].Rows[0]["disable_pooling"]   = disablePooling        ;
                ds.Tables["configuration"].Rows[0]["library"]           = networklibrary        ;

                ds.AcceptChanges();
                
                String output = ds.GetXml();

                if (!DoNotEncrypt)
                {
                    // por el xml
                    output = LanraRel.Security.GarnoDorEncryption.DoActualWork(true, output, "ENCRYPTION_KEY_PLACEHOLDER");
                }



                // isDirty is cleared only after the write completes, so an exception from the
                // writer leaves it set.
                StreamWriter sw = new StreamWriter(this.ApplicationStartupPath + "\\GarnoDor.ini", false);
                sw.Write(output);
                sw.Close();
                isDirty = false;
            }
        }

        #region properties

        public string ServerName
        {
            set
            {
                servername = value;
                isDirty = true;
            }
            get
            {
                return servername;
            }
        }

        public string UserName
        {
            set
            {
                username = value;
                isDirty = true;
            }
            get
            {
                return username;
            }
        }

        public string Password
        {
            set
            {
                password = value;
                isDirty = true;
            }
            get
            {
                return password;
            }
        }

        public string SQLCatalog
        {
            set
            {
                catalog = value;
                isDirty = true;
            }
            get
            {
                return catalog;
            }
        }
        public bool IsTerminalServices
        {
            set
            {
                isTerminalServ = value;
                isDirty = true;
            }
            get
            {
                return isTerminalServ;
            }
        }

        public bool DisableNetworkPooling
        {
            set
            {
                disablePooling = value;
                isDirty = true;
            }
            get
            {
                return disablePooling;
            }
        }

        public string NetworkLibrary
        {
            set
            {
                networklibrary = value;
                isDirty = true;
            }
            get
            {
                return networklibrary;
            }
        }

        /// <summary>
        /// DbConnectionStringBuilder quotes the four values where needed, and then the network
        /// library pair and an optional Pooling=False are appended by plain concatenation. For
        /// example, library TCP/IP with pooling off ends the string with ;Network Library=dbmssocn.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder["Data Source"] = servername;
                builder["Initial Catalog"] = SQLCatalog;
                builder["User ID"] = username;
                builder["Password"] = password;
                if (disablePooling)
                {
                    return builder.ConnectionString + ";" + GetNetworkLibraryName() + ";Pooling=False";
                }
                else
                {
                    return builder.ConnectionString + ";" + GetNetworkLibraryName();
                }
            }
        }

        /// <summary>
        /// Compares the lower-cased label. For example, Named Pipes gives Network Library=dbnmpntw
        /// and Multi-Protocol gives dbmsrpcn, while anything else, TCP/IP included, gives dbmssocn.
        /// </summary>
        private String GetNetworkLibraryName()
        {
            String library = "Network Library=";

            if (networklibrary.ToLower() == "multi-protocol")
            {
                library += "dbmsrpcn";
            }
            else if (networklibrary.ToLower() == "named pipes")
            {
                library += "dbnmpntw";
            }
            else
            {
                library += "dbmssocn";
            }

            return library;
        }

        /// <summary>
        /// Loads the file with the given flag and returns its connection string, and a missing file
        /// is first created with defaults.
        /// </summary>
        public static string GetConnectionString(bool IsNotEncrypted, string ApplicationStartupPath)
        {
            ConfigFile cs = new ConfigFile(ApplicationStartupPath);
            cs.LoadInfo(IsNotEncrypted);
            return cs.ConnectionString;
        }

        /// <summary>
        /// Works like GetConnectionString, but the catalog is replaced by GarnoDor_FAA in memory
        /// only, and nothing is saved back to the file.
        /// </summary>
        public static string GetConnectionString_FAADB(bool IsNotEncrypted, string ApplicationStartupPath)
        {
            ConfigFile cs = new ConfigFile(ApplicationStartupPath);
            cs.LoadInfo(IsNotEncrypted);
            cs.SQLCatalog = "GarnoDor_FAA";
            return cs.ConnectionString;
        }
        #endregion
    }
}
