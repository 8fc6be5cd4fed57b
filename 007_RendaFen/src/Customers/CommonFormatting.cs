/*
 * Static helpers that fit a report section around an optional notes text box. They hide the box
 * when its text is empty and move a bottom line to just below the lowest content.
 */
namespace RendaFen.Customers
{
	public class CommonFormatting
	{
		public CommonFormatting()
		{
		}

		/// <summary>
		/// With empty notes, the line goes 0.01 below fieldAbove. For example, Top 0.1 and Height
		/// 0.2 put the line at 0.31 and the header at 0.32. bottomLine may be null.
		/// </summary>
		static public void FormatNotesField(
					DataDynamics.ActiveReports.GroupHeader hdr,
					DataDynamics.ActiveReports.TextBox fieldAbove,
					DataDynamics.ActiveReports.TextBox notes,
					DataDynamics.ActiveReports.Line bottomLine)
		{
			float fPosition = 0;
			if (notes.Text == "") 
			{
				notes.Visible = false;
				fPosition = fieldAbove.Top + fieldAbove.Height + .01F;
				hdr.Height = fPosition + .01F;
				if (bottomLine != null) 
				{
					bottomLine.Y1 = fPosition;
					bottomLine.Y2 = fPosition;
				}
			} 
			else 
			{
				notes.Visible = true;
				fPosition = notes.Top + notes.Height + .01F;
				hdr.Height = fPosition + .01F;
				if (bottomLine != null)
				{
					bottomLine.Y1 = fPosition;
					bottomLine.Y2 = fPosition;
				}
			}

		}
		/// <summary>
		/// Finds the lowest bottom edge among the detail's text boxes, excluding notes. With empty
		/// notes and a lowest bottom of 0.3, the line lands at 0.35 and the detail at 0.36.
		/// bottomLine must not be null.
		/// </summary>
		static public void FormatNotesField_SmartDetail(
			DataDynamics.ActiveReports.Detail dtl,
			DataDynamics.ActiveReports.TextBox notes,
			DataDynamics.ActiveReports.Line bottomLine)
		{
			float fPosition = 0;
			foreach (DataDynamics.ActiveReports.ARControl ctl in dtl.Controls)
			{
				// The exact type-name match ignores labels, lines and any TextBox subclass.
				if (ctl.GetType().ToString() == "DataDynamics.ActiveReports.TextBox")
				{
					if (ctl.Top + ctl.Height > fPosition && ctl.Name != notes.Name)
					{
						fPosition = ctl.Top + ctl.Height;
					}
				}
			}
			if (notes.Text == "") 
			{
				notes.Visible = false;
				bottomLine.Y1 = fPosition + .05f;
				dtl.Height = bottomLine.Y1 + .01f;
			} 
			else 
			{
				notes.Visible = true;
				bottomLine.Y1 = notes.Top + notes.Height + .02f;
				dtl.Height = bottomLine.Y1 + .01f;
			}
			bottomLine.Y2 = bottomLine.Y1;

		}
	}
}
