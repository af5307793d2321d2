/*
 * Supplies the part-by-part comparison behind the custom column sort in Cl_ExtensionGrid, and a
 * helper that reads the focused row handle of a grid.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Shipping.Utilities
{
	public class Cl_GridUtilities
	{
		/// <summary>
		/// Numeric parts and length differences give -1, 0 or 1, so an array with more parts sorts
		/// after one with fewer. Arrays of equal length are compared from the last part to the
		/// first. Numbers compare numerically, so ["5","2023"] against ["12","2023"] gives (5-12)/7
		/// = -1. Two non-numbers use string.Compare, and a position where only one side is a number
		/// is skipped.
		/// </summary>
		public int CompareRows(string[] vrlStrings1, string[] vrlStrings2)
		{
			int vrlResult = 0;
			if(vrlStrings1.Length != vrlStrings2.Length)
			{
				vrlResult = (vrlStrings1.Length - vrlStrings2.Length) / Math.Abs(vrlStrings1.Length - vrlStrings2.Length);
			}
			else
			{
				for(int vrlIndex = vrlStrings1.Length - 1; vrlIndex >= 0; vrlIndex--)
				{
					int vrlNumber1;
					int vrlNumber2;
					if(int.TryParse(vrlStrings1[vrlIndex], out vrlNumber1))
					{
						if(!int.TryParse(vrlStrings2[vrlIndex], out vrlNumber2))
						{
							continue;
						}

						if(vrlNumber1 - vrlNumber2 != 0)
						{
							vrlResult = (vrlNumber1 - vrlNumber2) / Math.Abs(vrlNumber1 - vrlNumber2);
						}

						if(vrlResult != 0) break;
						if(vrlIndex == 0) break;

						continue;
					}

					if(int.TryParse(vrlStrings2[vrlIndex], out vrlNumber2)) continue;

					if(string.Compare(vrlStrings1[vrlIndex], vrlStrings2[vrlIndex]) != 0)
					{
						vrlResult = string.Compare(vrlStrings1[vrlIndex], vrlStrings2[vrlIndex]);
					}

					if(vrlResult == 0 && vrlIndex != 0) continue;

					break;
				}
			}

			return vrlResult;
		}

		public int GetFocusedRowNumber(GridControl vrlGrid)
		{
			// The focused view must be a GridView; otherwise the as-cast yields null and reading
			// the property throws.
			return ((vrlGrid.FocusedView as GridView).FocusedRowHandle);
		}
	}
}
