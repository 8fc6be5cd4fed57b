// Stand-in helpers of the ActiveReports RichTextBox and Barcode controls: HTML/RTF read as plain text,
// and Code 39 / Code 128 bar patterns.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace DataDynamics.ActiveReports
{
	internal static partial class RichText
	{
		/// <summary>The text of HTML: line breaks kept, tags dropped, entities decoded.</summary>
		internal static string FromHtml(string html)
		{
			if (string.IsNullOrEmpty(html)) return "";
			string s = Regex.Replace(html, @"[\r\n]+", " ");
			s = Regex.Replace(s, @"<\s*br\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"<\s*/\s*(p|div|li|tr|h\d)\s*>", "\n", RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"<(style|script)[^>]*>.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			s = Regex.Replace(s, @"<[^>]*>", "");
			s = System.Net.WebUtility.HtmlDecode(s);
			return s.TrimEnd('\n').Replace("\n", "\r\n");
		}

		/// <summary>The text of RTF: groups of fonts, colours and pictures skipped, \par as line breaks.</summary>
		internal static string FromRtf(string rtf)
		{
			if (string.IsNullOrEmpty(rtf)) return "";
			if (!rtf.TrimStart().StartsWith("{\\rtf")) return rtf;
			StringBuilder sb = new StringBuilder();
			Stack<bool> skip = new Stack<bool>();
			bool skipping = false;
			int i = 0;
			while (i < rtf.Length)
			{
				char c = rtf[i];
				if (c == '{') { skip.Push(skipping); i++; continue; }
				if (c == '}') { skipping = skip.Count > 0 && skip.Pop(); i++; continue; }
				if (c == '\\')
				{
					i++;
					if (i >= rtf.Length) break;
					char n = rtf[i];
					if (n == '\\' || n == '{' || n == '}') { if (!skipping) sb.Append(n); i++; continue; }
					if (n == '\'')
					{
						// Every \'hh byte is read as code page 1252 whatever the document's
						// \ansicpg names, so RTF written in another ANSI code page gives wrong
						// characters here, unlike a reader that follows \ansicpg.
						if (!skipping && i + 2 < rtf.Length) sb.Append(Encoding.GetEncoding(1252).GetString(new[] { Convert.ToByte(rtf.Substring(i + 1, 2), 16) }));
						i += 3; continue;
					}
					if (n == '*') { skipping = true; i++; continue; }
					int start = i;
					while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
					string word = rtf.Substring(start, i - start);
					int numStart = i;
					if (i < rtf.Length && rtf[i] == '-') i++;
					while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
					string num = rtf.Substring(numStart, i - numStart);
					if (i < rtf.Length && rtf[i] == ' ') i++;
					switch (word)
					{
						case "fonttbl": case "colortbl": case "stylesheet": case "info": case "pict": case "header": case "footer": skipping = true; break;
						case "par": case "line": if (!skipping) sb.Append("\r\n"); break;
						case "tab": if (!skipping) sb.Append('\t'); break;
						case "u": if (!skipping && num.Length > 0) sb.Append((char)(short)int.Parse(num)); if (i < rtf.Length && rtf[i] == '?') i++; break;
					}
					continue;
				}
				if (c != '\r' && c != '\n' && !skipping) sb.Append(c);
				i++;
			}
			return sb.ToString().TrimEnd('\r', '\n');
		}
	}

	internal static partial class BarcodeEncoder
	{
		const string Code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";
		// bars and spaces of each Code 39 character, wide (1) or narrow (0)
		static readonly string[] Code39 = {
			"000110100","100100001","001100001","101100000","000110001","100110000","001110000","000100101","100100100","001100100",
			"100001001","001001001","101001000","000011001","100011000","001011000","000001101","100001100","001001100","000011100",
			"100000011","001000011","101000010","000010011","100010010","001010010","000000111","100000110","001000110","000010110",
			"110000001","011000001","111000000","010010001","110010000","011010000","010000101","110000100","011000100","010101000","010100010",
			"010001010","000101010","010010100" };

		// widths of bar, space, bar, space, bar, space of each Code 128 symbol; 106 is the stop (with its last bar)
		static readonly string[] Code128 = {
			"212222","222122","222221","121223","121322","131222","122213","122312","132212","221213","221312","231212","112232","122132","122231","113222",
			"123122","123221","223211","221132","221231","213212","223112","312131","311222","321122","321221","312212","322112","322211","212123","212321",
			"232121","111323","131123","131321","112313","132113","132311","211313","231113","231311","112133","112331","132131","113123","113321","133121",
			"313121","211331","231131","213113","213311","213131","311123","311321","331121","312113","312311","332111","314111","221411","431111","111224",
			"111422","121124","121421","141122","141221","112214","112412","122114","122411","142112","142211","241211","221114","413111","241112","134111",
			"111242","121142","121241","114212","124112","124211","411212","421112","421211","212141","214121","412121","111143","111341","131141","114113",
			"114311","411113","411311","113141","114131","311141","411131","211412","211214","211232","2331112" };

		/// <summary>The modules of the code, true for a bar; empty when the text can't be coded.</summary>
		internal static bool[] Encode(string text, BarCodeStyle style, bool checksum)
		{
			List<bool> m = new List<bool>();
			// Any style other than None and Code39 falls through to the Code 128 branch below, so
			// a style the library draws in its own symbology prints Code 128 set B bars here.
			if (text.Length == 0 || style == BarCodeStyle.None) return m.ToArray();
			if (style == BarCodeStyle.Code39)
			{
				string t = text.ToUpperInvariant();
				int sum = 0;
				foreach (char c in t) { int k = Code39Chars.IndexOf(c); if (k < 0 || c == '*') return new bool[0]; sum += k; }
				if (checksum) t += Code39Chars[sum % 43];
				foreach (char c in "*" + t + "*")
				{
					string p = Code39[Code39Chars.IndexOf(c)];
					for (int i = 0; i < 9; i++)
						for (int w = 0; w < (p[i] == '1' ? 3 : 1); w++) m.Add(i % 2 == 0);
					m.Add(false);
				}
				return m.ToArray();
			}
			// Code 128, set B (set A/C texts are printed with set B too)
			List<int> codes = new List<int> { 104 };
			// A character below 32 or above 127 makes the whole text give no modules here, though
			// Code 128 codes control characters through set A.
			foreach (char c in text) { if (c < 32 || c > 127) return new bool[0]; codes.Add(c - 32); }
			int check = codes[0];
			for (int i = 1; i < codes.Count; i++) check += codes[i] * i;
			codes.Add(check % 103);
			codes.Add(106);
			foreach (int code in codes)
			{
				string p = Code128[code];
				for (int i = 0; i < p.Length; i++)
					for (int w = 0; w < p[i] - '0'; w++) m.Add(i % 2 == 0);
			}
			return m.ToArray();
		}
	}
}
