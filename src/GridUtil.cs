/*
 * Static helpers that link Infragistics UltraGrid rows to the System.Data rows behind them and
 * hit-test points on a grid. A grid row maps to its DataRow through its ListObject when that is a
 * DataRowView, and the reverse lookup walks grid.Rows. The selection helpers activate a row and
 * add it to the selection, either replacing or extending the current selection. The point helpers
 * find the UI element under a point and test its type or its row context.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace RhythmRascal
{
	public class GridUtil
	{
		public static System.Data.DataRow GetDataRowFromRow(UltraGridRow row)
		{
			if (row != null)
			{
				// A row whose ListObject is not a DataRowView gives null here.
				System.Data.DataRowView rowView = row.ListObject as System.Data.DataRowView;

				if (rowView != null)
				{
					return rowView.Row;
				}
			}
			return null;
		}

		public static System.Data.DataRow GetDataRowFromCell(UltraGridCell cell)
		{
			if (cell != null && cell.Row != null)
			{
				return GetDataRowFromRow(cell.Row);
			}
			return null;
		}

		public static void SelectGridRowOnly(UltraGrid grid, UltraGridRow gridRow)
		{
			// Deselect any selected Rows
            grid.Selected.Rows.Clear();

			// Set the row as the active row, this will hopefully put the row in view.
			gridRow.Activate();

			// Clearing first makes this the only selected row, whereas SelectGridRowMulti skips
			// the clear and keeps the existing selection.
			grid.Selected.Rows.AddRange(new UltraGridRow[] { gridRow });
		}

		public static void SelectGridRowMulti(UltraGrid grid, UltraGridRow gridRow)
		{
			// Set the row as the active row, this will hopefully put the row in view.
			gridRow.Activate();

			grid.Selected.Rows.AddRange(new UltraGridRow[] { gridRow });
		}

		public static void SelectGridRow(UltraGrid grid, System.Data.DataRow dataRow)
		{
			// When the DataRow is not found among the grid's rows, the selection is left
			// unchanged.
			UltraGridRow gridRow = GetGridRowFromDataRow(grid, dataRow);

			if (gridRow != null)
			{
				SelectGridRowOnly(grid, gridRow);
			}
		}

		public static void SelectGridRowMulti(UltraGrid grid, System.Data.DataRow dataRow)
		{
			UltraGridRow gridRow = GetGridRowFromDataRow(grid, dataRow);

			if (gridRow != null)
			{
				SelectGridRowMulti(grid, gridRow);
			}
		}

		public static UltraGridRow GetGridRowFromDataRow(UltraGrid grid, System.Data.DataRow dataRow)
		{
			// This is a linear search, and because DataRow has no == overload the match is by
			// reference; the first matching grid row is returned.
			foreach (UltraGridRow gridRow in grid.Rows)
			{
				System.Data.DataRowView dataRowView = gridRow.ListObject as System.Data.DataRowView;
				if (dataRowView != null)
				{
					if (dataRowView.Row == dataRow)
					{
						// Found the row
						return gridRow;
					}
				}
			}

			return null;
		}

		public static void SelectOnRightClick(UltraGrid grid, System.Windows.Forms.MouseEventArgs e)
		{
			if (grid != null && e.Button == MouseButtons.Right)
			{
				// MouseEventArgs coordinates are already relative to the grid, so no PointToClient
				// conversion is made here.
				UIElement elementFromPoint = grid.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));

				UltraGridRow row = (UltraGridRow)elementFromPoint.GetContext(typeof(UltraGridRow));
				// GetContext gives null when the element has no row context, and then the
				// selection is left as it was.
				if (row != null)
				{
                    grid.Selected.Rows.Clear();
					grid.ActiveRow = row;
                    grid.Selected.Rows.AddRange(new UltraGridRow[] { row });
                }
			}
		}

		public static System.Data.DataRow GetDataRowFromPoint(UltraGrid grid, System.Drawing.Point point)
		{
			UltraGridRow row = GetGridRowFromPoint(grid, point);

			if (row != null)
			{
				return GetDataRowFromRow(row);
			}

			return null;
		}

		public static UltraGridRow GetGridRowFromPoint(UltraGrid grid, System.Drawing.Point point)
		{
			if (grid != null)
			{
				// Here point is taken as screen coordinates and converted to grid client
				// coordinates before hit-testing.
				UIElement elementFromPoint = grid.DisplayLayout.UIElement.ElementFromPoint(grid.PointToClient(point));

				if (elementFromPoint != null)
				{
					UltraGridRow row = (UltraGridRow)elementFromPoint.GetContext(typeof(UltraGridRow));
					return row;
				}
			}
			return null;
		}

		public static bool IsScrollBar(UltraGrid grid, System.Drawing.Point point)
		{
			// The point is hit-tested as given, so it must already be in grid client coordinates.
			// A thumb or track area counts as a scroll bar, while scroll buttons are checked by
			// IsScrollElement.
			UIElement elementFromPoint = grid.DisplayLayout.UIElement.ElementFromPoint(point);

			if (elementFromPoint != null)
			{
				if (elementFromPoint is Infragistics.Win.UltraWinScrollBar.ScrollThumbUIElement ||
					elementFromPoint is Infragistics.Win.UltraWinScrollBar.ScrollTrackSubAreaUIElement)
				{
					return true;
				}
			}

			return false;
		}

		public static bool IsRowSelector(UltraGrid grid, System.Drawing.Point point)
		{
			UIElement elementFromPoint = grid.DisplayLayout.UIElement.ElementFromPoint(point);

			if (elementFromPoint != null)
			{
				if (elementFromPoint is RowSelectorUIElement)
				{
					return true;
				}
			}

			return false;
		}


		public static bool IsScrollElement(UltraGrid grid, System.Drawing.Point point)
		{
			UIElement elementFromPoint = grid.DisplayLayout.UIElement.ElementFromPoint(point);

			if (elementFromPoint != null)
			{
				if (elementFromPoint is Infragistics.Win.ScrollButtonUIElement)
				{
					return true;
				}
			}

			return false;
		}
		
		public static bool IsDropDown(UltraGrid grid, System.Drawing.Point point)
		{
			UIElement elementFromPoint = grid.DisplayLayout.UIElement.ElementFromPoint(point);

			// The ultra combo is placed in a drop down. 
			// If the element we have from the point is drop down then the point is over the ultra combo.
			if (elementFromPoint != null)
			{
				// This checks the control that hosts the element, not the element's own type.
				if (elementFromPoint.Control is UltraDropDown)
				{
					return true;
				}
			}

			return false;
		}
	}
}
