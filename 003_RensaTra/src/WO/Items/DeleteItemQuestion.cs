/*
 * Asks whether an item or a part line of a W/O is deleted, as a DeleteItemResult. Where its parts were taken
 * (quantity used), Yes puts them back into the order's location's stock and deletes, No only deletes;
 * otherwise it asks Yes (delete) or No (keep).
 */
using System.Windows.Forms;

namespace RensaTra.WO.Items
{
	public class DeleteItemQuestion
	{
		public static DeleteItemResult ShowScreen(IWin32Window owner, string Question, string Caption, bool PartsTaken)
		{
			if (!PartsTaken)
				return MessageBox.Show(owner, Question, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes ? DeleteItemResult.Delete : DeleteItemResult.Cancel;
			DialogResult dr = MessageBox.Show(owner, Question + "\r\n\r\nParts were taken for it. Put them back into stock?\r\nYes: put them back in stock and delete.  No: delete only.", Caption,
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
			if (dr == DialogResult.Yes)
				return DeleteItemResult.ReaddtoStockAndDelete;
			return dr == DialogResult.No ? DeleteItemResult.Delete : DeleteItemResult.Cancel;
		}
	}
}
