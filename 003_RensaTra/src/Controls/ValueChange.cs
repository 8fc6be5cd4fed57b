/*
 * When a box's new value is refused (the record threw), these put the old value back in the box and
 * show why; the caller keeps its loading flag set meanwhile so that restoring writes nothing. No
 * file holds them.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.Controls
{
	public partial class TextChange
	{
		public static void Change(string Message, TextBox Box, string OldValue)
		{
			Box.Text = OldValue;
			MessageBox.Show(Message);
		}
	}

	public partial class C1DateBoxChange
	{
		public static void Change(string Message, C1.Win.C1Input.C1DateEdit Box, string OldValue)
		{
			DateTime d;
			Box.Value = DateTime.TryParse(OldValue, out d) ? (object)d : DBNull.Value;
			MessageBox.Show(Message);
		}
	}

	public partial class C1NumBoxChange
	{
		public static void Change(string Message, C1.Win.C1Input.C1NumericEdit Box, string OldValue)
		{
			double d;
			Box.Value = double.TryParse(OldValue, out d) ? (object)d : DBNull.Value;
			MessageBox.Show(Message);
		}
	}

	public partial class ComboBoxChange
	{
		public static void Change(string Message, Control Box, string OldValue)
		{
			Box.Text = OldValue;
			MessageBox.Show(Message);
		}
	}

	public partial class C1ComboBoxChange
	{
		public static void Change(string Message, Control Box, string OldValue)
		{
			Box.Text = OldValue;
			MessageBox.Show(Message);
		}
	}

	public partial class CheckBoxChange
	{
		public static void Change(string Message, CheckBox Box, bool OldValue)
		{
			Box.Checked = OldValue;
			MessageBox.Show(Message);
		}
	}
}
