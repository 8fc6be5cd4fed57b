/*
 * Exports a table for the user. ExportToRawData asks where to save it (Excel .xls or comma separated
 * .csv, picked by the file's extension), writes it and offers to open the file. The owner can follow
 * along through its events: KillAnyProgressScreen before the save dialog shows, Refresh_Screen once
 * it is closed, and SetWaitCursor(true/false) around the writing. SUPPRESS_DIALOGS leaves out the
 * question at the end. WriteExcelFile writes the first sheet: the column names in bold in row 0 and
 * the rows below them. A failure to write comes back as an ApplicationException.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.C1Excel;
using CalvaTia.FileIO;

namespace ObreRa.MultiUse
{
	public partial class ExportData
	{
		public event GeneralDelegate Refresh_Screen;
		public event GeneralDelegate_Boolean SetWaitCursor;
		public event GeneralDelegate KillAnyProgressScreen;

		public bool SUPPRESS_DIALOGS = false;

		public ExportData()
		{
		}

		public void ExportToRawData(string DialogTitle, string DefaultFileName, DataTable dt)
		{
			if (KillAnyProgressScreen != null)
			{
				KillAnyProgressScreen();
			}

			SaveFileDialog dlgSave = new SaveFileDialog();
			dlgSave.Filter = "Microsoft Excel (*.xls)|*.xls|Comma Separated Text (*.csv)|*.csv";
			dlgSave.Title = DialogTitle;
			dlgSave.FileName = DefaultFileName;
			dlgSave.DefaultExt = ".xls";
			dlgSave.AddExtension = true;
			dlgSave.OverwritePrompt = true;
			dlgSave.CheckPathExists = true;
			DialogResult res = dlgSave.ShowDialog();
			string strFile = dlgSave.FileName;
			dlgSave.Dispose();

			if (Refresh_Screen != null)
			{
				Refresh_Screen();
			}
			if (res != DialogResult.OK || strFile == "")
			{
				return;
			}

			if (SetWaitCursor != null)
			{
				SetWaitCursor(true);
			}
			try
			{
				if (strFile.ToLower().EndsWith(".csv"))
				{
					WriteCSV.WriteCSVFile(dt, true, strFile);
				}
				else
				{
					WriteExcelFile(dt, strFile);
				}
			}
			finally
			{
				if (SetWaitCursor != null)
				{
					SetWaitCursor(false);
				}
			}

			if (!SUPPRESS_DIALOGS && File.Exists(strFile))
			{
				if (MessageBox.Show("The file has been exported successfully.  Do you want to view this file now?", "Open Exported File?",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					try
					{
						Process.Start(strFile);
					}
					catch (Exception) { }
				}
			}
		}

		public void WriteExcelFile(DataTable dt, string FullOutputPath)
		{
			try
			{
				C1XLBook book = new C1XLBook();
				XLSheet sheet = book.Sheets[0];

				XLStyle header = new XLStyle(book);
				header.Font = new Font("Arial", 10, FontStyle.Bold);
				for (int c = 0; c < dt.Columns.Count; c++)
				{
					sheet[0, c].Value = dt.Columns[c].ColumnName;
					sheet[0, c].Style = header;
				}

				for (int r = 0; r < dt.Rows.Count; r++)
				{
					for (int c = 0; c < dt.Columns.Count; c++)
					{
						object val = dt.Rows[r][c];
						if (val != DBNull.Value)
						{
							sheet[r + 1, c].Value = val;
						}
					}
				}

				book.Save(FullOutputPath);
				book.Dispose();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("The file " + FullOutputPath + " could not be written: " + ex.Message, ex);
			}
		}
	}
}
