/*
 * Drags every selected row of the focused grid view as a sequence of T, using the same
 * press-then-move detection as the single-row drag. MouseDown, hooked by CreateDrag, records a
 * left press on a data row. MouseMove starts the drag once the pointer leaves the system drag box
 * around that point. The current selection supplies the payload; the pressed row only decides
 * where the gesture began. An optional drag action can turn the sequence into the object passed to
 * DoDragDrop.
 */
using DevExpress.Utils;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.GridUtils
{
    public class Cl_MultiDragDrop<T>
    {
        GridHitInfo vrcDownHitInfo;

        readonly GridControl vrcGridControl;

        /// <summary>
        /// Receives the selected rows cast to T and returns the drag payload; when null, the cast
        /// sequence itself is dragged.
        /// </summary>
        Func<IEnumerable<T>, Object> vrcDragAction;

        public Cl_MultiDragDrop(GridControl vrpGridControl)
        {
            vrcGridControl = vrpGridControl;

            AllowDrag = true;
        }

        public virtual void CreateDrag(Func<IEnumerable<T>, Object> vrpDragAction)
        {
            vrcGridControl.MouseDown += grcGridControl_MouseDown;
            vrcGridControl.MouseMove += grcGridControl_MouseMove;

            vrcDragAction = vrpDragAction;
        }

        protected virtual void grcGridControl_MouseDown(Object sender, MouseEventArgs e)
        {
            if (AllowDrag)
            {
                GridControl grd = sender as GridControl;
                if (grd != null)
                {
                    GridView view = grd.FocusedView as GridView;
                    // Reset on every press, so only a left press on a row with handle 0 or more
                    // arms the drag.
                    vrcDownHitInfo = null;

                    if (view != null)
                    {
                        GridHitInfo hit = view.CalcHitInfo(new Point(e.X, e.Y));
                        if (e.Button == MouseButtons.Left && hit.RowHandle >= 0)
                        {
                            vrcDownHitInfo = hit;
                        }
                    }
                }
            }
        }

        protected virtual void grcGridControl_MouseMove(Object sender, MouseEventArgs e)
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
                        Rectangle dragRect = new Rectangle(new Point(vrcDownHitInfo.HitPoint.X - dragSize.Width / 2, vrcDownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
                        if (!dragRect.Contains(new Point(e.X, e.Y)))
                        {
                            // ToList runs the lazy selection iterator once, so the list holds the
                            // rows selected when the drag starts; with nothing selected it is
                            // empty.
                            IEnumerable<Object> row = GetRow(view).ToList();
                            DoDrag(view, row);
                            // Disarms the gesture so later moves in the same press do not start a
                            // second drag.
                            vrcDownHitInfo = null;
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Receive all or current selection
        /// </summary>
        protected virtual void DoDrag(GridView vrpGridView, IEnumerable<Object> vrpObject)
        {
            if (AllowDrag)
            {
                // Cast is deferred: an item that is not a T throws InvalidCastException only when
                // the sequence is enumerated, not here.
                var vrlRows = vrpObject.Cast<T>();

                if (vrcDragAction != null)
                {
                    vrpGridView.GridControl.DoDragDrop(vrcDragAction.Invoke(vrlRows), DragDropEffects.Move);
                }
                else
                {
                    // Without an action, the payload is the deferred cast sequence over the list
                    // built in MouseMove.
                    vrpGridView.GridControl.DoDragDrop(vrlRows, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Gets the selected row.
        /// </summary>
        protected virtual IEnumerable<Object> GetRow(GridView vrpGridView)
        {
            // GetSelectedRows yields row handles; each one is mapped to its bound row object.
            foreach (Int32 gridSelectedRow in vrpGridView.GetSelectedRows())
            {
                yield return vrpGridView.GetRow(gridSelectedRow);
            }
        }

        public Boolean AllowDrag { get; set; }
    }
}
