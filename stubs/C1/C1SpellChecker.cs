// Stands in for ComponentOne C1SpellChecker (C1.Win.C1SpellChecker): checks the words of the text boxes it
// is set on against a Hunspell dictionary (WeCantSpell.Hunspell, with the system's en_US dictionary) plus a
// user word list file, and offers suggestions on a right click. Only the members the project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeCantSpell.Hunspell;

namespace C1.Win.C1SpellChecker
{
	/// <summary>The user's own words: a text file, one word a line.</summary>
	public partial class UserDictionary
	{
		private string fileName = "";
		internal readonly HashSet<string> words = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public string FileName
		{
			get { return fileName; }
			set
			{
				fileName = value ?? "";
				words.Clear();
				try
				{
					if (fileName != "" && File.Exists(fileName))
						foreach (string line in File.ReadAllLines(fileName)) if (line.Trim() != "") words.Add(line.Trim());
				}
				catch (Exception) { }
			}
		}

		public bool AddWord(string word)
		{
			if (!words.Add(word)) return false;
			try { if (fileName != "") File.AppendAllText(fileName, word + Environment.NewLine); } catch (Exception) { }
			return true;
		}
	}

	public partial class C1SpellChecker : Component
	{
		/// <summary>Folders searched for en_US.dic/.aff.</summary>
		private static readonly string[] dictionaryFolders = { AppDomain.CurrentDomain.BaseDirectory, "/usr/share/hunspell", "/usr/share/myspell/dicts" };
		private static WordList mainDictionary;
		private static bool mainLoaded;
		private static readonly Regex wordPattern = new Regex(@"[A-Za-z][A-Za-z']*");

		private readonly UserDictionary userDictionary = new UserDictionary();
		private readonly HashSet<TextBoxBase> checkedControls = new HashSet<TextBoxBase>();
		/// <summary>Where each box was last right-clicked (a character index).</summary>
		private readonly Dictionary<TextBoxBase, int> rightClicked = new Dictionary<TextBoxBase, int>();

		public C1SpellChecker() { }
		public C1SpellChecker(IContainer container) : this() { if (container != null) container.Add(this); }

		public UserDictionary UserDictionary { get { return userDictionary; } }

		/// <summary>
		/// Turns checking on or off for a text box: its right-click menu (Mono shows its own edit menu there, over any
		/// other) then offers the suggestions for a misspelt word under the pointer above the edit commands.
		/// </summary>
		public void SetSpellChecking(Control control, bool value)
		{
			TextBoxBase tb = control as TextBoxBase;
			if (tb == null) return;
			if (value && checkedControls.Add(tb))
			{
				tb.MouseDown += TextBox_MouseDown;
				tb.ContextMenu = new ContextMenu();
				tb.ContextMenu.Popup += delegate { FillMenu(tb); };
			}
			else if (!value && checkedControls.Remove(tb))
			{
				tb.MouseDown -= TextBox_MouseDown;
				tb.ContextMenu = null;
			}
		}

		private static WordList Main
		{
			get
			{
				if (!mainLoaded)
				{
					mainLoaded = true;
					foreach (string dir in dictionaryFolders)
					{
						string dic = Path.Combine(dir, "en_US.dic");
						if (!File.Exists(dic)) continue;
						try { mainDictionary = WordList.CreateFromFiles(dic); break; } catch (Exception) { }
					}
				}
				return mainDictionary;
			}
		}

		/// <summary>True when the word is in the main or the user dictionary (or no main dictionary is installed).</summary>
		private bool CheckWord(string word)
		{
			if (userDictionary.words.Contains(word)) return true;
			WordList main = Main;
			return main == null || main.Check(word);
		}

		/// <summary>The user dictionary's near words first, then the main dictionary's, none twice.</summary>
		private IEnumerable<string> GetSuggestions(string word)
		{
			WordList main = Main;
			List<string> suggestions = new List<string>(WordList.CreateFromWords(userDictionary.words).Suggest(word));
			if (main != null) foreach (string s in main.Suggest(word)) if (!suggestions.Contains(s)) suggestions.Add(s);
			return suggestions;
		}

		private void TextBox_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) rightClicked[(TextBoxBase)sender] = ((TextBoxBase)sender).GetCharIndexFromPosition(e.Location);
		}

		/// <summary>The menu of a right click: the misspelt word's suggestions and Add to dictionary, then the edit commands.</summary>
		private void FillMenu(TextBoxBase tb)
		{
			Menu.MenuItemCollection items = tb.ContextMenu.MenuItems;
			items.Clear();
			int pos;
			if (!rightClicked.TryGetValue(tb, out pos)) pos = -1;
			foreach (Match m in wordPattern.Matches(tb.Text))
			{
				if (pos < m.Index || pos > m.Index + m.Length || CheckWord(m.Value.Trim('\''))) continue;
				Match word = m;
				foreach (string s in GetSuggestions(word.Value))
				{
					string suggestion = s;
					items.Add(suggestion, delegate
					{
						if (tb.ReadOnly) return;
						tb.Select(word.Index, word.Length);
						tb.SelectedText = suggestion;
					});
				}
				items.Add("Add to dictionary", delegate { userDictionary.AddWord(word.Value); });
				items.Add("-");
				break;
			}
			items.Add("Undo", delegate { tb.Undo(); }).Enabled = tb.CanUndo && !tb.ReadOnly;
			items.Add("-");
			items.Add("Cut", delegate { tb.Cut(); }).Enabled = tb.SelectionLength > 0 && !tb.ReadOnly;
			items.Add("Copy", delegate { tb.Copy(); }).Enabled = tb.SelectionLength > 0;
			items.Add("Paste", delegate { tb.Paste(); }).Enabled = !tb.ReadOnly;
			items.Add("Delete", delegate { tb.SelectedText = ""; }).Enabled = tb.SelectionLength > 0 && !tb.ReadOnly;
			items.Add("-");
			items.Add("Select All", delegate { tb.SelectAll(); });
		}
	}
}
