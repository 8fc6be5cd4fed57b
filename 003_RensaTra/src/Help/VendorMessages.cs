using System;
using System.Collections.Generic;
using System.Net;

namespace RensaTra.Help
{
	/// <summary>
	/// The messages the vendor publishes to its customers, read from the vendor's message
	/// location: plain text, one message a line, "id&lt;TAB&gt;text" (a "\n" in the text is a new line).
	/// </summary>
	public class VendorMessages
	{
		public static List<KeyValuePair<int, string>> GetMessages(string Url)
		{
			List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
			string text;
			using (WebClient w = new WebClient())
			{
				text = w.DownloadString(Url);
			}
			foreach (string line in text.Replace("\r", "").Split('\n'))
			{
				int tab = line.IndexOf('\t');
				int id;
				if (tab < 1 || !int.TryParse(line.Substring(0, tab), out id)) continue;
				list.Add(new KeyValuePair<int, string>(id, line.Substring(tab + 1).Replace("\\n", "\r\n")));
			}
			return list;
		}
	}
}
