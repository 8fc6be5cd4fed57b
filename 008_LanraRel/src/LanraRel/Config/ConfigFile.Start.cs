using System;
using System.Data;

namespace LanraRel.Config
{
	/// <summary>
	/// The configuration file kept beside the program (ApplicationStartupPath\EBis.ini), as the
	/// main program reads it at start and the Database Connection screen edits it.
	/// </summary>
	public partial class ConfigFile
	{
		/// <summary>The program's folder; null for the current folder.</summary>
		private string ApplicationStartupPath = null;

		public ConfigFile(string ApplicationStartupPath)
		{
			this.ApplicationStartupPath = ApplicationStartupPath;
		}

		private string FileName
		{
			get { return ApplicationStartupPath == null ? "EBis.ini" : ApplicationStartupPath + "\\EBis.ini"; }
		}

		private DataRow ConfigRow
		{
			get { return ds == null ? null : ds.Tables["configuration"].Rows[0]; }
		}

		/// <summary>True when a value differs from the one loaded or last saved.</summary>
		public bool HasChanges
		{
			get
			{
				DataRow r = ConfigRow;
				if (r == null) return false;
				return servername != r["server"].ToString() || username != r["username"].ToString()
					|| password != r["password"].ToString() || catalog != r["catalog"].ToString()
					|| networklibrary != r["library"].ToString()
					|| isTerminalServ != (r["is_terminal"] != DBNull.Value && Convert.ToBoolean(r["is_terminal"]))
					|| (r.RowState == DataRowState.Modified);
			}
		}

		/// <summary>Connects without connection pooling (kept in the file as disable_pooling).</summary>
		public bool DisableNetworkPooling
		{
			get
			{
				DataRow r = ConfigRow;
				return r != null && r.Table.Columns.Contains("disable_pooling") && r["disable_pooling"] != DBNull.Value
					&& Convert.ToBoolean(r["disable_pooling"]);
			}
			set
			{
				DataRow r = ConfigRow;
				if (r == null) return;
				if (!r.Table.Columns.Contains("disable_pooling"))
					r.Table.Columns.Add("disable_pooling", typeof(bool));
				r["disable_pooling"] = value;
			}
		}

		public void DisposeEverything()
		{
			if (ds != null)
			{
				ds.Dispose();
				ds = null;
			}
		}

		public static string GetConnectionString(bool IsNotEncrypted, string ApplicationStartupPath)
		{
			ConfigFile cfg = new ConfigFile(ApplicationStartupPath);
			cfg.LoadInfo(IsNotEncrypted);
			return cfg.ConnectionString;
		}
	}
}
