using System;
using System.Collections;

using Infragistics.Win.UltraWinGrid;

using MELDADEX.APP.Common;

namespace MELDADEX.RMS.AR.BO
{
	/// <summary>Finds and activates the rows of a grid by their row objects.</summary>
	public static class GridHelper
	{
		/// <summary>The row object of a grid row (null for none).</summary>
		public static object GetDataRowObject(UltraGridRow row)
		{
			return row == null ? null : row.ListObject;
		}

		/// <summary>The ID of a grid row's record (0 for none).</summary>
		public static int GetDataRowKey(UltraGridRow row)
		{
			var record = GetDataRowObject(row) as IRecord;
			return record == null ? 0 : record.ID;
		}

		/// <summary>Makes the row of this row object active; false when it is not shown.</summary>
		public static bool ActivateRow(UltraGrid grid, object rowObject)
		{
			if (rowObject == null) return false;
			foreach (UltraGridRow row in grid.Rows)
			{
				if (ReferenceEquals(row.ListObject, rowObject) || Equals(row.ListObject, rowObject))
				{
					grid.ActiveRow = row;
					return true;
				}
			}
			return false;
		}

		/// <summary>Makes the row of the record with this ID active, and with select selected too.</summary>
		public static bool ActivateRowByKey(UltraGrid grid, int ID, bool select)
		{
			foreach (UltraGridRow row in grid.Rows)
			{
				var record = row.ListObject as IRecord;
				if (record == null || record.ID != ID) continue;
				grid.ActiveRow = row;
				if (select) row.Selected = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The first row object (of the list source, in the grid's order) with a shown cell whose
		/// text starts with the text.
		/// </summary>
		public static T FindText<T>(UltraGrid grid, IList source, string text) where T : class
		{
			if (string.IsNullOrEmpty(text) || grid.DisplayLayout.Bands.Count == 0) return null;
			foreach (UltraGridRow row in grid.Rows)
			{
				var item = row.ListObject as T;
				if (item == null || (source != null && !source.Contains(item))) continue;
				foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
				{
					if (column.Hidden) continue;
					object value = row.Cells[column.Key].Value;
					if (value != null && value.ToString().StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
						return item;
				}
			}
			return null;
		}

		/// <summary>Shows again the values of a cell's row after its object was changed.</summary>
		public static void RefreshCellButton(UltraGrid grid, UltraGridCell cell)
		{
			if (cell == null) return;
			cell.Row.Refresh();
			grid.Invalidate();
		}
	}
}
