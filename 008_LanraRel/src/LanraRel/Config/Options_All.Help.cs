using System.Data.SqlClient;
using CalvaTia.Data;

namespace LanraRel.Config
{
	public partial class Options_All
	{
		/// <summary>The web site the program's vendor links (release notes, documents, upgrades, vendor messages) point at.</summary>
		public const string VENDOR_SITE = "http://www.software-vendor.example/";

		/// <summary>The folder (column pics_location) where EBis keeps the files and pictures it attaches; empty when none is set.</summary>
		public static string Get_PicsLocation(string ConnectionString)
		{
			return Get_Setting(ConnectionString, "pics_location");
		}

		/// <summary>A text column of the one row of Options_All; empty when it or the row is not there.</summary>
		public static string Get_Setting(string ConnectionString, string Column)
		{
			return AccessSP.Manual_Query_String(ConnectionString, "SELECT TOP 1 isnull(" + Column + ",'') FROM Options_All", null);
		}

		/// <summary>
		/// A vendor location: Url as the code names it, or on the web site of the setting
		/// vendor_site_url (e.g. http://127.0.0.1:8087/) when that is set.
		/// </summary>
		public static string VendorLocation(string ConnectionString, string Url)
		{
			string site = "";
			try { site = Get_Setting(ConnectionString, "vendor_site_url"); } catch (System.Exception) { }
			if (site == "" || !Url.StartsWith(VENDOR_SITE)) return Url;
			return site.TrimEnd('/') + "/" + Url.Substring(VENDOR_SITE.Length);
		}

		/// <summary>A vendor server setting (vendor_ftp_server, vendor_smtp_port ...) or, when it is not set, the code's own value.</summary>
		public static string VendorServer(string ConnectionString, string Column, string Default)
		{
			string v = "";
			try { v = Get_Setting(ConnectionString, Column); } catch (System.Exception) { }
			return v == "" ? Default : v;
		}
	}
}
