/*
 * Gives a ComboBox type-ahead completion. KeyPress applies the typed key to the combo text itself,
 * then refills the list with up to 25 values from the DCG source whose FieldValue starts with that
 * text, ignoring case. It walks the source by setting dCG.Index and reading FieldValue, and puts
 * the caller's Index back at the end. It then picks a match, opens the drop-down and selects the
 * completed tail, so the next key typed replaces that tail.
 */
namespace RensaTra.Controls
{
	using System;
	using System.Windows.Forms;
	using EBisLib.Records;

	public class Combo_Fillin
	{
		public Combo_Fillin()
		{
		}

		public void KeyPress(ComboBox cmbCombo, DCG dCG, KeyPressEventArgs e)
		{
			string sRow;
			int iSelectionStart;

			try
			{
				// Printable ASCII is inserted at the caret; with a selection, everything after the
				// new key is cut, e.g. "ab" plus selected "cde", typing "x" gives "abx".
				if (e.KeyChar >31 && e.KeyChar <127)
				{
					if (cmbCombo.SelectionLength >0)
					{
						if (cmbCombo.SelectionStart <cmbCombo.SelectionLength)
						{
							iSelectionStart =cmbCombo.SelectionStart;
							cmbCombo.SelectionLength =0;
							cmbCombo.Text =cmbCombo.Text.Insert(cmbCombo.SelectionStart, e.KeyChar.ToString());
							cmbCombo.Text =cmbCombo.Text.Remove(iSelectionStart +1, cmbCombo.Text.Length-iSelectionStart-1);
						}
						else
						{
							iSelectionStart =cmbCombo.SelectionStart;
							cmbCombo.Text =cmbCombo.Text.Insert(cmbCombo.SelectionStart, e.KeyChar.ToString());
							cmbCombo.Text =cmbCombo.Text.Remove(iSelectionStart +1, cmbCombo.Text.Length-iSelectionStart-1);
						}
					}
					else
					{
						cmbCombo.Text =cmbCombo.Text.Insert(cmbCombo.SelectionStart, e.KeyChar.ToString());
					}
				}
				else if (e.KeyChar ==8)
				{
					if (cmbCombo.SelectionLength ==0)
					{
						// Backspace with no selection cuts the character before the caret and all
						// text after it; at caret 0, Remove throws and the catch below takes it.
						cmbCombo.Text =cmbCombo.Text.Remove(cmbCombo.SelectionStart -1,cmbCombo.Text.Length-cmbCombo.SelectionStart +1);
					}
					else
					{
						cmbCombo.Text =cmbCombo.Text.Remove(cmbCombo.SelectionStart,cmbCombo.SelectionLength);
					}
				}
				else if (e.KeyChar ==13)
				{
					cmbCombo.DroppedDown =false;
					cmbCombo.SelectionStart =0;
					cmbCombo.SelectionLength =cmbCombo.Text.Length;
				}
				else if (e.KeyChar ==27)
				{
					cmbCombo.DroppedDown =false;
					cmbCombo.SelectionLength =0;
				}
			
				// Set because the text was already edited here, so the control must not apply the
				// key again.
				e.Handled =true;
			
				sRow =cmbCombo.Text;
			
				int iStorage =	dCG.Index;

				int iCount =0;
				int iNdx =0;
				int iCurrent =0;
			
				dCG.Index =0;
				cmbCombo.Items.Clear();
			
				cmbCombo.BeginUpdate();

				for (iNdx =0, iCurrent =0; iNdx <dCG.Count && iCount <25; iNdx++)
				{
					dCG.Index =iNdx;
				
					string sL1 =dCG.FieldValue.ToLower();
				
					// The length check keeps Substring from throwing when a value is shorter than
					// the typed text.
					if (sRow.Length <=sL1.Length && sRow.ToLower() ==sL1.Substring(0, sRow.Length))
					{
						cmbCombo.Items.Add(dCG.FieldValue);

						iCount++;
					}
				}
			
				cmbCombo.EndUpdate();

				cmbCombo.Refresh();
			
				if (cmbCombo.Items.Count ==1)
				{
					// After backspace only the caret is placed, so the deleted text is not filled
					// back in at once.
					if (e.KeyChar ==8)
					{
						cmbCombo.SelectionStart =sRow.Length;
					}
					else
					{
						cmbCombo.SelectedIndex =0;  
						cmbCombo.DroppedDown =true;
						cmbCombo.SelectionStart =sRow.Length;
						cmbCombo.SelectionLength =50;
					}
				}
				else if (cmbCombo.Items.Count ==0)
				{
					cmbCombo.DroppedDown =false;
					cmbCombo.SelectedIndex =-1;
					cmbCombo.Refresh();
					cmbCombo.Text =sRow;
					cmbCombo.SelectionStart =sRow.Length;
				}
				else if (e.KeyChar ==8)
				{
					cmbCombo.SelectionStart =sRow.Length;
				}
				else
				{
					// An exact match is preferred; otherwise the first entry is used and the part
					// past the typed prefix is selected.
					int iIndex =cmbCombo.FindStringExact(sRow, -1);

					if (iIndex >=0)
					{
						cmbCombo.SelectedIndex =iIndex;
					}
					else
					{
						cmbCombo.SelectedIndex =0;
					}
					cmbCombo.DroppedDown =true;
					cmbCombo.SelectionStart =sRow.Length;
					cmbCombo.SelectionLength =cmbCombo.Text.Length-cmbCombo.SelectionStart;
				}
				dCG.Index =	iStorage;
				sRow ="";
				sRow =null;
			}
			catch (ArgumentException)
			{
				;
			}
		}
	}
}
