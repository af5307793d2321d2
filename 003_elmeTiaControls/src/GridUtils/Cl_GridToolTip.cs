/*
 * Shows a per-row tooltip on a DevExpress GridView. On each mouse move the row under the pointer
 * is hit-tested, cast to T and turned into hint text by the supplied function. The hint is hidden
 * away from data rows or when the mouse leaves the view, and the controller is disposed together
 * with the view.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace elmeTia.Controls.GridUtils
{
	public class Cl_GridToolTip<T> where T : class
	{
		private DevExpress.XtraGrid.Views.Grid.GridView vrcGridView;

		private ToolTipController vrcTTC;
		private System.Func<T, string> vrcAction;

		public Cl_GridToolTip(DevExpress.XtraGrid.Views.Grid.GridView vrpGridView, System.Func<T, string> vrpAction)
		{
			vrcGridView = vrpGridView;
			vrcTTC = new ToolTipController();
			// Hints stay up for up to 50 seconds, appear after 50 ms, and their text may contain
			// HTML markup.
			vrcTTC.AutoPopDelay = 50000;
			vrcTTC.AllowHtmlText = true;
			vrcTTC.InitialDelay = 50;
			vrcGridView.MouseMove += vrcGridView_MouseMove;
			vrcGridView.MouseLeave += vrcGridView_MouseLeave;
			vrcGridView.Disposed += vrcGridView_Disposed;
			// Built-in cell hints are turned off so they do not compete with this tooltip.
			vrcGridView.OptionsHint.ShowCellHints = false;
			vrcAction = vrpAction;
		}

		private void vrcGridView_Disposed(object sender, EventArgs e)
		{
			if (vrcTTC != null)
			{
				vrcTTC.Dispose();
				vrcTTC = null;
			}
		}

		/// <summary>
		///     Pokazuje tooltip nad rekordem wybranym po stronie klienta.
		/// </summary>
		private void ShowToolTipMessage(int vrpRowHandle)
		{
			if (vrcGridView.GetRow(vrpRowHandle) != null)
			{
				T vrlObject = vrcGridView.GetRow(vrpRowHandle) as T;
				if (vrlObject != null)
				{
					vrcTTC.ShowHint(vrcAction.Invoke(vrlObject), Control.MousePosition);
				}
				else
				{
					// A row that is not a T is treated as a setup error instead of being skipped.
					throw new System.ArgumentException("Typ wybranego obiektu nie zgadza się z typem podanym w konstruktorze klasy.");
				}
			}
			else
			{
				vrcTTC.HideHint();
			}
		}

		private void ShowToopTip(Point vrpLocation)
		{
			if (vrcGridView != null)
			{
				var vrlClickedCell = vrcGridView.CalcHitInfo(vrpLocation);
				// Negative row handles are not data rows, so the hint is hidden for them.
				if (vrlClickedCell.RowHandle >= 0)
				{
					if (vrlClickedCell.InRow)
					{
						ShowToolTipMessage(vrlClickedCell.RowHandle);
					}
					else
					{
						vrcTTC.HideHint();
					}
				}
				else
				{
					vrcTTC.HideHint();
				}
			}
			else
			{
				vrcTTC.HideHint();
			}
		}

		private void vrcGridView_MouseMove(object sender, MouseEventArgs e)
		{
			ShowToopTip(e.Location);
		}

		private void vrcGridView_MouseLeave(object sender, EventArgs e)
		{
			vrcTTC.HideHint();
		}
	}
}
