/*
 * The files and pictures kept for a record (an aircraft, a customer, a user...): CalvaTia's
 * BaseRecord_Files (the table row of each file: caption, file name, the record's id), with the ids
 * the screens hold (long), the check whether a record has any, and the folder of a record's files
 * made with this system's paths under the files location (the "mapped drive" of the settings).
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using CalvaTia.Records;

namespace EBisLib.Records.Files
{
	public partial class BaseRecord_Files : CalvaTia.Records.BaseRecord_Files
	{
		private string files_Root;
		private string files_Unique;
		private Enum_Files_Types files_Type;
		private static readonly string[] PictureExtensions = { ".bmp", ".jpg", ".jpeg", ".gif", ".tif", ".tiff", ".png" };

		public BaseRecord_Files(string ConnectionString, string Mapped_Drive_Location, string UniqueString, Enum_Files_Types e,
			string TableName, string CaptionFieldName, string LinkedFieldName, string FileNameField, string NotPicFieldName)
			: base(ConnectionString, Mapped_Drive_Location, UniqueString, e, TableName, CaptionFieldName, LinkedFieldName, FileNameField, NotPicFieldName)
		{
			string loc = (Mapped_Drive_Location ?? "").Trim();
			// A drive letter alone ("P" or "P:") stands for the root of that drive.
			files_Root = loc.Length == 1 || (loc.Length <= 3 && loc.IndexOf(':') == 1) ? loc.Substring(0, 1) + ":" + Path.DirectorySeparatorChar : loc;
			files_Unique = UniqueString;
			files_Type = e;
		}

		/// <summary>The folder of the record's files ("" when no files location is set).</summary>
		public string Get_Directory(long relatedID)
		{
			if (files_Root == "")
				return "";
			return Path.Combine(Path.Combine(files_Root, SUB_FOLDER), files_Unique + relatedID.ToString()) + Path.DirectorySeparatorChar;
		}

		/// <summary>The same folder for the base class's own file operations (rename, move, delete).</summary>
		public override string Get_Directory(int relatedID)
		{
			return Get_Directory((long)relatedID);
		}

		public static bool IsPicture(string FileName)
		{
			return Array.IndexOf(PictureExtensions, Path.GetExtension(FileName ?? "").ToLower()) >= 0;
		}

		public void Set_ForNavigation_CurrentID(long ID)
		{
			base.Set_ForNavigation_CurrentID((int)ID);
		}

		/// <summary>The record's pictures (or other files): FileName, Caption.</summary>
		public DataTable List_Info(long relatedID)
		{
			DataTable dt = new DataTable(files_Type == Enum_Files_Types.Files ? "FileInfo" : "PictureInfo");
			dt.Columns.Add("FileName", typeof(string));
			dt.Columns.Add("Caption", typeof(string));
			string dir = Get_Directory(relatedID);
			if (dir == "" || !Directory.Exists(dir))
				return dt;
			ArrayList names = new ArrayList(Directory.GetFiles(dir));
			names.Sort();
			foreach (string f in names)
			{
				bool pic = IsPicture(f);
				if ((files_Type == Enum_Files_Types.Pictures && !pic) || (files_Type == Enum_Files_Types.Files && pic))
					continue;
				string name = Path.GetFileName(f);
				Load((int)relatedID, name);
				dt.Rows.Add(new object[] { name, Get_FoundRecord ? Caption : "" });
			}
			return dt;
		}

		/// <summary>Copies a file into the record's folder; true when it was copied.</summary>
		public bool CopyOverFile(string CurrentFullPath, long ID)
		{
			string dir = Get_Directory(ID);
			if (!File.Exists(CurrentFullPath) || dir == "" || ID == 0)
				return false;
			Directory.CreateDirectory(dir);
			File.Copy(CurrentFullPath, Path.Combine(dir, Path.GetFileName(CurrentFullPath)), true);
			return true;
		}

		public new string FileName_FullPath
		{
			get { return Path.Combine(Get_Directory(Related_ID), FileName); }
		}

		/// <summary>Removes the file and its row.</summary>
		public new bool DeleteFile()
		{
			if (!Get_FoundRecord)
				return false;
			if (File.Exists(FileName_FullPath))
				File.Delete(FileName_FullPath);
			Delete();
			return true;
		}

		/// <summary>[0] whether the record (fid = ID) has pictures in TableName, [1] whether it has other files (not_pic).</summary>
		public static bool[] HasMedia(string ConnectionString, string TableName, long ID)
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.Parameters.AddWithValue("@fid", ID);
			DataTable t = CalvaTia.Data.AccessSP.Manual_Query_DataSet(ConnectionString,
				"SELECT isnull(not_pic,0) as not_pic, COUNT(*) as num FROM " + TableName + " WHERE fid = @fid GROUP BY isnull(not_pic,0)", cmd).Tables[0];
			bool[] has = new bool[2];
			foreach (DataRow r in t.Rows)
				has[Convert.ToBoolean(r["not_pic"]) ? 1 : 0] = Convert.ToInt32(r["num"]) > 0;
			return has;
		}
	}
}
