using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace LanraRel.Config
{
	/// <summary>
	/// Creates the physical EBis.ini file for configuring database connectivity and other bits.
	/// </summary>
	public class CreateConfigFile
	{

		/// <summary>
		/// Creates an default instance of the configuration file for EBis. This function must be passed true or false so that ourgovernment application may default to true (do not encrypt)
		/// </summary>
		/// <param name="DoNotEncrypt">Whether or not you want to encrypt the EBis.ini file.  PA or GA Government version should always pass true</param>
		public CreateConfigFile(bool DoNotEncrypt, string FileName = "EBis.ini")
		{			
			DataTable dtable;
			DataSet ds;
			
			dtable = new DataTable("Configuration");
			dtable.Columns.Add("server",Type.GetType("System.String"));
			dtable.Columns.Add("username",Type.GetType("System.String"));
			dtable.Columns.Add("password",Type.GetType("System.String"));
			dtable.Columns.Add("catalog",Type.GetType("System.String"));
			dtable.Columns.Add("library",Type.GetType("System.String"));
			dtable.Columns.Add("is_terminal",Type.GetType("System.Boolean"));
			DataRow dr;
			dr = dtable.NewRow();
			dr["server"] = "";
			dr["username"] = "sa";
			dr["password"] = "";
			dr["catalog"] = "RensaTra";
			dr["is_terminal"] = false;
			dtable.Rows.Add(dr);
			ds=new DataSet();
			ds.DataSetName = "EBis_Config";
			ds.Tables.Add(dtable);
			string sWriteXml = ds.GetXml();
			if(!DoNotEncrypt)
			{
				sWriteXml = LanraRel.Security.EBisEncryption.DoActualWork(true,sWriteXml,"CONFIG_ENCRYPTION_KEY_PLACEHOLDER",System.Text.Encoding.UTF8);
			}
			StreamWriter sw;
			sw = new StreamWriter(FileName,false);
			sw.Write(sWriteXml);
			sw.Close();
		}
	}

	/// <summary>
	/// Configuration file to contain information about database connectivity on demand and possibly other development bits
	/// </summary>
	public partial class ConfigFile
	{
		/// <summary>
		/// The internal XML dataset that we'll use to read, write, and contain the information in question
		/// </summary>
		private DataSet ds;
		/// <summary>
		/// The physical SQL server servername you will be connecting to
		/// </summary>
		private string servername="";
		/// <summary>
		/// The user name you wish to connect under
		/// </summary>
		private string username="";
		/// <summary>
		/// The password you wish to connect under
		/// </summary>
		private string password="";
		/// <summary>
		/// The physical SQL catalog you wish to connect to.
		/// </summary>
		private string catalog="";
		/// <summary>
		/// the network library to use, if not the default (TCP/IP)
		/// </summary>
		private string networklibrary = "";
		/// <summary>
		/// Whether the application runs under terminal services
		/// </summary>
		private bool isTerminalServ=false;

		/// <summary>
		/// Create an instance of the reader for the configuration file
		/// </summary>
		public ConfigFile()
		{
		}

		/// <summary>
		/// Obtains the dataset of the configuration file so that we may have a usable instance of the depository for these bits
		/// This uses the ApplicationException to identify errors with deserializing, decrypting, and even XML.  ALMOST all exceptions
		/// here are ApplicationExceptions, so a simple casting to ApplicationException should handle ALL errors in this function, and
		/// allow the underlying program to catch ApplicationPackage errors specific to EBis.
		/// </summary>
		private DataSet GetDataset(bool IsNotEncrypted)
		{
		
			string FileContents;
			StreamReader sr = new StreamReader(FileName);
			FileContents = sr.ReadToEnd();
			sr.Close();
			if(!IsNotEncrypted)
			{
				try
				{
					FileContents = LanraRel.Security.EBisEncryption.DoActualWork(false,FileContents,"CONFIG_ENCRYPTION_KEY_PLACEHOLDER",System.Text.Encoding.UTF8);
				}
				catch(Exception bbb)
				{
					throw new ApplicationException(bbb.Message,bbb.InnerException);
				}
			}

		
			XmlDocument xmld = new XmlDocument();
			xmld.XmlResolver = null;
			xmld.LoadXml(FileContents);
			XmlNodeReader xnr = new XmlNodeReader(xmld);
			
			DataSet ds = new DataSet();
			ds.ReadXml(xnr);	
			return ds;


		}
		/// <summary>
		/// Actually loads the XML CONFIGURATION file belonging to EBis.  All this really does is setup the instance of this class
		/// with the necessary data to prepare EBis.  This is simply a convenient way to obtain the information
		/// without actually loading up an external XML file and parsing it manually.
		/// </summary>
		public void LoadInfo()
		{
			LoadInfo(false);
		}

		/// <summary>
		/// Actually loads the XML CONFIGURATION file belonging to EBis.  All this really does is setup the instance of this class
		/// with the necessary data to prepare EBis.  This is simply a convenient way to obtain the information
		/// without actually loading up an external XML file and parsing it manually.
		/// </summary>
		/// <param name="IsNotEncrypted">whether or not our EBis configuration file from the root directory is encrypted.  If applicable, pass FALSE here!  Otherwise, pass the correct value.</param>
		/// <hi>A handy static property has been provided in the EBisLibrary EBisLib.Config.ConfigFile.GetConnectionString(bool) that will instantly provide a connection string based from this file.</hi>
		public void LoadInfo(bool IsNotEncrypted)
		{
			try
			{
				ds=GetDataset(IsNotEncrypted);
			}
			catch(FileNotFoundException)
			{
				new CreateConfigFile(IsNotEncrypted, FileName);
				ds=GetDataset(IsNotEncrypted);	
			}			
			servername= ds.Tables["configuration"].Rows[0]["server"].ToString();
			username = ds.Tables["configuration"].Rows[0]["username"].ToString();
			password = ds.Tables["configuration"].Rows[0]["password"].ToString();
			catalog = ds.Tables["configuration"].Rows[0]["catalog"].ToString();
			try 
			{
				networklibrary = ds.Tables["configuration"].Rows[0]["library"].ToString();
			}
			catch (Exception)
			{
				ds.Tables["configuration"].Columns.Add("library",Type.GetType("System.String"));
				networklibrary = "TCP/IP";
			}
			isTerminalServ = Convert.ToBoolean(ds.Tables["configuration"].Rows[0]["is_terminal"]);
		}


		/// <summary>
		/// Saves the information in memory to the EBis.ini file when called upon.  Secures (encrypts) the file by default.
		/// </summary>
		public void SaveInfo()
		{
			SaveInfo(false);
		}

		/// <summary>
		/// Saves the information in memory to the EBis.ini file when called upon.  Should be used mostly by the "make profile" type options...i.e. from the utilities folder
		/// </summary>
		/// <param name="DoNotEncrypt">Whether or not you want to encrypt the EBis.ini file.  PA or GA Government version should always pass true</param>
		public void SaveInfo(bool DoNotEncrypt)
		{
			ds.Tables["configuration"].Rows[0]["server"]=servername;
			ds.Tables["configuration"].Rows[0]["username"]=username;
			ds.Tables["configuration"].Rows[0]["password"]=password;
			ds.Tables["configuration"].Rows[0]["catalog"]=catalog;
			ds.Tables["configuration"].Rows[0]["is_terminal"]=isTerminalServ;
			ds.Tables["configuration"].Rows[0]["library"]=networklibrary;
			ds.AcceptChanges();
			string sWriteXml = ds.GetXml();
			if(!DoNotEncrypt)
			{
				sWriteXml = LanraRel.Security.EBisEncryption.DoActualWork(true,sWriteXml,"CONFIG_ENCRYPTION_KEY_PLACEHOLDER",System.Text.Encoding.UTF8);
			}
			StreamWriter sw;
			sw = new StreamWriter(FileName,false); // truncate the file
			sw.Write(sWriteXml);
			sw.Close();
		}

	
		/// <summary>
		/// The physical SQL server servername you will be connecting to
		/// </summary>
		public string ServerName
		{
			set{servername=value;}
			get{return servername;}
		}

		/// <summary>
		/// The user name you wish to connect under
		/// </summary>
		public string UserName
		{
			set{username=value;}
			get{return username;}
		}

		/// <summary>
		/// The password you wish to connect under
		/// </summary>
		public string Password
		{
			set{password=value;}
			get{return password;}
		}

		/// <summary>
		/// The physical SQL catalog you wish to connect to.
		/// </summary>
		public string SQLCatalog
		{
			set{catalog=value;}
			get{return catalog;}
		}

		/// <summary>
		/// Whether the application runs under terminal services
		/// </summary>
		public bool IsTerminalServices
		{
			set{isTerminalServ=value;}
			get{return isTerminalServ;}
		}

		/// <summary>
		/// The network library to utilize for the connection
		/// </summary>
		public string NetworkLibrary
		{
			set{networklibrary=value;}
			get{return networklibrary;}
		}

		/// <summary>
		/// a connection string suited for your on-the-fly connectivity to the database.  This is something you could plug into a new SQLConnection by itself!
		/// </summary>
		public string ConnectionString
		{							
			get
			{
				System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder();
				builder["Data Source"]=GetNetworkLibraryName()+servername;
				builder["Initial Catalog"]=SQLCatalog;
				builder["User ID"]=username;
				builder["Password"]=password;
				return builder.ConnectionString+(DisableNetworkPooling ? ";Pooling=False" : "");
			}
		}


		private string GetNetworkLibraryName()
		{
			// The library is named by the protocol prefix of the Data Source ("Network Library"
			// is refused by the SqlClient of Mono); multi-protocol has no prefix.
			string strNetworkLibName;
			strNetworkLibName="";
			
			if(networklibrary.ToLower()=="multi-protocol")
			{
				strNetworkLibName +="";
			}
			else if(networklibrary.ToLower()=="named pipes")
			{
				strNetworkLibName  += "np:";
			}
			else
			{
				strNetworkLibName += "tcp:";
			}
			return strNetworkLibName;


			
		}

		
		/// <summary>
		/// an on-the-fly static way to return the run-time connection string for the application.  Throws exceptions on any problems with configuration file etc.
		/// </summary>
		/// <param name="IsNotEncrypted">whether or not our EBis configuration file from the root directory is encrypted.  If applicable, pass FALSE here!  Otherwise, pass the correct value.</param>
		public static string GetConnectionString(bool IsNotEncrypted)
		{
			ConfigFile cfg = new ConfigFile();
			cfg.LoadInfo(IsNotEncrypted);
			return cfg.ConnectionString;
		}	
	}
}
