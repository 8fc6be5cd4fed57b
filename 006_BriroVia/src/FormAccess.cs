/*
 * Routes the cut, copy, paste and select-all edit commands to the focused control. It picks the
 * handling by comparing the control's full runtime type name as a string. Each overload that takes
 * a CustomFields instance sends that type to the instance's own Edit_ method and passes every
 * other control to the one-argument overload. Those overloads handle TextBox, ComboBox and
 * C1NumericEdit, and cut, copy and paste also handle EBisTextBox. Controls of any other type are
 * ignored without error. Text goes through the system clipboard as plain text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriroVia
{
	public class FormAccess
	{
		public FormAccess()
		{
		}
		public static void Cut(Control c)
		{
			// The names must match exactly, so a subclass of TextBox matches no branch and nothing
			// happens.
			if (c.GetType().ToString()=="System.Windows.Forms.TextBox")
			{
				TextBox l_tb = (TextBox)c;
				string l_ClipboardData=l_tb.SelectedText.ToString();
				Clipboard.SetDataObject(l_ClipboardData);
				// A read-only box still puts its selection on the clipboard, but its text is left
				// unchanged.
				if (l_tb.ReadOnly==false)
				{
					l_tb.SelectedText="";
				}
			}
			else if (c.GetType().ToString()=="BriroVia.MultiUse.EBisTextBox")
			{
				BriroVia.MultiUse.EBisTextBox l_ebt=(BriroVia.MultiUse.EBisTextBox)c;
				string l_ClipboardData=l_ebt.SelectedText.ToString();
				Clipboard.SetDataObject(l_ClipboardData);
				if (l_ebt.ReadOnly==false)
				{
					l_ebt.SelectedText="";
				}

			}
			else if (c.GetType().ToString()=="System.Windows.Forms.ComboBox")
			{
				ComboBox l_cb = (ComboBox)c;
				// Only the DropDown style has editable text; DropDownList and Simple combo boxes
				// are skipped.
				if (l_cb.DropDownStyle==ComboBoxStyle.DropDown)
				{
					string l_ClipboardData=l_cb.SelectedText.ToString();
					Clipboard.SetDataObject(l_ClipboardData);
					l_cb.SelectedText="";
				}
			}
			else if (c.GetType().ToString()=="C1.Win.C1Input.C1NumericEdit")
			{
				string l_ClipboardData=((C1.Win.C1Input.C1NumericEdit)c).SelectedText.ToString();
				// The selection bounds are applied to the string form of Value. For example, Value
				// 12345 with start 1 and length 2 becomes "145".
				int l_start=((C1.Win.C1Input.C1NumericEdit)c).SelectionStart;
				int l_Length=((C1.Win.C1Input.C1NumericEdit)c).SelectionLength;
				Clipboard.SetDataObject(l_ClipboardData);
				try
				{
					if (((C1.Win.C1Input.C1NumericEdit)c).ReadOnly==false)
					{
						((C1.Win.C1Input.C1NumericEdit)c).Value =((C1.Win.C1Input.C1NumericEdit)c).Value.ToString().Remove(l_start,l_Length);;
					}
				}
				catch(Exception ex)
				{
					((C1.Win.C1Input.C1NumericEdit)c).Value=DBNull.Value;
				
				}
			}

		}

		public static void Cut(Control c, BriroVia.CustomFields.CustomFields customFields1 )
		{
			// On a match, the call goes to customFields1 rather than to c, so the caller must pass
			// the instance that owns the edit.
			if (c.GetType().ToString()=="BriroVia.CustomFields.CustomFields")
			{
				customFields1.Edit_Cut();
			}
			else
			{
				Cut(c);
			}
		}
		public static void Copy(Control c, BriroVia.CustomFields.CustomFields customFields1 )
		{
			if (c.GetType().ToString()=="BriroVia.CustomFields.CustomFields")
			{
				customFields1.Edit_Copy();
			}
			else
			{
				Copy(c);
			}
		}
		
		public static void Copy(Control c)
		{
			if (c.GetType().ToString()=="System.Windows.Forms.TextBox")
			{
				TextBox l_tb = (TextBox)c;
				string l_ClipboardData=l_tb.SelectedText.ToString();
				Clipboard.SetDataObject(l_ClipboardData);
			}

			else if (c.GetType().ToString()=="System.Windows.Forms.ComboBox")
			{
				ComboBox l_cb = (ComboBox)c;
				if (l_cb.DropDownStyle==ComboBoxStyle.DropDown)
				{
					string l_ClipboardData=l_cb.SelectedText.ToString();
					Clipboard.SetDataObject(l_ClipboardData);
				}
			}
			else if (c.GetType().ToString()=="C1.Win.C1Input.C1NumericEdit")
			{
				string l_ClipboardData=((C1.Win.C1Input.C1NumericEdit)c).SelectedText.ToString();
				Clipboard.SetDataObject(l_ClipboardData);
			}
			else if (c.GetType().ToString()=="BriroVia.MultiUse.EBisTextBox")
			{
				BriroVia.MultiUse.EBisTextBox l_ebt=(BriroVia.MultiUse.EBisTextBox)c;
				string l_ClipboardData=l_ebt.SelectedText.ToString();
				Clipboard.SetDataObject(l_ClipboardData);
			}
		}
		public static void Paste(Control c, BriroVia.CustomFields.CustomFields customFields1 )
		{
			if (c.GetType().ToString()=="BriroVia.CustomFields.CustomFields")
			{
				customFields1.Edit_Paste();
			}
			else
			{
				FormAccess.Paste(c);
			}
		}
		public static void Paste(Control c)
		{
			if (c.GetType().ToString()=="System.Windows.Forms.TextBox")
			{
				TextBox l_tb = (TextBox)c;
				IDataObject l_data=Clipboard.GetDataObject();
				// The selection is replaced only when the clipboard holds text. With an empty
				// selection, this inserts the text at the caret.
				if (l_data.GetDataPresent(DataFormats.Text)==true)
				{
					if (l_tb.ReadOnly==false)
					{
						l_tb.SelectedText=l_data.GetData(DataFormats.Text).ToString();
					}
				}
			}
			else if (c.GetType().ToString()=="BriroVia.MultiUse.EBisTextBox")
			{

				BriroVia.MultiUse.EBisTextBox l_ebt=(BriroVia.MultiUse.EBisTextBox)c;
				IDataObject l_data=Clipboard.GetDataObject();
				if (l_data.GetDataPresent(DataFormats.Text)==true)
				{
					if (l_ebt.ReadOnly==false)
					{
						l_ebt.SelectedText=l_data.GetData(DataFormats.Text).ToString();
					}
				}
			}
			else if (c.GetType().ToString()=="System.Windows.Forms.ComboBox")
			{
				ComboBox l_cb = (ComboBox)c;
				// Unlike the text boxes, no ReadOnly check is made here; only the DropDown style
				// is required.
				if (l_cb.DropDownStyle==ComboBoxStyle.DropDown)
				{
					IDataObject l_data=Clipboard.GetDataObject();
					if (l_data.GetDataPresent(DataFormats.Text)==true)
					{
						l_cb.SelectedText=l_data.GetData(DataFormats.Text).ToString();
					}
				}
			}
			else if (c.GetType().ToString()=="C1.Win.C1Input.C1NumericEdit")
			{
				C1.Win.C1Input.C1NumericEdit l_num = (C1.Win.C1Input.C1NumericEdit)c;
				IDataObject l_data=Clipboard.GetDataObject();
				if (l_data.GetDataPresent(DataFormats.Text)==true)
				{
					if (l_num.ReadOnly==false)
					{
						try
						{
							// The text is inserted at SelectionStart, and any selected text is
							// kept. For example, Value 100 with caret 1 and clipboard "5" becomes
							// "1500". If the insert or the assignment fails, the field is set to
							// DBNull.
							l_num.Value =l_num.Value.ToString().Insert(l_num.SelectionStart,l_data.GetData(DataFormats.Text).ToString());;
						}
						catch(Exception ex)
						{
							((C1.Win.C1Input.C1NumericEdit)c).Value=DBNull.Value;
				
						}
					}
				}
			}

		}
		/// <summary>
		/// EBisTextBox matches no branch here, so this does nothing for it.
		/// </summary>
		public static void SelectAll(Control c)
		{
			if (c.GetType().ToString()=="System.Windows.Forms.TextBox")
			{
				TextBox l_tb = (TextBox)c;
				l_tb.SelectAll();
			}
			else if (c.GetType().ToString()=="System.Windows.Forms.ComboBox")
			{
				ComboBox l_cb = (ComboBox)c;
				if (l_cb.DropDownStyle==ComboBoxStyle.DropDown)
				{
					l_cb.SelectAll();
				}
			}
			else if (c.GetType().ToString()=="C1.Win.C1Input.C1NumericEdit")
			{
				C1.Win.C1Input.C1NumericEdit l_num = (C1.Win.C1Input.C1NumericEdit)c;
				l_num.SelectAll();
			}

		}
		public static void SelectAll(Control c, BriroVia.CustomFields.CustomFields customFields1 )
		{
			if (c.GetType().ToString()=="BriroVia.CustomFields.CustomFields")
			{
				customFields1.Edit_SelectAll();
			}
			else
			{
				SelectAll(c);
			}
		}


	}
}
