/*
 * The tools, pictures and files of the item picked on the main W/O screen. Tools (WO_Tools) are
 * listed on the Tools tab and edited, added and removed in EditTools, which steps through the
 * list with the screen. Pictures and files (WO_Files, kept in the item's folder under the files
 * location) are listed on the Pictures and Files tab, added through Files_Add and shown one at a
 * time in ViewPicture (a picture with its caption) or ViewFileCaption (a file's caption), which
 * ask the screen for the next or previous one.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RensaTra.WO
{
	public partial class MainWO : System.Windows.Forms.Form
	{
		private RensaTra.WO.Tools.EditTools myFrm_Tools;

		private void WireEvents_ToolsAndFiles()
		{
			cmdOpenTools.Click += delegate { OpenTools(SelectedID(c1Tools)); };
			c1Tools.DoubleClick += delegate { OpenTools(SelectedID(c1Tools)); };
			cmdAddPicture.Click += delegate { AddFiles(true); };
			cmdAddFile.Click += delegate { AddFiles(false); };
			c1Pics.DoubleClick += delegate { ViewPicture(c1Pics.Row); };
			c1FilesList.DoubleClick += delegate { ViewFile(c1FilesList.Row); };
		}

		private void LoadToolsAndFiles()
		{
			long id = myEst.PrimaryKey;
			SetGrid(c1Tools, EBisLib.Records.WO.Tools.ListForItem(mySettings.dbString, id), new string[] { "", "Tool", "Description", "Serial", "Certification", "Calibrated", "Calibration Due" });
			// the files location is read each time (it may be set in the preferences while the order is open)
			DataTable all = new EBisLib.Records.WO.Files(mySettings.dbString, mySettings.strUserName, FilesLocation).List_Info(id);
			DataTable pics = all.Clone(), files = all.Clone();
			foreach (DataRow r in all.Rows)
				(EBisLib.Records.Files.BaseRecord_Files.IsPicture(r["FileName"].ToString()) ? pics : files).ImportRow(r);
			c1Pics.DataSource = pics;
			c1FilesList.DataSource = files;
		}

		#region Tools
		private void OpenTools(long WO_Tools_ID)
		{
			if (!myEst.DidFindRecord)
				return;
			SaveItem();
			if (myFrm_Tools == null)
			{
				myFrm_Tools = new RensaTra.WO.Tools.EditTools(mySettings, myOv.LocationID, myEst.PrimaryKey);
				myFrm_Tools.Navigate_Records += new RensaTra.WO.Tools.NavigateRecords(myFrm_Tools_Navigate_Records);
				myFrm_Tools.Update_ToolsList += new RensaTra.WO.Tools.UpdateToolsList(LoadItemLists);
				myFrm_Tools.Update_ToolsList_AndLoadItem += new RensaTra.WO.Tools.UpdateToolsList_AndLoadItem(myFrm_Tools_Update_ToolsList_AndLoadItem);
				myFrm_Tools.Closed += delegate { myFrm_Tools = null; };
				myFrm_Tools.MdiParent = this.MdiParent;
				myFrm_Tools.Text = "Tools - " + myOv.Wording_WO_or_RO_Abbrev + ": " + myOv.WorkOrderNumber + ", Item " + myEst.ItemNumber;
				myFrm_Tools.Show();
			}
			LoadTool(WO_Tools_ID);
			myFrm_Tools.Select();
		}

		/// <summary>A tool was added in EditTools: the list shows it, picked.</summary>
		private void myFrm_Tools_Update_ToolsList_AndLoadItem(long id)
		{
			LoadItemLists();
			LoadTool(id);
		}

		/// <summary>EditTools shows the tool; it saves the one shown first, which reads the list anew: the list shows the tool, picked.</summary>
		private void LoadTool(long id)
		{
			myFrm_Tools.LoadRecord(id);
			int row = c1Tools.FindRow(id.ToString(), 1, 0, false, true, false);
			if (row > 0) c1Tools.Row = row;
		}

		/// <summary>EditTools steps through the item's tools: 1 first, 2 previous, 3 next, 4 last.</summary>
		private void myFrm_Tools_Navigate_Records(int Direction)
		{
			int last = c1Tools.Rows.Count - 1;
			if (last < 1)
			{
				myFrm_Tools.LoadRecord(0);
				return;
			}
			int row = Direction == 1 ? 1 : Direction == 4 ? last : Direction == 2 ? c1Tools.Row - 1 : c1Tools.Row + 1;
			c1Tools.Row = Math.Max(1, Math.Min(last, row));
			LoadTool(SelectedID(c1Tools));
		}
		#endregion

		#region Pictures and files
		private string FilesLocation
		{
			get { return LanraRel.Config.Options_All.Get_PicsLocation(mySettings.dbString); }
		}

		private bool HasPictureAccess()
		{
			LanraRel.Config.Users u = new LanraRel.Config.Users(mySettings.dbString);
			u.Load(mySettings.strUserName);
			return u.WORO_HasPictureAccess;
		}

		private void AddFiles(bool IsPicture)
		{
			if (!myEst.DidFindRecord)
				return;
			RensaTra.Files.Files_Add add = new RensaTra.Files.Files_Add(mySettings.dbString, FilesLocation, "EBisFiles", "WO", IsPicture, false,
				"WO_Files", "caption", "fid", "file_name", "is_file");
			add.Set_Cursor += new RensaTra.Files.GeneralDelegate_Boolean(SetCursorWait);
			add.Update_Status += delegate(string s) { status_Progress.Text = s; };
			add.AddFile(myEst.PrimaryKey);
			LoadToolsAndFiles();
		}

		private static string FileNameAt(C1.Win.C1FlexGrid.C1FlexGrid g, int Row)
		{
			if (Row <= 0 || Row >= g.Rows.Count)
				return "";
			return g[Row, "FileName"].ToString();
		}

		private void ViewPicture(int Row)
		{
			string name = FileNameAt(c1Pics, Row);
			if (name == "")
				return;
			if (myPictViewer == null)
			{
				myPictViewer = new RensaTra.WO.Files.ViewPicture(mySettings, FilesLocation, HasPictureAccess(), false);
				myPictViewer.Goto_NextImage += delegate { StepPicture(1); };
				myPictViewer.Goto_PreviousImage += delegate { StepPicture(-1); };
				myPictViewer.Refresh_PicsList += new GeneralDelegate(LoadToolsAndFiles);
				myPictViewer.Closed += delegate { myPictViewer = null; };
				myPictViewer.MdiParent = this.MdiParent;
				myPictViewer.Show();
			}
			c1Pics.Row = Row;
			myPictViewer.LoadImage(myEst.PrimaryKey, name);
			myPictViewer.Select();
		}

		private void StepPicture(int Step)
		{
			int row = c1Pics.Row + Step;
			if (row >= 1 && row < c1Pics.Rows.Count)
			{
				myPictViewer.SaveInfo();
				ViewPicture(row);
			}
		}

		private void ViewFile(int Row)
		{
			string name = FileNameAt(c1FilesList, Row);
			if (name == "")
				return;
			if (myFileCaption == null)
			{
				myFileCaption = new RensaTra.WO.Files.ViewFileCaption(mySettings, FilesLocation, HasPictureAccess(), false);
				myFileCaption.Goto_Caption += delegate(bool MovePrevious) { StepFile(MovePrevious ? -1 : 1); };
				myFileCaption.Refresh_FilesList += new GeneralDelegate(LoadToolsAndFiles);
				myFileCaption.Closed += delegate { myFileCaption = null; };
				myFileCaption.MdiParent = this.MdiParent;
				myFileCaption.Show();
			}
			c1FilesList.Row = Row;
			myFileCaption.LoadFile(myEst.PrimaryKey, name);
			myFileCaption.Select();
		}

		private void StepFile(int Step)
		{
			int row = c1FilesList.Row + Step;
			if (row >= 1 && row < c1FilesList.Rows.Count)
				ViewFile(row);
		}
		#endregion
	}
}
