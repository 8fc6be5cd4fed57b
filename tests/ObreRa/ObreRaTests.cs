// ObreRa's shared dialogs and list helpers, opened and used as the program's screens use them.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using ObreRa.Controls;
using ObreRa.MultiUse;
using Xunit;

namespace ObreRaTests
{
	/// <summary>
	/// Tests in one xUnit collection never run in parallel, which matters because every dialog
	/// shows up in the shared Application.OpenForms.
	/// </summary>
	[Collection("ObreRa dialogs")]
	public class ObreRaTests
	{
		/// <summary>
		/// Three rows in this order: N172SP with id 7, N3456A with id 3, and id 0 used as the
		/// unsaved record in the List test.
		/// </summary>
		static DataTable Aircraft()
		{
			DataTable dt = new DataTable("aircraft");
			dt.Columns.Add("id", typeof(int));
			dt.Columns.Add("reg_num", typeof(string));
			dt.Rows.Add(7, "N172SP");
			dt.Rows.Add(3, "N3456A");
			dt.Rows.Add(0, "N-UNSAVED");
			return dt;
		}

		[Fact]
		public void EnterName_ReturnsTheTypedName_AndIgnoresAnEmptyOne()
		{
			bool openAfterEmpty = false;
			string name = null;
			Dialogs.Drive(() => name = EnterName.ShowScreen("New Customer", "Customer Name"), f =>
			{
				// Clicking with the box still empty must leave the dialog open; its visibility is
				// read right after the click.
				Dialogs.Click(f, "cmdAdd");
				openAfterEmpty = f.Visible;
				Dialogs.Type(f, "txtInfo", "Skyline Aviation");
				Dialogs.Click(f, "cmdAdd");
			});
			Assert.True(openAfterEmpty);
			Assert.Equal("Skyline Aviation", name);
		}

		[Fact]
		public void EnterName_Number_WarnsOnTextThatIsNoNumber()
		{
			double[] qty = null;
			// The whole result array is compared: its first element is 0 and its second is the
			// number that was finally accepted.
			var messages = Dialogs.Drive(() => qty = EnterName.ShowScreen_Number("Quantity", "Qty to add", "", false), f =>
			{
				// "ten" raises the only message box of this test; "12.5" is then accepted.
				Dialogs.Type(f, "txtInfo", "ten");
				Dialogs.Click(f, "cmdAdd");
				Dialogs.Type(f, "txtInfo", "12.5");
				Dialogs.Click(f, "cmdAdd");
			});
			Assert.Equal(new[] { "Please enter a valid number." }, messages);
			Assert.Equal(new double[] { 0, 12.5 }, qty);
		}

		[Fact]
		public void EnterName_FromC1Flex_PreselectsTheValue_AndReturnsThePickedDataRow()
		{
			int preselected = -1;
			bool openOnHeader = false;
			string reg = null;
			// Column 1 (reg_num) is searched for N3456A; it is preselected at grid row 2, because
			// row 0 is the header and N3456A is the second data row.
			Dialogs.Drive(() => reg = EnterName_FromC1Flex.ShowScreen("Aircraft", "Pick one", Aircraft(), true, 1, "N3456A", 1), f =>
			{
				C1FlexGrid grid = Dialogs.Find<C1FlexGrid>(f, "c1List");
				preselected = grid.Row;
				grid.Select(0, 1);
				// (char)13 is Enter; pressed on the header row it must leave the dialog open.
				Dialogs.Press(grid, (char)13);
				openOnHeader = f.Visible;
				// Row 1 is the first data row, N172SP, and it is the row returned.
				grid.Select(1, 1);
				Dialogs.Press(grid, (char)13);
			});
			Assert.Equal(2, preselected);
			Assert.True(openOnHeader);
			Assert.Equal("N172SP", reg);
		}

		[Fact]
		public void EnterName_FromC1Flex_EscapeReturnsNothing()
		{
			string reg = null;
			Dialogs.Drive(() => reg = EnterName_FromC1Flex.ShowScreen("Aircraft", "Pick one", Aircraft(), false, 1), f =>
				Dialogs.Press(Dialogs.Find<C1FlexGrid>(f, "c1List"), (char)27));
			Assert.Equal("", reg);
		}

		[Fact]
		public void EnterDate_WarnsOnABlankDate_ThenReturnsTheShortDate()
		{
			DateTime due = new DateTime(2024, 3, 5);
			string result = null;
			var messages = Dialogs.Drive(() => result = EnterDate.ShowScreen("Due Date", "Enter the due date", new DateTime(2024, 1, 15).ToShortDateString()), f =>
			{
				C1DateEdit date = Dialogs.Find<C1DateEdit>(f, "c1From");
				// DBNull.Value clears the date, which makes the first click warn.
				date.Value = DBNull.Value;
				Dialogs.Click(f, "cmdOverride");
				date.Value = due;
				Dialogs.Click(f, "cmdOverride");
			});
			Assert.Equal(new[] { "Please enter a valid date." }, messages);
			Assert.Equal(due.ToShortDateString(), result);
		}

		[Fact]
		public void EnterDate_AllowingBlank_ReturnsTheBlankMarker()
		{
			string result = null;
			// With blanks allowed and no starting date, OK returns the "(blank)" marker rather
			// than a date string.
			Dialogs.Drive(() => result = EnterDate.ShowScreen("Due Date", "Enter the due date", "", true), f => Dialogs.Click(f, "cmdOverride"));
			Assert.Equal("(blank)", result);
		}

		[Fact]
		public void EnterName_FromDropDown_LimitedToTheList_RejectsOtherText()
		{
			string reg = null;
			var messages = Dialogs.Drive(() => reg = EnterName_FromDropDown.ShowScreen("Aircraft", "Registration Number", "", false, Aircraft(), true, new[] { 0, 100 }, false), f =>
			{
				Dialogs.Type(f, "c1Combo", "N999ZZ");
				Dialogs.Click(f, "cmdOK");
				// The lowercase text still passes the list check, and the list's own spelling,
				// N3456A, is what comes back.
				Dialogs.Type(f, "c1Combo", "n3456a");
				Dialogs.Click(f, "cmdOK");
			});
			Assert.Equal(new[] { "Please select a valid Registration Number." }, messages);
			Assert.Equal("N3456A", reg);
		}

		[Fact]
		public void EnterDateRange_RejectsAStartAfterTheEnd()
		{
			string[] range = null;
			var messages = Dialogs.Drive(() => range = EnterDateRange.ShowScreen(), f =>
			{
				Dialogs.Find<C1DateEdit>(f, "c1From").Value = new DateTime(2024, 2, 1);
				Dialogs.Find<C1DateEdit>(f, "c1To").Value = new DateTime(2024, 1, 1);
				// A start of 1 Feb after an end of 1 Jan gives the one warning; the end is then
				// moved to 29 Feb 2024, a leap day, and accepted.
				Dialogs.Click(f, "cmdOK");
				Dialogs.Find<C1DateEdit>(f, "c1To").Value = new DateTime(2024, 2, 29);
				Dialogs.Click(f, "cmdOK");
			});
			Assert.Single(messages);
			Assert.Contains("date range", messages[0]);
			// The range comes back as two short date strings, start first.
			Assert.Equal(new[] { new DateTime(2024, 2, 1).ToShortDateString(), new DateTime(2024, 2, 29).ToShortDateString() }, range);
		}

		[Fact]
		public void Notes_ReportsTheUsersEdits_NotTheOwnersText_AndItsPlaceOnClose()
		{
			Notes notes = new Notes();
			string updated = null;
			int closedLeft = -1, closedTop = -1;
			notes.Updated_Notes += s => updated = s;
			notes.Set_WindowSettingsOnClose += (l, t) => { closedLeft = l; closedTop = t; };
			// The position set here is the one reported back when the window closes.
			notes.SetWindowSettings(40, 50);
			notes.Show();
			Application.DoEvents();
			// Setting Notes_Info from code raises no Updated_Notes; only editing txtNotes does.
			notes.Notes_Info = "Oil changed.";
			Assert.Null(updated);
			notes.txtNotes.Text = "Oil changed. Tires checked.";
			Assert.Equal("Oil changed. Tires checked.", updated);
			notes.LockInfo(true);
			Assert.True(notes.txtNotes.ReadOnly);
			Dialogs.Click(notes, "cmdClose");
			Assert.Equal(40, closedLeft);
			Assert.Equal(50, closedTop);
			notes.Dispose();
		}

		[Fact]
		public void List_SendsTheSelectedRecordsId_ButNotAnUnsavedOne()
		{
			List list = new List();
			list.c1List.DataSource = Aircraft();
			var picked = new ArrayList();
			list.User_SelectedItemFromList += id => picked.Add(id);
			list.Show();
			Application.DoEvents();
			// Selects the record with id 3 and presses Enter; the id 0 record selected next sends
			// nothing.
			list.GotoRecord(3, 0);
			Dialogs.Press(list.c1List, (char)13);
			list.GotoRecord(0, 0);
			Dialogs.Press(list.c1List, (char)13);
			// The id arrives boxed as a long, so 3L is expected, not 3.
			Assert.Equal(new object[] { 3L }, picked.ToArray());
			list.Close();
			list.Dispose();
		}

		[Fact]
		public void GetSetLastLoadedItem_FindsTheSavedRowAgainAfterAReload()
		{
			C1FlexGrid grid = new C1FlexGrid();
			// With no fixed column, column 0 holds id and column 1 reg_num; row 0 is still the
			// header, so row 2 is N3456A.
			grid.Cols.Fixed = 0;
			grid.DataSource = Aircraft();
			grid.Row = 2;
			GetSetLastLoadedItem last = new GetSetLastLoadedItem();
			last.Save(grid, 0, ListVarType.IntegerType);
			DataTable reloaded = Aircraft();
			// The new first row moves N3456A down to grid row 3, so Load has to find it again by
			// id 3, not by its old row number.
			reloaded.Rows.InsertAt(reloaded.NewRow(), 0);
			reloaded.Rows[0]["id"] = 12;
			reloaded.Rows[0]["reg_num"] = "N12AB";
			grid.DataSource = reloaded;
			last.Load(grid, 0);
			Assert.Equal("N3456A", grid[grid.Row, 1]);
		}

		[Fact]
		public void ExportData_WritesTheTableAsAnExcelSheet()
		{
			// A unique temp name per run; the finally deletes the file even when an assert fails.
			string file = Path.Combine(Path.GetTempPath(), "obrera_export_" + Guid.NewGuid().ToString("N") + ".xls");
			try
			{
				new ExportData().WriteExcelFile(Aircraft(), file);
				C1XLBook book = new C1XLBook();
				book.Load(file);
				XLSheet sheet = book.Sheets[0];
				// Row 0 of the sheet holds the column names and the data starts at row 1, so row
				// 2, column 0 is id 3, read back as the double 3.0.
				Assert.Equal("reg_num", sheet[0, 1].Value);
				Assert.Equal(3.0, sheet[2, 0].Value);
				Assert.Equal("N-UNSAVED", sheet[3, 1].Value);
				Assert.True(sheet[0, 0].Style.Font.Bold);
			}
			finally { File.Delete(file); }
		}

		[Fact]
		public void ExportData_WritesACsvFile_WithAQuoteInACell()
		{
			string file = Path.Combine(Path.GetTempPath(), "obrera_export_" + Guid.NewGuid().ToString("N") + ".csv");
			try
			{
				DataTable dt = new DataTable("parts");
				dt.Columns.Add("part_number", typeof(string));
				dt.Columns.Add("descrip", typeof(string));
				dt.Rows.Add("AN3-5A", "Bolt 3/16\" x 5/8\"");
				ExportData export = new ExportData();
				export.SUPPRESS_DIALOGS = true;
				Dialogs.Drive(() => export.ExportToRawData("Export", "parts", dt), f =>
				{
					System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
					// The form Drive sees keeps the FileDialog in its owner field; the dialog's
					// private file name box and save button are set and clicked by reflection.
					object dialog = f.GetType().GetField("owner", any).GetValue(f);
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dialog)).Text = file;
					((Button)typeof(FileDialog).GetField("openSaveButton", any).GetValue(dialog)).PerformClick();
				});
				string[] lines = File.ReadAllLines(file);
				Assert.Equal("\"AN3-5A\",\"Bolt 3/16\"\" x 5/8\"\"\"", lines[1]);
			}
			finally { File.Delete(file); }
		}
	}
}
