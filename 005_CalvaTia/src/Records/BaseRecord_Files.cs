/*
 * Rows are read and written through the base record, while the files themselves sit in a folder
 * per related ID built by the virtual Get_Directory, which every instance path goes through. The
 * constructor maps the caller's column names onto the base navigation and field plumbing and hooks
 * its Navigate_ToRecord and Loaded_Record events. Load, AddNew, Save and Delete act on the row
 * through the base Actual_* calls. DeleteFile, ChangeFileName and MoveFileToNewItem change the
 * disk copy first, then delete or save the row. The static members build INSERT…SELECT text for
 * copying caption rows, and copy a folder or a single file before running such text.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;

using CalvaTia.Formatting;
using CalvaTia.Data;
using CalvaTia.FileIO;
using CalvaTia.Text;

namespace CalvaTia.Records
{
    // A record class that keeps files (or pictures) per related record in a folder on a mapped drive,
    // with the file name and caption stored in the given table.
    public class BaseRecord_Files : BaseRecord
    {
        /// <summary>
        /// Joined straight onto the related ID to name each folder, so "Job" and 42 give "Job42".
        /// </summary>
        private string strUniqueID;
        /// <summary>
        /// Picture patterns in "*.EXT" form. They are used as search patterns and, with "*."
        /// removed, by FileNameIsPhoto.
        /// </summary>
        private ArrayList ext;

        //WHICH DRIVE HOLDS THE FILES?
        public string MAPPED_DRIVE;
        /// <summary>
        /// Chooses which files are listed, which navigation filter is added and what the List_Info
        /// table is named.
        /// </summary>
        private Enum_Files_Types eType;
        /// <summary>
        /// Set to "" to put the item folders at the drive root; see Get_Directory.
        /// </summary>
        public string SUB_FOLDER = "EBisFiles";

        /// <summary>
        /// These column names are pasted into SQL text by the query builders below.
        /// </summary>
        private string strTableName = "";
        private string strCaptionFieldName = "";
        private string strLinkedField = "";
        private string strFileNameField = "";
        private string strNotPicField = "";

        public BaseRecord_Files(string ConnectionString, string Mapped_Drive_Location, string UniqueString, Enum_Files_Types e,
            string TableName, string CaptionFieldName, string LinkedFieldName, string FileNameField, string NotPicFieldName)
        {
            this.strUniqueID = UniqueString;
            this.eType = e;
            this.strTableName = TableName;
            this.strCaptionFieldName = CaptionFieldName;
            this.strLinkedField = LinkedFieldName;
            this.strFileNameField = FileNameField;
            this.strNotPicField = NotPicFieldName;

            // Only the first character is kept, so "F:\Share" and "F" both give drive F.
            this.MAPPED_DRIVE = TextFuncs.Left(Mapped_Drive_Location, 1);

            //Picture extensions
            ext = new ArrayList();
            ext.Add("*.BMP");
            ext.Add("*.JPG");
            ext.Add("*.GIF");
            ext.Add("*.TIF");

            this.Set_ConnectionString(ConnectionString);

            this.AddColumnName_Important(strFileNameField);
            this.AddColumnName_Important(strCaptionFieldName);

            // The navigation values are the file name as a string, then the linked ID as an int.
            // Set_ForNavigation_CurrentID and Event_Loaded_Record fill them in that order.
            this.Set_ForNavigation(strTableName, strFileNameField, NavigationFieldType.String, strLinkedField, NavigationFieldType.Int);

            // With a not-picture column, Files navigates only rows where it is 1 and Pictures only
            // rows where it is 0. All, or an empty column name, adds no filter.
            if (NotPicFieldName != "")
            {
                if (eType == Enum_Files_Types.Files)
                    this.Set_ForNavigation_ExtraWhere(NotPicFieldName + " = 1");
                else if (eType == Enum_Files_Types.Pictures)
                    this.Set_ForNavigation_ExtraWhere(NotPicFieldName + " = 0");
            }

            // Navigation passes a primary key to Load, and every load copies the row's values back
            // into the navigation state.
            this.Navigate_ToRecord += new GeneralDelegate_Int(BaseRecord_Files_Navigate_ToRecord);
            this.Loaded_Record += new GeneralDelegate(Event_Loaded_Record);
        }

        //When navigating, you must always know the items ID
        public void Set_ForNavigation_CurrentID(int ID)
        {
            // Only the linked ID is known here, so the file-name value is cleared.
            this.nav_CurrentFieldValue1 = "";
            this.nav_CurrentFieldValue2 = ID.ToString();
        }

        public void DisposeEverything()
        {
            strUniqueID = "";
            strUniqueID = null;
            MAPPED_DRIVE = "";
            MAPPED_DRIVE = null;
        }

        #region Get FileNames
        /// <summary>
        /// All lists every file and Pictures lists the four patterns; any other type passes the
        /// patterns with a true flag.
        /// </summary>
        private ArrayList Get_FileNames(int relatedID)
        {
            string Path = this.Get_Directory(relatedID);
            FilesInDirectory myFiles = new FilesInDirectory();

            if (eType == Enum_Files_Types.All)
                return myFiles.GetAllFiles(Path, "*.*");

            if (eType == Enum_Files_Types.Pictures)
                return myFiles.GetAllFiles(Path, ext);

            return myFiles.GetAllFiles(Path, ext, true);
        }

        /// <summary>
        /// Example: drive F, SUB_FOLDER "EBisFiles", unique ID "Job" and related ID 42 give
        /// F:\EBisFiles\Job42\. The trailing backslash lets callers append a bare file name.
        /// </summary>
        public virtual string Get_Directory(int relatedID)
        {
            if (SUB_FOLDER == "")
                return this.MAPPED_DRIVE + ":\\" + strUniqueID + relatedID.ToString() + "\\";
            else
                return this.MAPPED_DRIVE + ":\\" + SUB_FOLDER + "\\" + strUniqueID + relatedID.ToString() + "\\";
        }
        #endregion

        public DataTable List_Info(int relatedID)
        {
            return ActualListInfo(relatedID);
        }
        private DataTable ActualListInfo(int relatedID)
        {
            // Any type other than Files, including All, names the table PictureInfo.
            string TableName = "";
            if (eType == Enum_Files_Types.Files)
                TableName = "FileInfo";
            else
                TableName = "PictureInfo";

            DataTable dt = new DataTable(TableName);
            dt.Columns.Add("FileName", System.Type.GetType("System.String"));
            dt.Columns.Add("Caption", System.Type.GetType("System.String"));

            string FileName = "";
            string Path = this.Get_Directory(relatedID);
            ArrayList myl = this.Get_FileNames(relatedID);

            for (int i = 0; i < myl.Count; i++)
            {
                DataRow dr = dt.NewRow();
                // Removing the directory text leaves the bare name that goes into the FileName
                // column and into the caption lookup.
                FileName = myl[i].ToString().Replace(Path, "");

                dr[0] = FileName;
                // One caption query runs for each file found.
                dr[1] = this.Get_FileCaption(relatedID, FileName);
                dt.Rows.Add(dr);
            }
            myl = null;

            return dt;
        }

        private string Get_FileCaption(int relatedID, string FileName)
        {
            // The placeholders are replaced as text. @v2 already sits inside quotes, so only
            // quotes within the name are doubled.
            string SQL = "SELECT " + strCaptionFieldName + " FROM " + strTableName +
                " WHERE " + strLinkedField + " = @v1 AND " + strFileNameField + " = '@v2'";
            SQL = SQL.Replace("@v1", relatedID.ToString());
            SQL = SQL.Replace("@v2", FileName.Replace("'", "''"));
            string val = CalvaTia.Data.AccessSP.Manual_Query_String(this.Get_ConnectionString, SQL, null);
            SQL = "";
            SQL = null;

            return val;
        }

        #region Load / AddNew / Save / Delete Data
        private void BaseRecord_Files_Navigate_ToRecord(int val)
        {
            // The navigated value is a primary key, so the id-based Load overload is used.
            Load(val);
        }

        //Set extra variables
        private void Event_Loaded_Record()
        {
            // Fills Loaded_ID and the two navigation values from the loaded row, in the same order
            // as the constructor's Set_ForNavigation call.
            Loaded_ID = this.PrimaryKey;
            nav_CurrentFieldValue1 = this.FileName;
            nav_CurrentFieldValue2 = this.Related_ID.ToString();
        }

        //AddNew
        public void AddNew(int relatedID, string fileName, string caption)
        {
            // A zero related ID is rejected before any row is started.
            if (relatedID == 0) throw new ApplicationException("relatedID cannot be set to 0");

            // The fields are written after Actual_InsertInfo, and the not-picture flag goes
            // straight into dt row 0, so that row must exist after this call.
            this.Actual_InsertInfo(false, "SELECT * FROM " + strTableName + " WHERE id = 0", null);
            this.Related_ID = relatedID;
            this.FileName = fileName;
            this.Caption = caption;

            //Mark files that are not pictures
            if (eType == Enum_Files_Types.Files && strNotPicField != "" && !FileNameIsPhoto(this.FileName))
                this.dt.Rows[0][strNotPicField] = 1;

            this.Save();
        }

        private bool FileNameIsPhoto(string fileName)
        {
            bool isPhoto = false;
            // Compares the last three characters of the loaded FileName, lowercased, with each
            // pattern. For example, "photo.JPG" gives "jpg", which matches "*.JPG".
            string extension = TextFuncs.Right(this.FileName, 3).ToLower();

            for (int i = 0; i < ext.Count && !isPhoto; i++)
            {
                if (ext[i].ToString().ToLower().Replace("*.", "") == extension)
                    isPhoto = true;
            }

            return isPhoto;
        }

        //Load
        public void Load(int MainID, string fileName)
        {
            // Finds a row by linked ID and file name, with quotes in the name doubled.
            string SQL = "SELECT * FROM " + strTableName + " WHERE " + strLinkedField + " = @val1 AND " + strFileNameField + " = '@val2'";
            SQL = SQL.Replace("@val1", MainID.ToString());
            SQL = SQL.Replace("@val2", fileName.Replace("'", "''"));

            this.Actual_LoadInfo(false, SQL, null, false);
        }

        public void Load(int primaryKey)
        {
            string SQL = "SELECT * FROM " + strTableName + " WHERE id = @val1";
            SQL = SQL.Replace("@val1", primaryKey.ToString());

            this.Actual_LoadInfo(false, SQL, null, false);
        }

        //Save
        public void Save()
        {
            this.Actual_SaveInfo();
        }

        public void Delete()
        {
            this.Actual_Delete();
        }
        #endregion

        /// <summary>
        /// FIELDS READ / WRITE
        ///</summary>
        public int PrimaryKey
        {
            // The key column is always "id", unlike the configurable columns.
            get { return this.Int_Read("id"); }
        }
        public int Related_ID
        {
            get { return this.Int_Read(strLinkedField); }
            set { this.Int_Write(strLinkedField, Convert.ToInt32(value)); }
        }
        public string FileName
        {
            get { return this.String_Read(strFileNameField); }
            set
            {
                try
                {
                    this.String_Write(strFileNameField, value, 100);
                }
                catch (Exception er)
                {
                    // Rewrapped with the same message; the new inner exception is the original's
                    // inner one, not the original itself. The methods below follow the same
                    // pattern.
                    throw new ApplicationException(er.Message, er.InnerException);
                }
            }
        }
        public string FileName_FullPath
        {
            get { return this.Get_Directory(this.Related_ID) + this.FileName; }
        }

        public string Caption
        {
            get { return this.String_Read(strCaptionFieldName); }
            set
            {
                try
                {
                    this.String_Write(strCaptionFieldName, value);
                }
                catch (Exception er)
                {
                    throw new ApplicationException(er.Message, er.InnerException);
                }
            }
        }

        public void ChangeCaption_ItemNumber(int NewID)
        {
            // Only the row changes; unlike MoveFileToNewItem, no file is moved to the new folder.
            this.Related_ID = NewID;
            this.Save();
        }

        //CopyFileOver
        public bool CopyOverFile(string CurrentFullPath, int ID)
        {
            bool Passed = false;
            // Returns false without copying when the source is missing, the drive letter is empty
            // or ID is 0. The target folder comes from ID, not from Related_ID.
            if (File.Exists(CurrentFullPath) && this.MAPPED_DRIVE != "" && ID != 0)
            {
                try
                {
                    //If directory does not exist, build it
                    if (!Directory.Exists(this.Get_Directory(ID)))
                    {
                        Directory.CreateDirectory(this.Get_Directory(ID));
                    }

                    // An existing file of the same name in the target folder is overwritten.
                    File.Copy(CurrentFullPath, this.Get_Directory(ID) + CalvaTia.FileIO.FileInfo.ReturnJustFileName(CurrentFullPath), true);
                    Passed = true;
                }
                catch (Exception er)
                {
                    throw new ApplicationException(er.Message, er.InnerException);
                }
            }

            return Passed;
        }

        public bool DeleteFile()
        {
            // Uses the loaded row's linked ID and file name, so a record must be loaded first.
            string FullFilePath = this.Get_Directory(this.Related_ID) + this.FileName;

            try
            {
                if (File.Exists(FullFilePath))
                {
                    File.Delete(FullFilePath);

                    this.Delete();
                    return true;
                }
                else
                {
                    // If the file is already gone, the row is still deleted when one was loaded.
                    // False means neither a file nor a row was found.
                    if (this.Get_FoundRecord)
                    {
                        this.Delete();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception er)
            {
                throw new ApplicationException(er.Message, er.InnerException);
            }
        }

        public bool ChangeFileName(string NewFileName)
        {
            try
            {
                //Get OldFileName, Copy to new file name
                bool val = false;
                string Old_FileName = this.FileName;
                // Renames only when the new name is free, by copying and then deleting. Otherwise
                // it returns false and changes nothing.
                if (!File.Exists(this.Get_Directory(this.Related_ID) + NewFileName))
                {
                    File.Copy(this.Get_Directory(this.Related_ID) + Old_FileName, this.Get_Directory(this.Related_ID) + NewFileName, true);
                    File.Delete(this.Get_Directory(this.Related_ID) + Old_FileName);
                    this.FileName = NewFileName;
                    this.Save();
                    val = true;
                }

                return val;
            }
            catch (Exception er)
            {
                throw new ApplicationException(er.Message, er.InnerException);
            }
        }

        public void MoveFileToNewItem(int New_RelatedID)
        {
            // Order matters here. The old path is built from Related_ID before Related_ID is
            // changed to New_RelatedID. The copy overwrites a same-named file, and a failed copy
            // throws before the old file is deleted.
            try
            {
                //Copy file over new directory
                if (!this.CopyOverFile(this.Get_Directory(this.Related_ID) + this.FileName, New_RelatedID))
                    throw new ApplicationException("The file could not be copied to the new location.");

                //Delete the old one
                File.Delete(this.Get_Directory(this.Related_ID) + this.FileName);

                //Change the record
                this.Related_ID = New_RelatedID;
                this.Save();
            }
            catch (Exception er)
            {
                throw new ApplicationException(er.Message, er.InnerException);
            }
        }

        #region Duplicating files and captions
        public static string Get_QueryForDuplicatingCaptions(string TableName, string LinkedFieldName, string FileNameField,
            string CaptionFieldName, int CurrentID, int NewID)
        {
            // Copies every caption row of CurrentID to NewID in the same table. For example, Pics,
            // JobID, FileName, Caption, 5 and 9 give INSERT INTO Pics (JobID, FileName, Caption )
            // SELECT 9, FileName, Caption FROM Pics WHERE JobID = 5.
            string SQL = "INSERT INTO " + TableName + " (" + LinkedFieldName + ", " + FileNameField + ", " + CaptionFieldName +
                " ) SELECT @NewID, " + FileNameField + ", " + CaptionFieldName +
                " FROM " + TableName + " WHERE " + LinkedFieldName + " = @CurrentID";
            SQL = SQL.Replace("@CurrentID", CurrentID.ToString());
            SQL = SQL.Replace("@NewID", NewID.ToString());

            return SQL;
        }

        public static string Get_QueryForDuplicatingCaptions(string TableName_From, string FileNameField_From, string CaptionFieldName_From,
            int FieldValueID_From, string LinkedFieldName, string TableName_To, string FileNameField_To, string CaptionFieldName_To,
            int FieldValueID_To)
        {
            // LinkedFieldName names both the target column and the source filter, so both tables
            // need a column by that name.
            string SQL = "INSERT INTO " + TableName_To + " (" + LinkedFieldName + ", " + FileNameField_To + ", " + CaptionFieldName_To +
                " ) SELECT @NewID, " + FileNameField_From + ", " + CaptionFieldName_From +
                " FROM " + TableName_From + " WHERE " + LinkedFieldName + " = @CurrentID";
            SQL = SQL.Replace("@CurrentID", FieldValueID_From.ToString());
            SQL = SQL.Replace("@NewID", FieldValueID_To.ToString());

            return SQL;
        }

        public static bool BatchCopy(string ConnectionString, string MainPath, string From_FolderID, string To_FolderID, string QueryToDuplicate)
        {
            // Defaults to throwing when the source folder is missing.
            return BatchCopy(ConnectionString, MainPath, From_FolderID, To_FolderID, QueryToDuplicate, false);
        }

        public static bool BatchCopy(string ConnectionString, string MainPath, string From_FolderID, string To_FolderID,
            string QueryToDuplicate, bool IgnoreErrors_IfSourcePathNoExist)
        {
            bool Passed = true;

            //A drive letter alone means the default files folder on that drive
            if (MainPath.Length == 2)
                MainPath = MainPath.Substring(0, 1) + ":\\EBisFiles";

            if (!Directory.Exists(MainPath))
                throw new ApplicationException("The main path specified (" + MainPath + ") does not exist.");

            // A missing source folder returns false when IgnoreErrors_IfSourcePathNoExist is set
            // and throws otherwise. The main path must exist in either case.
            if (!Directory.Exists(MainPath + "\\" + From_FolderID))
            {
                if (IgnoreErrors_IfSourcePathNoExist)
                    return false;

                throw new ApplicationException("The sourch path specified (" + MainPath + "\\" + From_FolderID + ") does not exist.");
            }

            //If directory does not exist, build it
            if (!Directory.Exists(MainPath + "\\" + To_FolderID))
                Directory.CreateDirectory(MainPath + "\\" + To_FolderID);

            DirectoryInfo sourceDirectory = new DirectoryInfo(MainPath + "\\" + From_FolderID);
            // GetFiles takes only the folder's top-level files, not its subfolders.
            System.IO.FileInfo[] sourceFiles = sourceDirectory.GetFiles();

            try
            {
                foreach (System.IO.FileInfo sourceFile in sourceFiles)
                {
                    // CopyTo does not overwrite, so a file already in the target throws. The
                    // method then returns false and skips the remaining files and the query.
                    sourceFile.CopyTo(MainPath + "\\" + To_FolderID + "\\" + sourceFile.Name);
                }

                // The query runs only after every file has been copied.
                if (QueryToDuplicate != "")
                    CalvaTia.Data.AccessSP.Manual_Query(ConnectionString, QueryToDuplicate, null);
            }
            catch (Exception)
            {
                Passed = false;
            }

            return Passed;
        }

        public static bool SingleFileCopy(string ConnectionString, string MainPath, string FileToCopy, string To_FolderID,
            string QueryToDuplicate, bool IgnoreErrors_IfSourcePathNoExist)
        {
            bool Passed = true;
            string sourcePath = FileToCopy;

            // A one- or two-character MainPath such as "F" or "F:" is read as a drive and becomes
            // F:\EBisFiles. FileToCopy is a full path of its own, not relative to MainPath.
            if (MainPath.Length >= 1 && MainPath.Length <= 2)
                MainPath = MainPath.Substring(0, 1) + ":\\EBisFiles";

            if (!Directory.Exists(MainPath))
                throw new ApplicationException("The main path specified (" + MainPath + ") does not exist.");

            if (!File.Exists(sourcePath))
            {
                if (IgnoreErrors_IfSourcePathNoExist)
                    return false;

                throw new ApplicationException("The file '" + FileToCopy + "' does not exist.");
            }

            //If directory does not exist, build it
            if (!Directory.Exists(MainPath + "\\" + To_FolderID))
                Directory.CreateDirectory(MainPath + "\\" + To_FolderID);

            try
            {
                System.IO.FileInfo sourceFile = new System.IO.FileInfo(sourcePath);
                // As in BatchCopy, an existing target file or a failing query gives false rather
                // than an exception.
                File.Copy(sourcePath, MainPath + "\\" + To_FolderID + "\\" + sourceFile.Name);

                if (QueryToDuplicate != "")
                    CalvaTia.Data.AccessSP.Manual_Query(ConnectionString, QueryToDuplicate, null);
            }
            catch (Exception)
            {
                Passed = false;
            }

            return Passed;
        }
        #endregion
    }
}
