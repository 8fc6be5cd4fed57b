/*
 * The files and pictures of work order items (table WO_Files, fid = the item's WO_Estimate id, with
 * each file's name and caption). The files themselves lie in one folder an item on the mapped drive
 * (EBisFiles\WO<item id>\, or EBisFiles\LKIT<labor kit id>\ for a labor kit's files).
 */
using System;
using CalvaTia.Records;
using BaseRecord_Files = EBisLib.Records.Files.BaseRecord_Files;

namespace EBisLib.Records.WO
{
	public partial class Files : BaseRecord_Files
	{
		public event GeneralDelegate Updated_Record;
		public event GeneralDelegate Deleted_Record;

		private string dbString;
		private string mappedDrive;
		private bool doNotSave;
		private Files kitFiles;

		public Files(string ConnectionString, string UserName, string MappedDrive)
			: base(ConnectionString, MappedDrive, "WO", Enum_Files_Types.All, "WO_Files", "caption", "fid", "file_name", "is_file")
		{
			dbString = ConnectionString;
			mappedDrive = MappedDrive;
		}

		private Files(string ConnectionString, string MappedDrive, bool LaborKit)
			: base(ConnectionString, MappedDrive, "LKIT", Enum_Files_Types.All, "Kits_Labor_Files", "caption", "fid", "file_name", "is_file")
		{
			dbString = ConnectionString;
			mappedDrive = MappedDrive;
		}

		/// <summary>Keep the files of a labor kit (by the kit's id) rather than of an item.</summary>
		public bool LaborKitMode
		{
			get { return kitFiles != null; }
			set { kitFiles = value ? new Files(dbString, mappedDrive, true) : null; }
		}

		private BaseRecord_Files Rec { get { return kitFiles != null ? (BaseRecord_Files)kitFiles : this; } }

		public long WO_Estimate_ID { get { return Rec.Related_ID; } }
		public new string FileName { get { return Rec == this ? base.FileName : Rec.FileName; } }
		public new string FileName_FullPath { get { return Rec == this ? base.FileName_FullPath : Rec.FileName_FullPath; } }
		public new string Caption
		{
			get { return Rec == this ? base.Caption : Rec.Caption; }
			set { if (Rec == this) base.Caption = value; else Rec.Caption = value; }
		}

		public string Get_Directory(long WO_Estimate_ID)
		{
			return Rec.Get_Directory(WO_Estimate_ID);
		}

		/// <summary>Loads the caption row of the file, adding an empty caption when the file has none yet.</summary>
		public void LoadCaptionInfo(long WO_Estimate_ID, string FileName)
		{
			doNotSave = false;
			Rec.Load((int)WO_Estimate_ID, FileName);
			if (!Rec.Get_FoundRecord)
				Rec.AddNew((int)WO_Estimate_ID, FileName, "");
		}

		/// <summary>The caption is not saved when the screen closes (the file was removed).</summary>
		public void DoNotSave()
		{
			doNotSave = true;
		}

		public void SaveInfo()
		{
			if (doNotSave || !Rec.Get_FoundRecord)
				return;
			Rec.Save();
			if (Updated_Record != null) Updated_Record();
		}

		/// <summary>Removes the file from the item's folder with its caption.</summary>
		public void DeleteFile(string FileName, long WO_Estimate_ID)
		{
			Rec.Load((int)WO_Estimate_ID, FileName);
			Rec.DeleteFile();
			doNotSave = true;
			if (Deleted_Record != null) Deleted_Record();
		}

		public new bool ChangeFileName(string NewFileName)
		{
			bool changed = Rec == this ? base.ChangeFileName(NewFileName) : Rec.ChangeFileName(NewFileName);
			if (changed && Updated_Record != null) Updated_Record();
			return changed;
		}
	}
}
