/*
 * Adds files (or pictures) to a record: asks for them with an open-file dialog, copies each into
 * the record's folder under the files location, stores its row (BaseRecord_Files) with the file
 * name as caption, and raises Load_Screen with the last one added so the caller can show it.
 * Media uses it while no file or photo window is open; the Files window uses it for its Add.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RensaTra.Files
{
	public class Files_Add
	{
		private EBisLib.Records.Files.BaseRecord_Files myRec;
		private bool bIsPicture;

		public event GeneralDelegate_Long Load_Screen;
		public event GeneralDelegate Refresh_Screen;
		public event GeneralDelegate_Boolean Set_Cursor;
		public event GeneralDelegate_String Update_Status;

		public Files_Add(string ConnectionString, string Mapped_Drive, string SubFolder, string DirectoryIdent, bool IsPicture, bool IsReadOnly,
			string TableName, string CaptionField, string LinkedField, string FileNameField, string NotPicField)
		{
			bIsPicture = IsPicture;
			myRec = new EBisLib.Records.Files.BaseRecord_Files(ConnectionString, Mapped_Drive, DirectoryIdent,
				IsPicture ? CalvaTia.Records.Enum_Files_Types.Pictures : CalvaTia.Records.Enum_Files_Types.Files,
				TableName, CaptionField, LinkedField, FileNameField, NotPicField);
			myRec.SUB_FOLDER = SubFolder;
		}

		/// <summary>Asks for the files and adds them to the record RelatedID; the id of the last one added (0 for none).</summary>
		public long AddFile(long RelatedID)
		{
			if (RelatedID == 0)
				return 0;
			if (myRec.Get_Directory(RelatedID) == "")
			{
				MessageBox.Show("Please set the location of the files and pictures in the preferences first.");
				return 0;
			}
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Multiselect = true;
			dlg.Title = bIsPicture ? "Add Photos" : "Add Files";
			dlg.Filter = bIsPicture ? "Pictures (*.bmp;*.jpg;*.jpeg;*.gif;*.tif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.tif;*.png|All Files (*.*)|*.*" : "All Files (*.*)|*.*";
			DialogResult res = dlg.ShowDialog();
			string[] names = dlg.FileNames;
			dlg.Dispose();
			if (Refresh_Screen != null) Refresh_Screen();
			if (res != DialogResult.OK)
				return 0;
			return AddFiles(RelatedID, names);
		}

		/// <summary>Adds the files to the record RelatedID; the id of the last one added (0 for none).</summary>
		public long AddFiles(long RelatedID, string[] FullPaths)
		{
			long last = 0;
			if (Set_Cursor != null) Set_Cursor(true);
			try
			{
				foreach (string f in FullPaths)
				{
					if (Update_Status != null) Update_Status("Adding " + Path.GetFileName(f));
					if (!myRec.CopyOverFile(f, RelatedID))
						continue;
					myRec.Load((int)RelatedID, Path.GetFileName(f));
					if (!myRec.Get_FoundRecord)
					{
						myRec.AddNew((int)RelatedID, Path.GetFileName(f), Path.GetFileNameWithoutExtension(f));
						myRec.Load((int)RelatedID, Path.GetFileName(f));
					}
					last = myRec.PrimaryKey;
				}
			}
			catch (Exception er)
			{
				RensaTra.Errors.ShowErrorMessage.ShowProperMessage(er.Message, "1,500", er.StackTrace);
			}
			if (Update_Status != null) Update_Status("");
			if (Set_Cursor != null) Set_Cursor(false);
			if (last != 0 && Load_Screen != null)
				Load_Screen(last);
			return last;
		}
	}
}
