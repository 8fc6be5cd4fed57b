/*
 * The window of one file (or picture) of a record, opened from Media: it shows the picture (or the
 * file's name), its caption to change, and opens the file with its program, removes it or adds
 * more. Refresh_List asks Media to list the record's files again after a change.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RensaTra.Files
{
	public class Files : System.Windows.Forms.Form
	{
		private EBisLib.Records.Files.BaseRecord_Files myRec;
		private Files_Add myAdd;
		/// <summary>
		/// This is set before InitializeComponent runs, because the layout reads it to size the
		/// window and place each control.
		/// </summary>
		private bool bIsPicture;
		private long relatedID;
		/// <summary>
		/// This is true while ShowItem fills the controls, so SaveCaption does not save a caption
		/// back while it is being loaded.
		/// </summary>
		private bool mflgLoading = false;

		private PictureBox picBox;
		private Label lblFile;
		private Label lblCaption;
		private TextBox txtCaption;
		private Button cmdOpen;
		private Button cmdAdd;
		private Button cmdDelete;
		private Button cmdClose;

		public event GeneralDelegate Refresh_List;

		/// <summary>
		/// The constructor builds two record objects on the same table and folder: myRec for the
		/// row shown here, and the one inside myAdd for adding. myAdd's Load_Screen is wired to
		/// LoadItem, so a newly added file is shown in this window.
		/// </summary>
		public Files(string ConnectionString, string Mapped_Drive, string SubFolder, string DirectoryIdent, bool IsPicture, bool IsReadOnly,
			long LoadID, FormStartPosition StartPos, string TableName, string CaptionField, string LinkedField, string FileNameField, string NotPicField)
		{
			bIsPicture = IsPicture;
			InitializeComponent();
			this.StartPosition = StartPos;
			myRec = new EBisLib.Records.Files.BaseRecord_Files(ConnectionString, Mapped_Drive, DirectoryIdent,
				IsPicture ? CalvaTia.Records.Enum_Files_Types.Pictures : CalvaTia.Records.Enum_Files_Types.Files,
				TableName, CaptionField, LinkedField, FileNameField, NotPicField);
			myRec.SUB_FOLDER = SubFolder;
			myAdd = new Files_Add(ConnectionString, Mapped_Drive, SubFolder, DirectoryIdent, IsPicture, IsReadOnly, TableName, CaptionField, LinkedField, FileNameField, NotPicField);
			myAdd.Load_Screen += new GeneralDelegate_Long(LoadItem);
			SetReadOnly(IsReadOnly);
			// A LoadID of zero or less loads nothing, so the window opens with empty controls.
			if (LoadID > 0)
				LoadItem(LoadID);
		}

		/// <summary>
		/// For a file, the picture box is hidden and the label, caption and buttons move up. That
		/// makes the window 56 + 32 = 88 high instead of 364 + 32 = 396.
		/// </summary>
		private void InitializeComponent()
		{
			this.picBox = new PictureBox();
			this.lblFile = new Label();
			this.lblCaption = new Label();
			this.txtCaption = new TextBox();
			this.cmdOpen = new Button();
			this.cmdAdd = new Button();
			this.cmdDelete = new Button();
			this.cmdClose = new Button();

			int top = bIsPicture ? 364 : 56;
			this.ClientSize = new System.Drawing.Size(416, top + 32);
			this.picBox.SetBounds(8, 8, 400, 300);
			this.picBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.picBox.BorderStyle = BorderStyle.FixedSingle;
			this.picBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.picBox.Visible = bIsPicture;
			this.lblFile.SetBounds(8, bIsPicture ? 316 : 8, 400, 16);
			this.lblFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblCaption.Text = "Caption";
			this.lblCaption.SetBounds(8, bIsPicture ? 338 : 30, 60, 16);
			this.lblCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.txtCaption.SetBounds(70, bIsPicture ? 336 : 28, 338, 20);
			this.txtCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.txtCaption.Leave += new EventHandler(txtCaption_Leave);
			SetButton(cmdOpen, "&Open", 8, top, new EventHandler(cmdOpen_Click));
			SetButton(cmdAdd, "&Add", 90, top, delegate { SaveCaption(); myAdd.AddFile(relatedID); });
			SetButton(cmdDelete, "&Remove", 172, top, new EventHandler(cmdDelete_Click));
			SetButton(cmdClose, "Close", 333, top, delegate { Close(); });

			this.Controls.Add(this.picBox);
			this.Controls.Add(this.lblFile);
			this.Controls.Add(this.lblCaption);
			this.Controls.Add(this.txtCaption);
			this.Name = "Files";
			this.Text = bIsPicture ? "Photos" : "Files";
			this.Closing += delegate { SaveCaption(); FreePicture(); };
		}

		private void SetButton(Button b, string Text, int Left, int Top, EventHandler Click)
		{
			b.Text = Text;
			b.SetBounds(Left, Top, 75, 23);
			b.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			b.Click += Click;
			this.Controls.Add(b);
		}

		/// <summary>
		/// A read-only window also makes SaveCaption skip saving, because SaveCaption checks
		/// txtCaption.ReadOnly. Open and Close stay usable.
		/// </summary>
		public void SetReadOnly(bool ReadOnly)
		{
			txtCaption.ReadOnly = ReadOnly;
			cmdAdd.Enabled = !ReadOnly;
			cmdDelete.Enabled = !ReadOnly;
		}

		public void Set_RelatedID(long ID)
		{
			relatedID = ID;
		}

		public void AddFile(long RelatedID)
		{
			// The pending caption is saved before relatedID changes, so an edit goes to the row
			// that was shown.
			SaveCaption();
			relatedID = RelatedID;
			myAdd.AddFile(RelatedID);
		}

		/// <summary>Shows the file with that row id.</summary>
		public void LoadItem(long ID)
		{
			// Saving first keeps an edited caption of the current file before myRec is loaded with
			// another row.
			SaveCaption();
			myRec.Load((int)ID);
			ShowItem();
			// Only this overload raises Refresh_List, so a load by file name does not ask Media to
			// relist.
			if (Refresh_List != null) Refresh_List();
		}

		/// <summary>Shows the file of the record RelatedID with that file name.</summary>
		public void LoadItem(long RelatedID, string FileName)
		{
			SaveCaption();
			relatedID = RelatedID;
			myRec.Load((int)RelatedID, FileName);
			ShowItem();
		}

		private void FreePicture()
		{
			if (picBox.Image != null)
			{
				picBox.Image.Dispose();
				picBox.Image = null;
			}
		}

		private void ShowItem()
		{
			mflgLoading = true;
			FreePicture();
			if (myRec.Get_FoundRecord)
			{
				// Taking the record id from the loaded row makes a later Add go to the same
				// record.
				relatedID = myRec.Related_ID;
				lblFile.Text = myRec.FileName;
				txtCaption.Text = myRec.Caption;
				if (bIsPicture && File.Exists(myRec.FileName_FullPath))
				{
					try
					{
						// The picture is copied into a new Bitmap and the stream is closed, so the
						// file is not held open and can later be removed. A picture that fails to
						// read just leaves the box empty.
						using (FileStream fs = new FileStream(myRec.FileName_FullPath, FileMode.Open, FileAccess.Read))
							picBox.Image = new Bitmap(Image.FromStream(fs));
					}
					catch (Exception) { }
				}
			}
			else
			{
				lblFile.Text = "";
				txtCaption.Text = "";
			}
			mflgLoading = false;
		}

		private void SaveCaption()
		{
			// A save happens only when a row is shown, editing is allowed, the text differs from
			// the stored caption, and ShowItem is not filling the box. It is called on leaving the
			// box, before every load and add, and on closing.
			if (!mflgLoading && myRec.Get_FoundRecord && !txtCaption.ReadOnly && txtCaption.Text != myRec.Caption)
			{
				myRec.Caption = txtCaption.Text;
				myRec.Save();
				if (Refresh_List != null) Refresh_List();
			}
		}

		private void txtCaption_Leave(object sender, EventArgs e)
		{
			SaveCaption();
		}

		private void cmdOpen_Click(object sender, EventArgs e)
		{
			if (!myRec.Get_FoundRecord)
				return;
			try
			{
				// Starting the full path opens the file with the program associated with its type.
				System.Diagnostics.Process.Start(myRec.FileName_FullPath);
			}
			catch (Exception ex)
			{
				MessageBox.Show("The file could not be opened.\r\n\r\n" + ex.Message);
			}
		}

		private void cmdDelete_Click(object sender, EventArgs e)
		{
			if (!myRec.Get_FoundRecord)
				return;
			if (MessageBox.Show(this, "Remove " + myRec.FileName + "?  This cannot be undone.", "Remove file?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return;
			// The picture is released before the file is deleted, and ShowItem then shows whatever
			// myRec holds after the delete.
			FreePicture();
			myRec.DeleteFile();
			ShowItem();
			if (Refresh_List != null) Refresh_List();
		}
	}
}
