using System;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Collections;
using System.Data;


namespace ObreRa.Controls {
	/// <summary>
	/// Summary description for Navigate.
	/// </summary>
	public class NavigateUpDown {
		
		public NavigateUpDown() {}


		/// <summary>
		/// Gets ID and navigates to top or bottom if you reach end of list.
		/// </summary>
		/// <param name="c1List"></param>
        /// <param name="MoveNext">Move Next or Previous</param>
		/// <returns></returns>
		public static long ReturnID(C1.Win.C1FlexGrid.C1FlexGrid c1List, bool MoveNext) {
			long lngID		= 0;
			int intNewRow	= ReturnRow(c1List, MoveNext);

			try {
				c1List.Row = intNewRow;
				lngID = Convert.ToInt64(c1List[intNewRow, "id"]);
			}

			catch (System.Exception) {
			}

			return lngID;
		}


		/// <summary>
		/// Get value and navigates to top or bottom if you reach end of list.
		/// </summary>
		/// <param name="c1List"></param>
        /// <param name="MoveNext">Move Next or Previous</param>
		/// <param name="Column">Column to retreive.</param>
		/// <returns></returns>
		public static string ReturnValue(C1.Win.C1FlexGrid.C1FlexGrid c1List, bool MoveNext, int Column) 
        {
			string strValue = "";
            int intNewRow = ReturnRow(c1List, MoveNext);

			try 
            {
				c1List.Row = intNewRow;
				strValue = c1List[intNewRow, Column].ToString();
			} 
            catch (System.Exception) 
            {
			}

			return strValue;
		}


		/// <summary>
		/// Return Row
		/// </summary>
		/// <param name="c1List"></param>
        /// <param name="MoveNext">Move Next or Previous</param>
		/// <returns></returns>
        public static int ReturnRow(C1.Win.C1FlexGrid.C1FlexGrid c1List, bool MoveNext) 
        {
			int intNewRow = 0;
			int fixedRow = 0;

			if (c1List.Rows.Fixed == 1) 
            {
				fixedRow = 1;
			}

			if (MoveNext == false) 
            {
				if (c1List.RowSel > fixedRow) 
                {
					intNewRow = c1List.RowSel - 1;
				}
                else 
                {
					intNewRow = c1List.Rows.Count - 1;
				}
			}
            else 
            {
				if (c1List.RowSel + 1 >= c1List.Rows.Count) 
                {
					if (c1List.Rows.Count > 1) 
                    {
						intNewRow = fixedRow;
					}
                    else 
                    {
						intNewRow = 0;
					}
				}
                else 
                {
					intNewRow = c1List.RowSel + 1;
				}
			}

			return intNewRow;
		}




		/// <summary>
		/// Gets ID and navigates to top or bottom if you reach end of list.
		/// </summary>
		/// <param name="c1List"></param>
        /// <param name="MoveDirection">2=Previous, 3=Next Item, 4=Bottom, any other value=Top</param>
		/// <returns></returns>
		public static long ReturnID(C1.Win.C1FlexGrid.C1FlexGrid c1List, int MoveDirection) {
			int intNewRow	= 0;
			long lngID		= 0;			
			int fixedRow	= 0;

			if (c1List.Rows.Fixed == 1) {
				fixedRow = 1;
			}

			switch (MoveDirection) {
				case 2: // Previous Item
					if (c1List.RowSel > fixedRow) {
						intNewRow = c1List.RowSel - 1;
					}
					else {
						intNewRow = fixedRow;
					}			
					
					break;

				case 3: // Move Next Item
					if (c1List.RowSel + 1 >= c1List.Rows.Count) {
						intNewRow = c1List.Rows.Count - 1;
					}
					else {
						intNewRow = c1List.RowSel + 1;
					}	
					
					break;

				case 4: // Bottom
					intNewRow = c1List.Rows.Count - 1;
					break;

				default: // Top
					intNewRow = fixedRow;
					break;
			}

			try {
				if (intNewRow >= fixedRow) {
					c1List.Row = intNewRow;
					lngID = Convert.ToInt64(c1List[intNewRow, "id"]);
				}
			}

			catch (System.Exception) {
			}

			return lngID;			
		}

	}
}



namespace ObreRa.Controls {
	/// <summary>
	/// Summary description for ReloadSelectPosition.
	/// </summary>
	public class GetSetLastLoadedItem {
			
		private string	strID		= "";
		private int		intID		= 0;
		private long	lngID		= 0;
		private ListVarType varType = ListVarType.IntegerType;

		public GetSetLastLoadedItem() {}
		

		/// <summary>
		/// Set the C1List Sorting to The same sorting prior to reload
		/// </summary>
		/// <param name="c1List"></param>
		/// <param name="lastSortColumn"></param>
		/// <param name="onID">ID to return to</param>
		public static void SetSortingAfterReload(C1.Win.C1FlexGrid.C1FlexGrid c1List, int lastSortColumn, C1.Win.C1FlexGrid.SortFlags lastSortFlag, int onID) {

			if (lastSortColumn != -1) {
				try {
					int intLastTopRow = c1List.TopRow;
					c1List.Sort(lastSortFlag, lastSortColumn);

					if (onID != -1) {
						// Find the item to maintain original position
						int intFoundRow = c1List.FindRow(onID, 1, 0, false);

						if (intFoundRow > 0) {
							c1List.Row		= intFoundRow;
							c1List.RowSel	= intFoundRow;

							if (intLastTopRow != -1) {
								c1List.TopRow	= intLastTopRow;
							}
						}
					}					
				}

				catch (System.Exception) {
				}
			}
		}


		/// <summary>
		/// Save the last selected item - which is typically the ID column
		/// </summary>
		/// <param name="c1List"></param>
		/// <param name="columnToReturn">Column to Return - typically ID or Description, etc</param>
		public void Save(C1.Win.C1FlexGrid.C1FlexGrid c1List, int Column, ListVarType v) 
        {
			varType = v;

			if (c1List.RowSel >= c1List.Rows.Fixed) 
            {
				try {
					if (varType == ListVarType.IntegerType) 
                    {
						intID = (int)c1List[c1List.RowSel, Column];
					}
                    else if (varType == ListVarType.String) 
                    {
						strID = c1List[c1List.RowSel, Column].ToString();
					}
                    else 
                    {
						lngID = Convert.ToInt64(c1List[c1List.RowSel, Column]);
					}
				}
				catch (System.Exception) {
				}
			}
			else {
				intID	= 0;
				strID	= "";
				lngID	= 0;
			}
		}
		

		/// <summary>
		/// Tries to find and select the last row after a grid reload.  If the row is not found then 
		/// it will select no rows.
		/// </summary>
		/// <param name="c1List"></param>
		/// <param name="columnToReturn">Column to check for match.  Typically "ID" or "Desc", etc</param>
		public void Load(C1.Win.C1FlexGrid.C1FlexGrid c1List, int Column) 
        {
			if (c1List.Rows.Count > 0) 
            {
				try 
                {
					int intFoundRow = 0;

					if (varType == ListVarType.IntegerType)	
                    {
						intFoundRow = c1List.FindRow(Convert.ToString(intID), 0, Column, false, true, false);
					}
                    else if (varType == ListVarType.String)	
                    {
						intFoundRow = c1List.FindRow(strID, 0, Column, false, true, false);
					}
                    else 
                    {
						intFoundRow = c1List.FindRow(Convert.ToString(lngID), 0, Column, false, true, false);
					}

					if (intFoundRow != -1) 
                    {
						c1List.Row = intFoundRow;
					}
				}
				catch (System.Exception) {}
			}
		}






		/// <summary>
		/// Long Version
		/// </summary>
		/// <param name="c1List"></param>
		/// <param name="Column">Column to search</param>
		/// <param name="s">What to find</param>
		public static void FindRow(C1.Win.C1FlexGrid.C1FlexGrid c1List, int Column, long ID) {

			try {
				int intFoundRow = 0;
				intFoundRow = c1List.FindRow(ID, 0, Column, false);

				if (intFoundRow != -1) {
					c1List.Row = intFoundRow;					
				}
			}
			catch (System.Exception) {}
		}


		/// <summary>
		/// String Version
		/// </summary>
		/// <param name="c1List"></param>
		/// <param name="Column">Column to search</param>
		/// <param name="s">What to find</param>
		public static void FindRow(C1.Win.C1FlexGrid.C1FlexGrid c1List, int Column, string s) {

			try {
				int intFoundRow = 0;
				intFoundRow = c1List.FindRow(s, 0, Column, false);

				if (intFoundRow != -1) {
					c1List.Row = intFoundRow;					
				}
			}
			catch (System.Exception) {}
		}


		/// <summary>
		/// Find a Row and Select it.
		/// </summary>
		/// <param name="c1List"></param>
		/// <param name="Column">Column containing ID</param>
		/// <param name="ID">ID to find and select</param>
		public void FindAndSelectRow(C1.Win.C1FlexGrid.C1FlexGrid c1List, int Column,  long ID) {

			if (c1List.Rows.Count > 0) {
				try {
					int intFoundRow = 0;
					intFoundRow = c1List.FindRow(ID, 0, Column, false);

					if (intFoundRow != -1) {
						c1List.Row = intFoundRow;
					}
				}
				catch (System.Exception) {}
			}
		}

		/// <summary>
		/// Find a Row and Select it.
		/// </summary>
		/// <param name="c1List"></param>
		/// <param name="Column">Column containing ID</param>
		/// <param name="ID">ID to find and select</param>
		public void FindAndSelectRow(C1.Win.C1FlexGrid.C1FlexGrid c1List, int Column,  int ID) {

			if (c1List.Rows.Count > 0) {
				try {
					int intFoundRow = 0;
					intFoundRow = c1List.FindRow(ID, 0, Column, false);

					if (intFoundRow != -1) {
						c1List.Row = intFoundRow;
					}
				}
				catch (System.Exception) {}
			}
		}
	}
}


namespace ObreRa.Controls {
	/// <summary>
	/// Sets column widths for a AutoSize C1FlexGird Forms.
	/// </summary>
	public class SetC1FlexColumnWidths {
	
	
		public SetC1FlexColumnWidths() {}


		/// <summary>
		/// Sets Percentage Column Widths.  Make sure that the column and percentages are indexed correctly - column 1, percentage 1, etc.
		/// </summary>
		/// <param name="c1List"></param>
		/// <param name="arrColumns_Defaults">Column Default Widths - column order: 1, 2, 3, etc.</param>
		/// <param name="arrColumns_ResizePercent">Column Resize Percents - column order: 1, 2, 3, etc.</param>
		/// <param name="MinWidth">By default this is 478. It is the additional width of all columns not related to spreadsheets</param>
		public void SetWidths(C1.Win.C1FlexGrid.C1FlexGrid c1List, ArrayList arrColumns_Defaults, ArrayList arrColumns_ResizePercent, int MinWidth) {
			bool bolTurnRedrawOffAndOn			= false;
			int intColumnNumber					= 0;
			int intColumnDefault_IndexNumber	= 0;
			int intColumnDefault				= 0;
			int intListWidthDelta				= 0;
			int intLastVisibleColumn			= LastVisibleColumn(c1List);
			double intPercentResize				= 0;

			if (c1List.Redraw == true) {
				c1List.Redraw		= false;
				bolTurnRedrawOffAndOn = true;
			}


			if (c1List.Width <= MinWidth) {
				for (intColumnNumber = 0; intColumnNumber < c1List.Cols.Count; intColumnNumber++) {
					if (c1List.Cols[intColumnNumber].Visible == true && intColumnNumber != intLastVisibleColumn) {
						try {
							intColumnDefault					= Convert.ToInt32(arrColumns_Defaults[intColumnDefault_IndexNumber]);
							c1List.Cols[intColumnNumber].Width	= intColumnDefault;
							intColumnDefault_IndexNumber++;
						}
						catch (System.Exception) {}
					}
					else if (intColumnNumber == intLastVisibleColumn) {
						c1List.Cols[intColumnNumber].Width	= 1;
					}
				}
			}
			else {
				intListWidthDelta = c1List.Width - MinWidth;

				for (intColumnNumber = 0; intColumnNumber < c1List.Cols.Count; intColumnNumber++) {
					if (c1List.Cols[intColumnNumber].Visible == true && intColumnNumber != intLastVisibleColumn) {
						try {
							intColumnDefault					= Convert.ToInt32(arrColumns_Defaults[intColumnDefault_IndexNumber]);
							intPercentResize					= Convert.ToDouble(arrColumns_ResizePercent[intColumnDefault_IndexNumber]);
							c1List.Cols[intColumnNumber].Width	= Convert.ToInt32(intColumnDefault + (intListWidthDelta * intPercentResize));
							intColumnDefault_IndexNumber++;
						}
						catch (System.Exception) {}
					}
					else if (intColumnNumber == intLastVisibleColumn) {
						c1List.Cols[intColumnNumber].Width	= 1;
					}
				}
			}

			if (bolTurnRedrawOffAndOn) {
				c1List.Redraw		= true;
			}
		}

		
		/// <summary>
		/// Get the Last Visible Column in the C1List
		/// </summary>
		/// <returns></returns>
		private int LastVisibleColumn(C1.Win.C1FlexGrid.C1FlexGrid c1List) {

			int intColumnNumber = 0;

			for (intColumnNumber = c1List.Cols.Count - 1; intColumnNumber >= 0; intColumnNumber--) {
				if (c1List.Cols[intColumnNumber].Visible == true) {
					return intColumnNumber;
				}
			}

			return -1;
		}
	}
}


namespace ObreRa.Controls {
	/// <summary>
	/// Aligns all columns of a C1FlexGrid.
	/// </summary>
	public class AlignAllColumns {

		public AlignAllColumns() {}


		/// <summary>
		/// Aligns all columns
		/// Potential enumerations:
		/// LeftCenter, LeftTop, LeftBottom, RightCenter, RightTop, RightBottom, CenterTop, CenterBottom, CenterCenter, GeneralCenter, GeneralTop, GeneralB, OttomGeneralCenter, BaseLineTop, BaseLineBottom
		/// </summary>
		/// <param name="textAlign">Alignment</param>
		public static void SetAlignmnet(C1.Win.C1FlexGrid.C1FlexGrid f, TextAlignEnum e) {
			for (int lngColumn = 0; lngColumn < f.Cols.Count; lngColumn++) {
				f.Cols[lngColumn].TextAlign = e;
				f.Cols[lngColumn].TextAlignFixed = e;
			}
		}

		/// <summary>
		/// Aligns all columns
		/// Potential enumerations:
		/// LeftCenter, LeftTop, LeftBottom, RightCenter, RightTop, RightBottom, CenterTop, CenterBottom, CenterCenter, GeneralCenter, GeneralTop, GeneralB, OttomGeneralCenter, BaseLineTop, BaseLineBottom
		/// LeftTop is the Default alignment
		/// </summary>
		/// <param name="textAlign">Alignment</param>
		public static void SetAlignmnet(C1.Win.C1FlexGrid.C1FlexGrid f) {
			SetAlignmnet(f, TextAlignEnum.LeftTop);
		}

	}
}


namespace ObreRa.Controls {
	/// <summary>
	/// Summary description for C1FlexItems.
	/// </summary>
	public class C1FlexItems {
	
		public C1FlexItems() {
		}


		/// <summary>
		/// Hides Columns based upon passed array
		/// </summary>
		/// <param name="f"></param>
		/// <param name="ColumnNames"></param>
		public static void HideColumns(C1.Win.C1FlexGrid.C1FlexGrid f, string[] ColumnNames) {
	
			for (int i = 0; i < ColumnNames.Length; i++) {

				try {
					// Hide different non-visible columns
					f.Cols[ColumnNames[i]].Visible	= false;
				}

				catch (System.Exception) {
				}
			}
		}


		/// <summary>
		/// Renames Columns based upon passed array: 
		/// </summary>
		/// <param name="f"></param>
		/// <param name="ColumnNamesAndRenames">
		/// string[] ColumnNamesAndRenames = {
		///	"EmployeeID:", 
		/// "LastName:Last Name", 
		/// "FirstName:First Name"
		/// };
		/// </param>
		public static void RenameColumns(C1.Win.C1FlexGrid.C1FlexGrid f, string[] ColumnNamesAndRenames) {

			string strColumnName	= "";
			string strNewName		= "";

			for (int i = 0; i < ColumnNamesAndRenames.Length; i++) {

				strColumnName = ColumnNamesAndRenames[i];
				strNewName = ColumnNamesAndRenames[i];
				strColumnName = strColumnName.Substring(0, strNewName.IndexOf(":"));
				strNewName = strNewName.Substring(strNewName.IndexOf(":") + 1);

				try {
					f.Cols[strColumnName].Caption	= strNewName;
				}

				catch (System.Exception) {
				}
			}

		}


	}
}


namespace ObreRa.Controls {
	/// <summary>
	/// Summary description for GetPrinterList.
	/// </summary>
	public class GetPrinterList {
		

		public GetPrinterList() {}


		/// <summary>
		/// Returns a list of printers as a datatable.  All of these printers have been installed on the local computer.
		/// </summary>
		/// <returns></returns>
		public static DataTable List_Printers() {
			
			System.Data.DataTable dt	= new System.Data.DataTable();
			dt.Columns.Add("one", System.Type.GetType("System.String"));

			try {
				foreach (String strPrinter in PrinterSettings.InstalledPrinters) {
					dt.Rows.Add(new object[] {strPrinter});
				}
			}
			catch (System.Exception) {
			}

			return dt;
		}

		/// <summary>
		/// Returns a list of printers as a datatable that only includes printers with a specific string in the printer name.  All of these printers have been installed on the local computer.
		/// </summary>
		/// <returns></returns>
		public static DataTable List_Printers(string PrinterStringToFilter) {
			
			System.Data.DataTable dt	= new System.Data.DataTable();
			dt.Columns.Add("one", System.Type.GetType("System.String"));

			try {
				foreach (String strPrinter in PrinterSettings.InstalledPrinters) {
					if (strPrinter.ToLower().IndexOf(PrinterStringToFilter.ToLower()) != -1) {
						dt.Rows.Add(new object[] {strPrinter});
					}
				}
			}
			catch (System.Exception) {
			}

			return dt;
		}
	}
}



namespace ObreRa.Controls {
	/// <summary>
	/// Summary description for TextBoxes.
	/// </summary>
	public class TextBoxes {
		public TextBoxes() {}


	    // Disable Select-Highlight On TextBoxes...
		public static void DoNotHighlight(System.Windows.Forms.TextBox t) {
			t.SelectionLength	= 0;
			t.SelectionStart	= t.Text.Length;
		}


	    // Disable Select-Highlight On RichTextBoxes...
		public static void DoNotHighlight(System.Windows.Forms.RichTextBox t) {
			t.SelectionLength	= 0;
			t.SelectionStart	= t.Text.Length;
		}
	}
}


namespace ObreRa.Controls {
	/// <summary>
	/// Used for Locking Forms
	/// </summary>
	public class LockFields {
		
		public LockFields() {}

		/// <summary>
		/// Main Function Call #1 for locking fields on a form.  
		/// This method procedures you with the ability to add exceptions to the locking, such as keeping an Accounting Date enabled.
		/// To set up exceptions, create a string that contains the named of the fields that will be exceptions.
		/// String s = {"dtAccountingDate", "cmbPostedBy"};
		/// SetAccessToFields(this, true, s);
		/// </summary>
		/// <param name="f">Form / Panel</param>
		/// <param name="Enable">true or false</param>
		/// <param name="Exceptions">String array of exceptions</param>
		public static void SetAccessToFields(System.Windows.Forms.Form f, bool Enable, string[] Exceptions) {

			for (int j = 0; j < f.Controls.Count; j++) {
				Control oControl		= f.Controls[j];
				SetAccess_HandleControl(oControl, Enable, Exceptions);
			}
		}

		/// <summary>
		/// Main Function Call #1 for locking fields on a form.  
		/// This method procedures you with the ability to add exceptions to the locking, such as keeping an Accounting Date enabled.
		/// To set up exceptions, create a string that contains the named of the fields that will be exceptions.
		/// String s = {"dtAccountingDate", "cmbPostedBy"};
		/// SetAccessToFields(this, true, s);
		/// </summary>
		/// <param name="p">Panel</param>
		/// <param name="Enable">true or false</param>
		/// <param name="Exceptions">String array of exceptions</param>
		public static void SetAccessToFields(System.Windows.Forms.Panel p, bool Enable, string[] Exceptions) {

			for (int j = 0; j < p.Controls.Count; j++) {
				Control oControl		= p.Controls[j];
				SetAccess_HandleControl(oControl, Enable, Exceptions);
			}
		}

		/// <summary>
		/// Main Function Call #3 for locking fields on a TabControl.  
		/// This method procedures you with the ability to add exceptions to the locking, such as keeping an Accounting Date enabled.
		/// To set up exceptions, create a string that contains the named of the fields that will be exceptions.
		/// String s = {"dtAccountingDate", "cmbPostedBy"};
		/// SetAccessToFields(this, true, s);
		/// </summary>
		/// <param name="t">TabControl</param>
		/// <param name="Enable">true or false</param>
		/// <param name="Exceptions">String array of exceptions</param>
		public static void SetAccessToFields(System.Windows.Forms.TabControl t, bool Enable, string[] Exceptions) {

			for (int i = 0; i < t.TabPages.Count; i++) {
				for (int j = 0; j < t.TabPages[i].Controls.Count; j++) {
					Control oControl		= t.TabPages[i].Controls[j];
					SetAccess_HandleControl(oControl, Enable, Exceptions);
				}
			}
		}

    /// <summary>
    /// Main Function Call #4 for locking fields on a GroupBox.  
    /// This method procedures you with the ability to add exceptions to the locking, such as keeping an Accounting Date enabled.
    /// To set up exceptions, create a string that contains the named of the fields that will be exceptions.
    /// String s = {"dtAccountingDate", "cmbPostedBy"};
    /// SetAccessToFields(this, true, s);
    /// </summary>
    /// <param name="g">GroupBox</param>
    /// <param name="Enable">true or false</param>
    /// <param name="Exceptions">String array of exceptions</param>
    public static void SetAccessToFields(System.Windows.Forms.GroupBox g, bool Enable, string[] Exceptions) {

      for (int j = 0; j < g.Controls.Count; j++) {
        Control oControl		= g.Controls[j];
        SetAccess_HandleControl(oControl, Enable, Exceptions);
      }
    }

		/// <summary>
		/// Sub Function for locking fields on a form.  
		/// Requires the same Enabled and Exceptions as SetAccessToFields.
		/// </summary>
		/// <param name="c"></param>
		/// <param name="Enable"></param>
		/// <param name="Exceptions"></param>
		private static void SetAccess_HandleControl(Control c, bool Enable, string[] Exceptions) {

			bool bEnable = false;

			if (Enable == true) {
				bEnable = false;
			}
			else if (SetAccess_IsOnExceptionList(c.Name, Exceptions) == true && Enable == false) {
				bEnable = false;
			}
			else {
				bEnable = true;
			}
		
			switch (c.GetType().Name) {
				case "Panel": 
				{ 
					SetAccessToFields((System.Windows.Forms.Panel)c, Enable, Exceptions);
					break;
				}

				case "TabControl": 
				{
					SetAccessToFields((System.Windows.Forms.TabControl)c, Enable, Exceptions);
					break;
				}

        case "GroupBox":
        {
          SetAccessToFields((System.Windows.Forms.GroupBox)c, Enable, Exceptions);
          break;
        }

				case "TextBox":
				{
					System.Windows.Forms.TextBox t	= (System.Windows.Forms.TextBox)c;
					t.ReadOnly						= bEnable;
					break;
				}

				case "C1NumericEdit": 
				{
					C1.Win.C1Input.C1NumericEdit oC1NumericEdit = (C1.Win.C1Input.C1NumericEdit)c;
					oC1NumericEdit.ReadOnly						= bEnable;
					break;
				}

				case "C1DateEdit": 
				{
					C1.Win.C1Input.C1DateEdit oC1DateEdit	= (C1.Win.C1Input.C1DateEdit)c;
					oC1DateEdit.ReadOnly					= bEnable;
					break;
				}
		
				case "C1Combo": 
				case "CheckBox": 
				case "ComboBox": 
				{
					if (SetAccess_IsOnExceptionList(c.Name, Exceptions) == true) {
						c.Enabled = true;
					}
					else {
						c.Enabled = Enable;
					}

					break;
				}

				default: 
				{
					break;
				}
			}
		}

		/// <summary>
		/// Sub-Function for locking / unlocking fields
		/// </summary>
		/// <param name="Enable"></param>
		/// <returns></returns>
		private static bool SetAccess_ForReadOnly(bool Enable) {

			if (Enable)
				return false;

			return true;
		}


		/// <summary>
		/// Sub-function for locking / unlocking fields
		/// </summary>
		/// <param name="Name"></param>
		/// <param name="Exceptions"></param>
		/// <returns></returns>
		private static bool SetAccess_IsOnExceptionList(string Name, string[] Exceptions) {

			bool bOnList = false;

			if (Exceptions != null) {
				for (int i = 0; i < Exceptions.Length && bOnList == false; i++) {
					if (Name.ToLower() == Exceptions[i].ToLower()) {
						bOnList = true;
					}
				}
			}

			return bOnList;
		}



		/// <summary>
		/// Locks individual fields
		/// </summary>
		/// <param name="c">Control to lock</param>
		/// <param name="Lock">Lock - MakeReadOnly=True, or -Unlock=False</param>
		public static void LockField(System.Windows.Forms.Control c, bool Unlock) {

			if (c.GetType().ToString() == "System.Windows.Forms.TextBox") {
				((System.Windows.Forms.TextBox)c).Enabled = Unlock;			
				return;
			}

			if (c.GetType().ToString() == "System.Windows.Forms.Button") {
				((System.Windows.Forms.Button)c).Enabled = Unlock;				
				return;
			}

			if (c.GetType().ToString() == "System.Windows.Forms.ComboBox") {
				((System.Windows.Forms.ComboBox)c).Enabled = Unlock;			
				return;
			}

			if (c.GetType().ToString() == "System.Windows.Forms.CheckBox") {
				((System.Windows.Forms.CheckBox)c).Enabled = Unlock;			
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1List.C1Combo") {
				((C1.Win.C1List.C1Combo)c).Enabled = Unlock;			
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1Input.C1NumericEdit")	{
				((C1.Win.C1Input.C1NumericEdit)c).Enabled = Unlock;
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1Input.C1DateEdit")	{
				((C1.Win.C1Input.C1DateEdit)c).Enabled = Unlock;
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1FlexGrid.C1FlexGrid")	{
				((C1.Win.C1FlexGrid.C1FlexGrid)c).Enabled = Unlock;
			}

		}


		/// <summary>
		/// Clears all fields
		/// </summary>
		/// <param name="c"></param>
		public static void ClearFields(System.Windows.Forms.Control c) {
			
			for (int j = 0; j < c.Controls.Count; j++)
				ClearField(c.Controls[j]);
		}


		/// <summary>
		/// Clears single field
		/// </summary>
		/// <param name="c"></param>
		public static void ClearField(System.Windows.Forms.Control c) {

			if (c.GetType().ToString() == "System.Windows.Forms.TextBox") {
				((System.Windows.Forms.TextBox)c).Text = "";						
				return;
			}

			if (c.GetType().ToString() == "System.Windows.Forms.ComboBox") {
				System.Windows.Forms.ComboBox comboBox = ((System.Windows.Forms.ComboBox)c);
				comboBox.Text = ""; 

				if (comboBox.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDownList && comboBox.Items.Count > 0)
					comboBox.SelectedIndex = 0;

				return;
			}

			if (c.GetType().ToString() == "System.Windows.Forms.CheckBox") {
				((System.Windows.Forms.CheckBox)c).Checked = false;	
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1List.C1Combo") {
				((C1.Win.C1List.C1Combo)c).Text	= "";			
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1Input.C1NumericEdit")	{
				((C1.Win.C1Input.C1NumericEdit)c).Value = "0";
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1Input.C1DateEdit")	{
				((C1.Win.C1Input.C1DateEdit)c).Value = System.DBNull.Value;
				return;
			}



		}



		/// <summary>
		/// Lock a field + associated text.
		/// </summary>
		/// <param name="c"></param>
		/// <param name="MakeReadOnly"></param>
		public static void MakeReadOnly(System.Windows.Forms.Control c, bool MakeReadOnly) {

			bool bMakeVisibleAndInvisible = false;

			if (MakeReadOnly == true) {
				bMakeVisibleAndInvisible = false;
			}
			else {
				bMakeVisibleAndInvisible = true;
			}

			if (c.GetType().ToString() == "System.Windows.Forms.TextBox") {
				((System.Windows.Forms.TextBox)c).ReadOnly = MakeReadOnly;			
				return;
			}

			if (c.GetType().ToString() == "System.Windows.Forms.ComboBox") {
				// Cannot be readonly, only enabled and disabled.
				((System.Windows.Forms.ComboBox)c).Enabled = bMakeVisibleAndInvisible;			
				return;
			}

			if (c.GetType().ToString() == "System.Windows.Forms.CheckBox") {
				// Cannot be readonly, only enabled and disabled.
				((System.Windows.Forms.CheckBox)c).Enabled = bMakeVisibleAndInvisible;	
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1List.C1Combo") {
				((C1.Win.C1List.C1Combo)c).ReadOnly = MakeReadOnly;			
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1Input.C1NumericEdit")	{
				((C1.Win.C1Input.C1NumericEdit)c).ReadOnly = MakeReadOnly;
				return;
			}

			if (c.GetType().ToString() == "C1.Win.C1Input.C1DateEdit")	{
				((C1.Win.C1Input.C1DateEdit)c).ReadOnly = MakeReadOnly;
				return;
			}
		}
	
	}
}



namespace ObreRa.Reports {
	/// <summary>
	/// Lists installed printers
	/// </summary>
	public class ListPrinters {
		public ListPrinters() {}


		/// <summary>
		/// Lists Installed Printers as a Datatable
		/// </summary>
		/// <returns></returns>
		public static DataTable ListInstalledPrinters() {

			System.Data.DataTable dt	= new System.Data.DataTable();
			dt.Columns.Add("printer_name", System.Type.GetType("System.String"));

			try {
				foreach (String strPrinter in PrinterSettings.InstalledPrinters) {
					System.Data.DataRow row = dt.NewRow();
					row[0] = strPrinter;
					dt.Rows.Add(row);
				}
			}

			catch (System.Exception e) {
				throw new System.ApplicationException(e.Message, e.InnerException);
			}

			return dt;
		}
	}
}


namespace ObreRa.Reports {

	/// <summary>
	/// Get Widths, Headers, and the Last Visible Column for a C1FlexGrid.
	/// </summary>
	public class GetC1FlexWidths {

		public GetC1FlexWidths() {}


		/// <summary>
		/// Gets all the Widths for a C1FlexGrid as a Percentage where all widths add to 1 (100%)
		/// </summary>
		/// <param name="l">C1FlexGrid</param>
		/// <returns>ArrayList</returns>
		public static ArrayList GetWidths(C1.Win.C1FlexGrid.C1FlexGrid l) {
			return GetWidths(l, null);
		}

		/// <summary>
		/// Gets all the Widths for a C1FlexGrid as a Percentage where all widths add to 1 (100%)
		/// </summary>
		/// <param name="l">C1FlexGrid</param>
		/// <param name="IgnoreColumns">String array of Columns that we should not consider in the width calculations</param>
		/// <returns>ArrayList</returns>
		public static ArrayList GetWidths(C1.Win.C1FlexGrid.C1FlexGrid l, string[] IgnoreColumns) {

			int				intWidth			= 0;
			double			dblWidthPercent		= 0;


			ArrayList		arrWidths			= new System.Collections.ArrayList();

			int lastVisibleColumn	= LastVisibleColumn(l);

			for( int i = 0; i < l.Cols.Count; i++) {

				if (l.Cols[i].Visible == false || l.Cols[i].Width == 0)	{
					dblWidthPercent		= 0;
				}
				else {

					if (i == l.Cols.Count - 1 || i == lastVisibleColumn) {
                        dblWidthPercent = l.Width - intWidth; 
                        dblWidthPercent = Convert.ToDouble(dblWidthPercent / l.Width);
					}
					else {
						intWidth				+= l.Cols[i].Width;
						dblWidthPercent			= Convert.ToDouble(l.Cols[i].Width);
                        dblWidthPercent         = Convert.ToDouble(dblWidthPercent / l.Width);
					}
				}
				
				dblWidthPercent = System.Math.Round(dblWidthPercent, 2);
				
				// add Data to Arrays
				arrWidths.Add(dblWidthPercent);
			}

			return arrWidths;
		}

		/// <summary>
		/// Gets an ArrayList of Column Headers for the C1FlexGrid
		/// </summary>
		/// <param name="l">C1FlexGrid</param>
		/// <returns>ArrayList</returns>
		public static ArrayList GetHeaders(C1.Win.C1FlexGrid.C1FlexGrid l) {

			ArrayList			arrColumns			= new System.Collections.ArrayList();
			

			for( int i = 0; i < l.Cols.Count; i++) {
				arrColumns.Add(l.Cols[i].Caption.Replace(@"\","").Replace(@"/",""));
			}

			return arrColumns;
		}


        /// <summary>
        /// Get the Last Visible Column in the C1FlexGrid
        /// </summary>
        /// <param name="l">C1FlexGrid</param>
        /// <returns></returns>
        public static int LastVisibleColumn(C1.Win.C1FlexGrid.C1FlexGrid l) {

            for (int i = l.Cols.Count - 1; i >= 0; i--) {
                if (l.Cols[i].Visible == true) {
                    return i;
                }
            }

            return 0;
        }





		/// <summary>
		/// Returns a sorted DataTable (so long as the C1FlexGrid contains a SortableColumn - using Ascending or Descending)
		/// </summary>
		/// <param name="l">C1FlexGrid</param>
		/// <param name="dt">Datatable</param>
		/// <returns></returns>
		public static DataView ReturnTableWithSortOrder(C1.Win.C1FlexGrid.C1FlexGrid l, DataTable dt) {

			string strSortOrder = ReturnSortOrder(l);
			DataView dv			= new DataView(dt);

			try {
				if (strSortOrder != "") {
					dv.Sort = strSortOrder;
				}
			}
			catch (System.Exception) {
			}

			return dv;
		}

		
		/// <summary>
		/// Returns a sorted DataTable (so long as the C1FlexGrid contains a SortableColumn - using Ascending or Descending)
		/// </summary>
		/// <param name="l">C1FlexGrid</param>
		/// <param name="dv">Dataview</param>
		/// <returns></returns>
		public static DataView ReturnTableWithSortOrder(C1.Win.C1FlexGrid.C1FlexGrid l, DataView dv) {

			string strSortOrder = ReturnSortOrder(l);

			if (strSortOrder != "")	{
				dv.Sort = strSortOrder;
			}

			return dv;
		}



		/// <summary>
		/// Get DataTable sorted by column being clicked
		/// * For column headings that do not sort (ie. Dates)
		/// </summary>
		/// <param name="l">C1FlexGrid</param>
		/// <param name="dt">DataTable</param>
		/// <param name="LastSortColumn">C1FlexGrid.C1FlexGrid's Last Sort Column</param>		
		/// <returns></returns>
		public static DataView ReturnTableWithSortOrder(C1.Win.C1FlexGrid.C1FlexGrid l, DataTable dt, int LastSortColumn) {

			string strSortDirection		= " ASC";
			string strSortString		= "";
			string strActualSortString	= "";


			try {
				// Ascending / Descending

				if (l.Cols[LastSortColumn].Sort != C1.Win.C1FlexGrid.SortFlags.None) {
					string strSortArrow = l.Cols[LastSortColumn].Sort.ToString();
					strSortString	= l.Cols[LastSortColumn].Name;

					if (l.Cols[LastSortColumn].Sort == C1.Win.C1FlexGrid.SortFlags.Descending) {
						strSortDirection = " DESC";
					}					
				}

				if (strSortString != "") {
					strActualSortString = strSortString + strSortDirection;
				}
				else {
					strActualSortString = "";
				}
			}

			catch (System.Exception) {
				strActualSortString = "";
			}

			DataView dv = new DataView(dt);

			if (strActualSortString != "") {
				dv.Sort = strActualSortString;
			}

			return dv;
		}



		/// <summary>
		/// returns a columnname plus sortorder so long as the C1FlexGrid contains a SortableColumn - using Ascending or Descending)
		/// </summary>
		/// <param name="c1List">C1FlexGrid</param>
		/// <param name="dt">DataTable</param>
		/// <returns></returns>
		public static string ReturnSortOrder(C1.Win.C1FlexGrid.C1FlexGrid l) {

			string strSortDirection		= " ASC";
			string strSortString		= "";

			for (int i = 0; i < l.Cols.Count; i++) {
				if (l.Cols[i].Sort != C1.Win.C1FlexGrid.SortFlags.None && l.SortColumn.Index == i) {

					string strSortArrow = l.Cols[i].Sort.ToString();
					strSortString	= l.Cols[i].Name;
					if (l.Cols[i].Sort == C1.Win.C1FlexGrid.SortFlags.Descending) {
						strSortDirection = " DESC";
					}					
				}
			}


			if (strSortString != "") {
				return strSortString + strSortDirection;
			}
			else {
				return "";
			}
		}

	}
}
