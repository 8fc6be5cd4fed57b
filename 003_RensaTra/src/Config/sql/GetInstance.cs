using System;
using System.Collections;
using System.Data;
using System.Data.Sql;

namespace RensaTra.Config.sql
{
	/// <summary>A SQL Server found on the network: its server name and instance name ("" for the default instance).</summary>
	public class SqlServerList
	{
		public string ServerName = "";
		public string InstanceName = "";
	}

	/// <summary>Lists the SQL Servers that answer on the network (for the Database Connection screen).</summary>
	public class GetInstance
	{
		/// <summary>One SqlServerList a server found.</summary>
		public static ArrayList GetInstanceName()
		{
			ArrayList list = new ArrayList();
			DataTable dt = SqlDataSourceEnumerator.Instance.GetDataSources();
			foreach (DataRow r in dt.Rows)
			{
				SqlServerList s = new SqlServerList();
				s.ServerName = r["ServerName"].ToString();
				s.InstanceName = r["InstanceName"].ToString();
				list.Add(s);
			}
			return list;
		}
	}
}
