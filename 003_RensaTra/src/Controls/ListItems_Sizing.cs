/*
 * Sizes the columns of a C1FlexGrid, and the grid itself, from abstract width values that
 * FigureOutWidth turns into pixels. The ResizeColumns overloads take one to six column values with
 * per-column stretch flags and all forward to ActualResizeColumns. That method fits the grid
 * between the form's side margins, fills the height down to the bottom margin, and shares spare
 * width among the flagged columns. GetFormMinWidth uses the same sum, so it gives the form width
 * at which that spare width reaches zero. The SetWidth overloads size columns directly with no
 * stretching.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System;

namespace RensaTra.Controls
{
    public class ListItems_Sizing
    {
        public ListItems_Sizing()
        { }

        /// <summary>
        /// Fills the slots it does not use with width 0 and flag false, so only column 0 can
        /// stretch. The count of 1 limits the width pass to Cols[0].
        /// </summary>
        public void ResizeColumns(int FormWidth, int FormHeigth, int SideMargins, int BottomMargin, C1.Win.C1FlexGrid.C1FlexGrid grid, int col0, bool resize0)
        {
            ActualResizeColumns(FormWidth, FormHeigth, SideMargins, BottomMargin, grid, 1, col0, resize0, 0, false, 0, false, 0, false, 0, false, 0, false);
        }

        public void ResizeColumns(int FormWidth, int FormHeigth, int SideMargins, int BottomMargin, C1.Win.C1FlexGrid.C1FlexGrid grid, int col0, bool resize0,
                                    int col1, bool resize1)
        {
            // Same forwarding with a count of 2. Every overload up to six columns follows this
            // pattern; unused slots add nothing to the widths or the stretch count.
            ActualResizeColumns(FormWidth, FormHeigth, SideMargins, BottomMargin, grid, 2, col0, resize0, col1, resize1, 0, false, 0, false, 0, false, 0, false);
        }

        public void ResizeColumns(int FormWidth, int FormHeigth, int SideMargins, int BottomMargin, C1.Win.C1FlexGrid.C1FlexGrid grid, int col0, bool resize0,
                                    int col1, bool resize1,
                                    int col2, bool resize2)
        {
            ActualResizeColumns(FormWidth, FormHeigth, SideMargins, BottomMargin, grid, 3, col0, resize0, col1, resize1, col2, resize2, 0, false, 0, false, 0, false);
        }

        public void ResizeColumns(int FormWidth, int FormHeigth, int SideMargins, int BottomMargin, C1.Win.C1FlexGrid.C1FlexGrid grid, int col0, bool resize0,
                                    int col1, bool resize1,
                                    int col2, bool resize2,
                                    int col3, bool resize3)
        {
            ActualResizeColumns(FormWidth, FormHeigth, SideMargins, BottomMargin, grid, 4, col0, resize0, col1, resize1, col2, resize2, col3, resize3, 0, false, 0, false);
        }

        public void ResizeColumns(int FormWidth, int FormHeigth, int SideMargins, int BottomMargin, C1.Win.C1FlexGrid.C1FlexGrid grid, int col0, bool resize0,
                                    int col1, bool resize1,
                                    int col2, bool resize2,
                                    int col3, bool resize3,
                                    int col4, bool resize4)
        {
            ActualResizeColumns(FormWidth, FormHeigth, SideMargins, BottomMargin, grid, 5, col0, resize0, col1, resize1, col2, resize2, col3, resize3, col4, resize4, 0, false);
        }

        public void ResizeColumns(int FormWidth, int FormHeigth, int SideMargins, int BottomMargin, C1.Win.C1FlexGrid.C1FlexGrid grid, int col0, bool resize0,
                                    int col1, bool resize1,
                                    int col2, bool resize2,
                                    int col3, bool resize3,
                                    int col4, bool resize4,
                                    int col5, bool resize5)
        {
            ActualResizeColumns(FormWidth, FormHeigth, SideMargins, BottomMargin, grid, 6, col0, resize0, col1, resize1, col2, resize2, col3, resize3, col4, resize4, col5, resize5);
        }

        /// <summary>
        /// NumofCols sets how many grid columns, starting at Cols[0], are touched. Columns beyond
        /// it are never read or written. Unused slots must arrive as 0/false, because their
        /// converted widths and flags still enter the minimum width and the stretch count.
        /// </summary>
        protected void ActualResizeColumns(int FormWidth, int FormHeigth, int SideMargins, int BottomMargin, C1.Win.C1FlexGrid.C1FlexGrid grid, int NumofCols, 
                                    int col0, bool resize0,
                                    int col1, bool resize1,
                                    int col2, bool resize2,
                                    int col3, bool resize3,
                                    int col4, bool resize4,
                                    int col5, bool resize5)
        {
            // The grid's target width is the form width minus a margin on both sides. For example,
            // FormWidth 800 with SideMargins 10 gives 780.
            int DesiredGridWidth = FormWidth - 2*SideMargins;

            col0 = FigureOutWidth(col0);
            col1 = FigureOutWidth(col1);
            col2 = FigureOutWidth(col2);
            col3 = FigureOutWidth(col3);
            col4 = FigureOutWidth(col4);
            col5 = FigureOutWidth(col5);

            // The extra 20 pixels are padding on top of the column total. GetFormMinWidth adds the
            // same 20, so both stay consistent.
            int CalculatedMinWidth = col0 + col1 + col2 + col3 + col4 + col5 + 20;

            int Difference = DesiredGridWidth - CalculatedMinWidth;

            int NumberofColumns2Resize = 0;
            if (resize0) NumberofColumns2Resize++;
            if (resize1) NumberofColumns2Resize++;
            if (resize2) NumberofColumns2Resize++;
            if (resize3) NumberofColumns2Resize++;
            if (resize4) NumberofColumns2Resize++;
            if (resize5) NumberofColumns2Resize++;
            // One share beyond the flagged columns is always counted. This keeps the divisor at
            // least 1, even when no column is flagged. The share that no column receives here is
            // handed out later by the leftover step.
            NumberofColumns2Resize++;

            // Integer division already truncates toward zero, so the conversion changes nothing.
            // Example: with desired 780, col0=10 (53 px) and col1=30 (204 px), the minimum is
            // 53+204+20=277. The difference is 503, the divisor is 1+1=2, and the increment is
            // 251.
            int CalculatedIncrement = Convert.ToInt32(Difference / NumberofColumns2Resize);

            // If the form is narrower than the minimum, the grid keeps the minimum width at the
            // left margin and extends past the right margin. Column widths are left as they were.
            if (Difference < 0)
            {
                grid.Width = CalculatedMinWidth;
                grid.Left = SideMargins;
                grid.Height = FormHeigth - grid.Top - BottomMargin;
            }
            else
            {
                grid.Width = DesiredGridWidth;
                grid.Height = FormHeigth - grid.Top - BottomMargin;

                // j counts the columns handled so far. Each block below runs only while j is still
                // below NumofCols.
                int j = 0;
                int UsedWidth = 0;

                if (NumofCols > j)
                {
                    // A flagged column is set to its converted width plus the increment. An
                    // unflagged column keeps whatever width it already has, not its converted
                    // value. UsedWidth adds up the actual widths either way.
                    if (resize0)
                    {
                        grid.Cols[0].Width = col0 + CalculatedIncrement;
                    }

                    UsedWidth += grid.Cols[0].Width;
                    j++;
                }

                if (NumofCols > j)
                {
                    if (resize1)
                    {
                        grid.Cols[1].Width = col1 + CalculatedIncrement;
                    }

                    UsedWidth += grid.Cols[1].Width;
                    j++;
                }

                if (NumofCols > j)
                {
                    if (resize2)
                    {
                        grid.Cols[2].Width = col2 + CalculatedIncrement;
                    }

                    UsedWidth += grid.Cols[2].Width;
                    j++;
                }

                if (NumofCols > j)
                {
                    if (resize3)
                    {
                        grid.Cols[3].Width = col3 + CalculatedIncrement;
                    }

                    UsedWidth += grid.Cols[3].Width;
                    j++;
                }

                if (NumofCols > j)
                {
                    if (resize4)
                    {
                        grid.Cols[4].Width = col4 + CalculatedIncrement;
                    }

                    UsedWidth += grid.Cols[4].Width;
                    j++;
                }

                if (NumofCols > j)
                {
                    if (resize5)
                    {
                        grid.Cols[5].Width = col5 + CalculatedIncrement;
                    }

                    UsedWidth += grid.Cols[5].Width;
                    j++;
                }

                // Leftover width, minus 20 pixels, goes to a single column. The choice is the
                // highest-numbered flagged column among 5, 4, 3 and 2. Failing those, it is column
                // 0 if it alone of 0 and 1 is flagged, and otherwise column 1, even when column 1
                // is unflagged. Continuing the example with col0 at 53, UsedWidth is 53+455=508.
                // Column 1 then gains 780-508-20=252 and ends at 707, so the columns total 760.
                if (UsedWidth < DesiredGridWidth)
                {
                    if (resize5)
                    {
                        grid.Cols[5].Width = grid.Cols[5].Width + (DesiredGridWidth - UsedWidth) - 20;
                    }
                    else if (resize4)
                    {
                        grid.Cols[4].Width = grid.Cols[4].Width + (DesiredGridWidth - UsedWidth) - 20;
                    }
                    else if (resize3)
                    {
                        grid.Cols[3].Width = grid.Cols[3].Width + (DesiredGridWidth - UsedWidth) - 20;
                    }
                    else if (resize2)
                    {
                        grid.Cols[2].Width = grid.Cols[2].Width + (DesiredGridWidth - UsedWidth) - 20;
                    }
                    else if (resize0 && !resize1)
                    {
                        grid.Cols[0].Width = grid.Cols[0].Width + (DesiredGridWidth - UsedWidth) - 20;
                    }
                    else
                    {
                        grid.Cols[1].Width = grid.Cols[1].Width + (DesiredGridWidth - UsedWidth) - 20;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the converted widths plus the 20-pixel padding plus both side margins. At this
        /// form width, ActualResizeColumns finds a difference of exactly zero and takes the
        /// stretching branch.
        /// </summary>
        public int GetFormMinWidth(int SideMargins, int col0, int col1, int col2, int col3, int col4, int col5)
        {
            int GridWidth = FigureOutWidth(col0) + FigureOutWidth(col1) +
                            FigureOutWidth(col2) + FigureOutWidth(col3) +
                            FigureOutWidth(col4) + FigureOutWidth(col5) + 20;

            return GridWidth + (2 * SideMargins);
        }

        /// <summary>
        /// In the single-column form, the 20-pixel padding is added only to the grid width, not to
        /// the column itself.
        /// </summary>
        public void SetWidth(C1FlexGrid grid, bool ResizeGrid, int col0)
        {
            grid.Cols[0].Width = FigureOutWidth(col0); 
            int GridWidth = grid.Cols[0].Width + 20;

            if (ResizeGrid)
            {
                grid.Width = GridWidth;
            }
        }

        /// <summary>
        /// A hidden column 0 is set to width 0 so it adds nothing to the grid width. The last
        /// column carries the 20-pixel padding, so the sum of the column widths is the grid width.
        /// </summary>
        public void SetWidth(C1FlexGrid grid, bool ResizeGrid, int col0, int col1)
        {
            grid.Cols[0].Width = FigureOutWidth(col0); 
            if (grid.Cols[0].Visible == false)
            {
                grid.Cols[0].Width = 0; 
            }

            grid.Cols[1].Width = FigureOutWidth(col1) + 20; 
            
            // The sum is read back from the grid columns, so it reflects the zeroed hidden column
            // and the padding. The grid is resized only when ResizeGrid is true; the column widths
            // change regardless.
            int GridWidth = grid.Cols[0].Width + grid.Cols[1].Width;

            if (ResizeGrid)
            {
                grid.Width = GridWidth;
            }
        }

        /// <summary>
        /// Same scheme for three columns: column 0 is zeroed when hidden, the middle column gets
        /// its plain converted width, and the last column gets the padding.
        /// </summary>
        public void SetWidth(C1FlexGrid grid, bool ResizeGrid, int col0, int col1, int col2)
        {
            grid.Cols[0].Width = FigureOutWidth(col0); 
            if (grid.Cols[0].Visible == false)
            {
                grid.Cols[0].Width = 0; 
            }

            grid.Cols[1].Width = FigureOutWidth(col1); 
            grid.Cols[2].Width = FigureOutWidth(col2) + 20; 
            
            int GridWidth = grid.Cols[0].Width + grid.Cols[1].Width + grid.Cols[2].Width;

            if (ResizeGrid)
            {
                grid.Width = GridWidth;
            }
        }

        /// <summary>
        /// Four-column form of the same scheme. Only column 0 is checked for visibility; other
        /// hidden columns keep their converted widths and still count toward the grid width.
        /// </summary>
        public void SetWidth(C1FlexGrid grid, bool ResizeGrid, int col0, int col1, int col2, int col3)
        {
            grid.Cols[0].Width = FigureOutWidth(col0); 
            if (grid.Cols[0].Visible == false)
            {
                grid.Cols[0].Width = 0; 
            }

            grid.Cols[1].Width = FigureOutWidth(col1); 
            grid.Cols[2].Width = FigureOutWidth(col2); 
            grid.Cols[3].Width = FigureOutWidth(col3) + 20; 
            
            int GridWidth = grid.Cols[0].Width + grid.Cols[1].Width + grid.Cols[2].Width + grid.Cols[3].Width;

            if (ResizeGrid)
            {
                grid.Width = GridWidth;
            }
        }

        /// <summary>
        /// Five-column form of the same scheme, with column 4 carrying the 20-pixel padding.
        /// </summary>
        public void SetWidth(C1FlexGrid grid, bool ResizeGrid, int col0, int col1, int col2, int col3, int col4)
        {
            grid.Cols[0].Width = FigureOutWidth(col0); 
            if (grid.Cols[0].Visible == false)
            {
                grid.Cols[0].Width = 0; 
            }

            grid.Cols[1].Width = FigureOutWidth(col1); 
            grid.Cols[2].Width = FigureOutWidth(col2); 
            grid.Cols[3].Width = FigureOutWidth(col3); 
            grid.Cols[4].Width = FigureOutWidth(col4) + 20; 
            
            int GridWidth = grid.Cols[0].Width + grid.Cols[1].Width + grid.Cols[2].Width + grid.Cols[3].Width + grid.Cols[4].Width;

            if (ResizeGrid)
            {
                grid.Width = GridWidth;
            }
        }

        /// <summary>
        /// Converts a width value to pixels using a factor that grows with the value: 5.3 up to 15,
        /// 6.2 from 16 to 25, and 6.8 above 25. Examples: 10 gives 53, 20 gives 124 and 30 gives
        /// 204. Zero gives 0, which is why unused slots contribute nothing. Convert.ToInt32 rounds
        /// the product to the nearest integer, with halves rounding to even.
        /// </summary>
        protected int FigureOutWidth(int val)
        {
            if (val <= 15)
            { 
                return Convert.ToInt32(val * 5.3);
            }
            else if (val > 15 & val <= 25)
            {
                return Convert.ToInt32(val * 6.2);
            }
            else
            {
                return Convert.ToInt32(val * 6.8);
            }
        }
    }
}
