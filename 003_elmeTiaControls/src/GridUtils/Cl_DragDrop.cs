/*
 * Starts a drag-and-drop of a single grid row of type T once the left button, pressed on a data
 * row, moves beyond the system drag distance. CreateDrag must be called first. It hooks MouseDown,
 * which records where the press hit, and MouseMove, which tests the distance, looks the row up
 * through GetRow and hands it to DoDrag. The recorded hit info is the only state the two handlers
 * share, and it is cleared once a drag starts. AllowDrag gates each step.
 */
using DevExpress.Utils;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace elmeTia.Controls.GridUtils
{
    public class Cl_DragDrop<T>
    {
        GridHitInfo vrcDownHitInfo;

        GridControl vrcGridControl;
        /// <summary>
        /// Optional mapping from the dragged row to the drag payload; when null, the row itself is
        /// dragged.
        /// </summary>
        Func<T, object> vrcDragAction;

        public Cl_DragDrop(GridControl vrpGridControl)
        {
            vrcGridControl = vrpGridControl;

            AllowDrag = true;
        }

        public virtual void CreateDrag(Func<T, object> vrpDragAction)
        {
            // Calling this twice subscribes the handlers twice.
            vrcGridControl.MouseDown += grcGridControl_MouseDown;
            vrcGridControl.MouseMove += grcGridControl_MouseMove;

            vrcDragAction = vrpDragAction;
        }

        protected virtual void grcGridControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (AllowDrag)
            {
                GridControl grd = sender as GridControl;
                if (grd != null)
                {
                    GridView view = grd.FocusedView as GridView;
                    // Cleared on every press, so a press outside a data row or with another button
                    // cannot start a drag left over from an earlier press.
                    vrcDownHitInfo = null;

                    if (view != null)
                    {
                        GridHitInfo hit = view.CalcHitInfo(new Point(e.X, e.Y));
                        // Only non-negative row handles are recorded; a press on a row with a
                        // negative handle does not arm a drag.
                        if (e.Button == MouseButtons.Left && hit.RowHandle >= 0)
                        {
                            vrcDownHitInfo = hit;
                        }
                    }
                }
            }
        }

        protected virtual void grcGridControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (AllowDrag)
            {
                GridControl grd = sender as GridControl;

                if (grd != null)
                {
                    GridView view = grd.FocusedView as GridView;
                    if (e.Button == MouseButtons.Left && vrcDownHitInfo != null)
                    {
                        Size dragSize = SystemInformation.DragSize;
                        // Builds a DragSize box centred on the press point. For example, with a
                        // 4x4 size and a press at (100,50), the box starts at (98,48) and its
                        // right edge at 102 is exclusive, so a move to x=102 starts the drag.
                        Rectangle dragRect = new Rectangle(new Point(vrcDownHitInfo.HitPoint.X - dragSize.Width / 2, vrcDownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
                        if (!dragRect.Contains(new Point(e.X, e.Y)))
                        {
                            Object row = GetRow(view);
                            DoDrag(view, row);
                            // Disarms the gesture so that further moves with the button still down
                            // do not start another drag.
                            vrcDownHitInfo = null;
                            // Marks the move as handled on the DevExpress side so the grid does
                            // not also process it.
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        }
                    }
                }
            }
        }

        protected virtual void DoDrag(GridView vrpGridView, Object vrpObject)
        {
            if (AllowDrag)
            {
                // Throws when the bound row object is not a T.
                if (!(vrpObject is T))
                    throw new ArgumentException($"{vrpObject.GetType()} nie jest obiektem typu {typeof(T)}.");

                T vrlRow = (T)vrpObject;

                if (vrcDragAction != null)
                {
                    vrpGridView.GridControl.DoDragDrop(vrcDragAction.Invoke(vrlRow), DragDropEffects.Move);
                }
                else
                {
                    vrpGridView.GridControl.DoDragDrop(vrlRow, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Gets the selected row.
        /// </summary>
        protected virtual Object GetRow(GridView vrpGridView)
        {
            // Takes the row under the original press, not the focused or selected row.
            return vrpGridView.GetRow(vrcDownHitInfo.RowHandle);
        }

        public Boolean AllowDrag { get; set; }
    }
}
