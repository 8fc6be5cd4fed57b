/*
 * Moves the selected text of one ListBox into another, but only when the target has no exact match
 * for it yet.
 */
using System.Windows.Forms;

namespace CalvaTia.Controls
{
	public class TwoListBoxes
	{
		public TwoListBoxes(){}

		public static void AddItem(ListBox toRemove, ListBox toAdd)
		{
			int index = 0;
			string strText = toRemove.Text;

			index = toAdd.FindStringExact(strText, -1);
			if(index == -1)
			{
				toAdd.Items.Add(strText);
				toRemove.Items.Remove(strText);
			}
		}
	}
}
