using System;
using System.Collections;
using System.IO;

namespace CalvaTia.FileIO
{
	/// <summary>
	/// Lists the files of a folder (full paths), by one or more search patterns.
	/// </summary>
	public class FilesInDirectory
	{
		public FilesInDirectory()
		{
		}

		public ArrayList GetAllFiles(string Path)
		{
			return GetAllFiles(Path, "*.*");
		}

		public ArrayList GetAllFiles(string Path, string Pattern)
		{
			ArrayList files = new ArrayList();
			if (Directory.Exists(Path))
				files.AddRange(Directory.GetFiles(Path, Pattern));
			return files;
		}

		public ArrayList GetAllFiles(string Path, ArrayList Patterns)
		{
			return GetAllFiles(Path, Patterns, false);
		}

		//Exclude: the files that match none of the patterns
		public ArrayList GetAllFiles(string Path, ArrayList Patterns, bool Exclude)
		{
			ArrayList matched = new ArrayList();
			for (int i = 0; i < Patterns.Count; i++)
			{
				foreach (string f in GetAllFiles(Path, Patterns[i].ToString()))
				{
					if (!matched.Contains(f))
						matched.Add(f);
				}
			}

			if (!Exclude)
				return matched;

			ArrayList files = GetAllFiles(Path);
			for (int i = files.Count - 1; i >= 0; i--)
			{
				if (matched.Contains(files[i]))
					files.RemoveAt(i);
			}
			return files;
		}
	}
}
