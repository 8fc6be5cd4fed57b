// Stand-in for DDCssLib (the style sheet rules of an ActiveReports report) and the report's StyleSheet:
// a CSS-like "name: value; ..." text read into fonts, colours and alignment when a control is printed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace DDCssLib
{
	/// <summary>One named rule of a report's style sheet ("Normal", "Heading1" ...), optionally based on another.</summary>
	public partial class StyleSheetRule
	{
		public string Name;
		public string BasedOn;
		public string Text;

		public StyleSheetRule(string text, string name) : this(text, name, null) { }

		public StyleSheetRule(string text, string name, string basedOn)
		{
			Text = text;
			Name = name;
			BasedOn = basedOn;
		}
	}
}

namespace DataDynamics.ActiveReports
{
	/// <summary>The report's style sheet: the rules its controls' styles fall back on.</summary>
	public partial class StyleSheet : System.Collections.ObjectModel.Collection<DDCssLib.StyleSheetRule>
	{
		internal DDCssLib.StyleSheetRule Find(string name)
		{
			foreach (DDCssLib.StyleSheetRule r in this)
				if (string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase)) return r;
			return null;
		}
	}

	/// <summary>A control's style text read as name/value pairs.</summary>
	internal sealed partial class StyleValues
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		internal StyleValues() { }

		internal StyleValues(string text) { Merge(text); }

		internal void Merge(string text)
		{
			if (string.IsNullOrEmpty(text)) return;
			foreach (string part in text.Split(';'))
			{
				int i = part.IndexOf(':');
				if (i < 0) continue;
				string name = part.Substring(0, i).Trim();
				string value = part.Substring(i + 1).Trim();
				// "style: text-align: right" names the style twice; the inner pair is the one that counts
				if (string.Equals(name, "style", StringComparison.OrdinalIgnoreCase) && value.IndexOf(':') > 0) { Merge(value); continue; }
				if (name.Length == 0 || value == "inherit") continue;
				values[name] = value;
			}
		}

		internal string this[string name]
		{
			get { string v; return values.TryGetValue(name, out v) ? v : null; }
			set { if (value == null) values.Remove(name); else values[name] = value; }
		}

		internal StyleValues Copy()
		{
			StyleValues c = new StyleValues();
			foreach (KeyValuePair<string, string> kv in values) c.values[kv.Key] = kv.Value;
			return c;
		}

		public override string ToString()
		{
			List<string> parts = new List<string>();
			foreach (KeyValuePair<string, string> kv in values) parts.Add(kv.Key + ": " + kv.Value);
			return string.Join("; ", parts.ToArray());
		}

		/// <summary>The font the style names, over the base style (the sheet's "Normal" rule) or Arial 10pt.</summary>
		internal Font GetFont(StyleValues baseStyle)
		{
			// The family text is taken whole, so a CSS list such as "Arial, Verdana" is not split
			// into choices tried in turn as CSS does.
			string family = this["font-family"] ?? (baseStyle == null ? null : baseStyle["font-family"]) ?? "Arial";
			string size = this["font-size"] ?? (baseStyle == null ? null : baseStyle["font-size"]) ?? "10pt";
			string weight = this["font-weight"] ?? (baseStyle == null ? null : baseStyle["font-weight"]) ?? "normal";
			string fstyle = this["font-style"] ?? (baseStyle == null ? null : baseStyle["font-style"]) ?? "normal";
			string deco = this["text-decoration"] ?? "none";
			FontStyle fs = FontStyle.Regular;
			if (weight == "bold" || weight == "bolder" || (char.IsDigit(weight[0]) && int.Parse(weight, CultureInfo.InvariantCulture) >= 600)) fs |= FontStyle.Bold;
			if (fstyle == "italic" || fstyle == "oblique") fs |= FontStyle.Italic;
			if (deco.Contains("underline")) fs |= FontStyle.Underline;
			if (deco.Contains("line-through")) fs |= FontStyle.Strikeout;
			float pt = ParseSize(size);
			string key = family + "|" + pt.ToString(CultureInfo.InvariantCulture) + "|" + (int)fs;
			lock (fonts)
			{
				Font f;
				if (fonts.TryGetValue(key, out f)) return f;
				try { f = new Font(family.Trim('\'', '"'), pt, fs, GraphicsUnit.Point); }
				catch (ArgumentException) { f = new Font(FontFamily.GenericSansSerif, pt, fs, GraphicsUnit.Point); }
				fonts[key] = f;
				return f;
			}
		}

		static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

		internal void SetFont(Font f)
		{
			if (f == null) return;
			this["font-family"] = f.Name;
			this["font-size"] = f.SizeInPoints.ToString(CultureInfo.InvariantCulture) + "pt";
			this["font-weight"] = f.Bold ? "bold" : "normal";
			this["font-style"] = f.Italic ? "italic" : "normal";
			this["text-decoration"] = f.Underline ? "underline" : (f.Strikeout ? "line-through" : "none");
		}

		static float ParseSize(string s)
		{
			s = s.Trim().ToLowerInvariant();
			float factor = 1f;
			if (s.EndsWith("pt")) s = s.Substring(0, s.Length - 2);
			else if (s.EndsWith("px")) { s = s.Substring(0, s.Length - 2); factor = 0.75f; }
			else if (s.EndsWith("in")) { s = s.Substring(0, s.Length - 2); factor = 72f; }
			float v;
			if (!float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) || v <= 0) v = 10f;
			return v * factor;
		}

		internal static Color ParseColor(string s, Color fallback)
		{
			if (string.IsNullOrEmpty(s)) return fallback;
			try
			{
				s = s.Trim();
				if (s.StartsWith("#")) return ColorTranslator.FromHtml(s);
				// Only "#" hex and known colour names are read; a CSS form such as "rgb(255,0,0)"
				// gives the fallback colour.
				Color c = Color.FromName(s);
				return c.IsKnownColor ? c : fallback;
			}
			catch (Exception) { return fallback; }
		}

		internal static string ColorText(Color c)
		{
			return c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c);
		}
	}
}
