/*
 * Fills a plain ComboBox from one column of a table, and makes sure a value is on its list and
 * selected (adding it when it is missing).
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObreRa.Controls
{
	public partial class ComboBoxItems
	{
		/// <summary>
		/// Replaces the combo's items with the values of column Column of the table, in row order.
		/// </summary>
		public static void FillCombo(ComboBox cmb, DataTable dt, int Column)
		{
			cmb.BeginUpdate();
			cmb.Items.Clear();
			if (dt != null)
			{
				foreach (DataRow row in dt.Rows)
				{
					cmb.Items.Add(row[Column].ToString());
				}
			}
			cmb.EndUpdate();
		}

		/// <summary>
		/// Selects the value on the combo's list, adding it first when the list does not hold it.
		/// </summary>
		public static void Set_MakeSureOnList(ComboBox cmb, string Value)
		{
			int index = cmb.FindStringExact(Value);
			if (index == -1)
			{
				index = cmb.Items.Add(Value);
			}
			cmb.SelectedIndex = index;
		}
	}

	/// <summary>
	/// Positions a bound C1Combo's list on a value.
	/// </summary>
	public partial class C1ComboFind
	{
		/// <summary>
		/// Selects the first row that shows the value; when no row does, the combo is left as it is.
		/// </summary>
		public static void FindOnList(C1.Win.C1List.C1Combo c, string Value)
		{
			int index = c.FindString(Value);
			if (index != -1)
			{
				c.SelectedIndex = index;
			}
		}
	}

	/// <summary>
	/// Helpers for the C1 number and text boxes.
	/// </summary>
	public partial class C1Nums
	{
		/// <summary>
		/// Called when a form is activated with its focused control: a C1 text or number box gets its
		/// whole text selected, so typing replaces the value.
		/// </summary>
		public static void OnActivate(Control c)
		{
			C1.Win.C1Input.C1TextBox box = c as C1.Win.C1Input.C1TextBox;
			if (box != null)
			{
				box.SelectAll();
			}
		}
	}
}
