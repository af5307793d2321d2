/*
 * Gives a GridView column custom sorting for values made of numbers joined by a separator. Each
 * registered column is switched to custom sort mode, and the view's CustomColumnSort handler
 * compares the two cell strings segment by segment. When the two values compare equal, the event
 * is left unhandled and the grid falls back to its default order.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace elmeTia.Controls.GridUtils
{
	public class Cl_SortNumberColumn
	{
		private readonly Dictionary<GridColumn, GridView> vrsNumberColumns = new Dictionary<GridColumn, GridView>();

		private readonly char vrcSplitChar = '/';

		public Cl_SortNumberColumn(GridView vrpGridView, GridColumn vrpNumberColumn)
		{
			CreateSortNumberColumn(vrpGridView, vrpNumberColumn);
		}

		/// <param name="vrpSplitChar">Wybrany przez Ciebie ogranicznik</param>
		public Cl_SortNumberColumn(GridView vrpGridView, GridColumn vrpNumberColumn, char vrpSplitChar) : this(vrpGridView, vrpNumberColumn)
		{
			// Runs after the chained constructor has registered the column; the separator is only
			// read at sort time, so this later assignment still applies.
			vrcSplitChar = vrpSplitChar;
		}

		protected void CreateSortNumberColumn(GridView vrpGridView, GridColumn vrpNumberColumn)
		{
			// A column that is already registered is skipped, so its handler is not attached
			// twice.
			if (!vrsNumberColumns.ContainsKey(vrpNumberColumn))
			{
				vrpGridView.CustomColumnSort += vrpGridView_CustomColumnSort;
				vrpNumberColumn.SortMode = ColumnSortMode.Custom;
				vrsNumberColumns.Add(vrpNumberColumn, vrpGridView);
			}
		}

		/// <summary>
		///     Podstawowy porównywacz, opiera się na wierszach oddzielonych znakiem <paramref name="vrpSplitChar" />.
		/// </summary>
		/// <returns>1, 0 lub -1 odpowiednio większy, taki sam lub mniejszy</returns>
		protected virtual int CompareRowsBase(string vrpFirstValue, string vrpSecondValue, char vrpSplitChar)
		{
			string[] vrlFirstRows = vrpFirstValue.Split(vrpSplitChar);
			string[] vrlSecondRows = vrpSecondValue.Split(vrpSplitChar);
			int vrlResult = 0;
			// A value with more segments always sorts as larger: "1/2/3" against "4/5" gives
			// (3-2)/1 = 1.
			if (vrlFirstRows.Length != vrlSecondRows.Length)
			{
				vrlResult = (vrlFirstRows.Length - vrlSecondRows.Length) / System.Math.Abs(vrlFirstRows.Length - vrlSecondRows.Length);
			}
			else
			{
				// Segments are compared from last to first, so the last one weighs most: "3/2021"
				// against "5/2020" gives 1 at i = 1 and stops there.
				for (int i = vrlFirstRows.Length - 1; i >= 0; i--)
				{
					int vrlFirstNumber = 0;
					int vrlSecondNumber = 0;
					// A pair in which either segment is not an integer is skipped, and the next
					// segment to the left decides.
					if (int.TryParse(vrlFirstRows[i], out vrlFirstNumber) && int.TryParse(vrlSecondRows[i], out vrlSecondNumber))
					{
						if ((vrlFirstNumber - vrlSecondNumber) != 0)
						{
							vrlResult = (vrlFirstNumber - vrlSecondNumber) / System.Math.Abs(vrlFirstNumber - vrlSecondNumber);
						}

						if (vrlResult != 0 || i == 0)
						{
							break;
						}
					}
				}
			}

			return vrlResult;
		}

		private void vrpGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			GridView vrlGrid = sender as GridView;
			if (vrlGrid != null)
			{
				// The view raises this event for every column, so only columns registered with
				// this view are handled.
				if (vrsNumberColumns.Where(g => g.Value == vrlGrid).Any(c => c.Key == e.Column))
				{
					string vrlFirstValue = System.Convert.ToString(e.Value1);
					string vrlSecondValue = System.Convert.ToString(e.Value2);
					/**
					 * Większe wartości są ustawiane wyżej!
					 */
					int vrlResult = CompareRowsBase(vrlFirstValue, vrlSecondValue, vrcSplitChar);
					e.Result = vrlResult;
					// A tie leaves Handled false and hands the pair back to the grid's default
					// comparison.
					if (vrlResult != 0)
					{
						e.Handled = true;
					}
				}
			}
		}
	}
}
