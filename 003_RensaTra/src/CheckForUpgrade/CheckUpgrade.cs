using System;
using System.IO;
using System.Net;

namespace RensaTra.CheckForUpgrade
{
	/// <summary>
	/// Asks the vendor's upgrade location which release is newest. The location answers plain
	/// text, a "key=value" line each: version, build, release_date, download (where to get it),
	/// prerelease and webpage (true when the download is a web page to open, not a file).
	/// </summary>
	public class CheckUpgrade
	{
		public static UpgradeInfo GetUpgradeInfo(string Url, int CurrentBuild)
		{
			UpgradeInfo u = new UpgradeInfo();
			u.ErrorInfo = "";
			u.VersionNumber = "";
			u.ReleaseDate = "";
			u.DownloadPath = "";
			string text;
			try
			{
				using (WebClient w = new WebClient())
				{
					text = w.DownloadString(Url);
				}
			}
			catch (Exception ex)
			{
				u.WasError = true;
				u.ErrorInfo = ex.Message;
				return u;
			}

			int build = 0;
			foreach (string line in text.Replace("\r", "").Split('\n'))
			{
				int eq = line.IndexOf('=');
				if (eq < 1) continue;
				string key = line.Substring(0, eq).Trim().ToLower();
				string val = line.Substring(eq + 1).Trim();
				switch (key)
				{
					case "version": u.VersionNumber = val; break;
					case "build": int.TryParse(val, out build); break;
					case "release_date": u.ReleaseDate = val; break;
					case "download": u.DownloadPath = val; break;
					case "prerelease": u.IsPrerelease = val.ToLower() == "true"; break;
					case "webpage": u.GoToWebPage = val.ToLower() == "true"; break;
				}
			}
			if (build == 0)
			{
				u.WasError = true;
				u.WasPreDefinedError = true;
				u.ErrorInfo = "The upgrade location did not name a build.";
				return u;
			}
			u.IsUpgradeAvailable = build > CurrentBuild;
			return u;
		}
	}
}
