/*
 * DevExpress GridControl version of the drag mover. Drags start only from data rows of the focused
 * GridView, and the payload is that view's selected rows. After a drop that is reported as
 * successful on another control, the moved rows are taken out of the source grid's BindingSource.
 * Every constructor turns removal on, and a removal is followed by OnRemovedRowsFromParentGrid.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.DragAndDrop
{
	public class Cl_GridDragDropMover<E> : Cl_BaseDragDropMover<GridControl, Control, E> where E : class
	{
		public Cl_GridDragDropMover(GridControl vrpParentGridControl, Control vrpChildGridControl) : base(vrpParentGridControl, vrpChildGridControl)
		{
			RemoveFromGridWhenDropSuccess = true;
		}

		public Cl_GridDragDropMover(GridControl vrpParentGridControl, IEnumerable<Control> vrpChildGridControls)
			: base(vrpParentGridControl, vrpChildGridControls)
		{
			RemoveFromGridWhenDropSuccess = true;
		}

		public Cl_GridDragDropMover(GridControl vrpParentGridControl, params Control[] vrpChildGridControls) : base(vrpParentGridControl, vrpChildGridControls)
		{
			RemoveFromGridWhenDropSuccess = true;
		}

		protected override System.Drawing.Point? GetHitInfo(GridControl vrpParentGridControl, int vrpX, int vrpY)
		{
			var vrlParentGrid = vrpParentGridControl.FocusedView as GridView;
			if (vrlParentGrid != null)
			{
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo vrlGridHitInfo = vrlParentGrid.CalcHitInfo(new System.Drawing.Point(vrpX, vrpY));
				// Only presses inside a row return a point, so presses on headers or empty space
				// never begin a drag.
				if (vrlGridHitInfo.InRow)
				{
					return vrlGridHitInfo.HitPoint;
				}
			}

			return null;
		}

		protected override IEnumerable<object> GetSelectedObjects(GridControl vrpParentGridControl)
		{
			var vrlGridView = vrpParentGridControl.FocusedView as GridView;
			// Rows are yielded lazily in selection order; the base class turns them into a list
			// before the drag starts.
			foreach (var item in vrlGridView.GetSelectedRows())
			{
				yield return vrlGridView.GetRow(item);
			}
		}

		protected override bool DragDropOnChild(Control vrpChildGridControl, DragEventArgs vrpDragEventArgs)
		{
			if (base.DragDropOnChild(vrpChildGridControl, vrpDragEventArgs))
			{
				var vrlContainer = GetContainerFromEventArgs(vrpDragEventArgs);
				// Dropping back onto the source grid itself leaves its data untouched.
				if (vrlContainer.Parent != vrpChildGridControl && RemoveFromGridWhenDropSuccess)
				{
					BindingSource vrlBindingSource = vrlContainer.Parent.DataSource as BindingSource;
					IEnumerable<E> vrlSource = null;
					// Any data source implementing IEnumerable<E> qualifies; other sources are
					// left as they are, yet the method still reports success.
					if (vrlBindingSource.DataSource is List<E>)
					{
						vrlSource = vrlBindingSource.DataSource as List<E>;
					}
					else if (vrlBindingSource.DataSource is ICollection<E>)
					{
						vrlSource = vrlBindingSource.DataSource as ICollection<E>;
					}
					else if (vrlBindingSource.DataSource is IEnumerable<E>)
					{
						vrlSource = vrlBindingSource.DataSource as IEnumerable<E>;
					}

					if (vrlSource != null)
					{
						// The BindingSource receives a new list rather than an edited one. Except
						// compares by default equality and returns distinct items, so duplicate
						// entries in the source collapse to one.
						vrlBindingSource.DataSource = vrlSource.Except(vrlContainer.Rows).ToList();
						vrlContainer.Parent.RefreshDataSource();
						if (OnRemovedRowsFromParentGrid != null)
						{
							OnRemovedRowsFromParentGrid.Invoke(this,
								new Cl_DropEventArgs<GridControl, Control, E>(vrpDragEventArgs.X, vrpDragEventArgs.Y, vrlContainer.Parent, vrpChildGridControl,
									vrlContainer.Rows)
							);
						}
					}

					return true;
				}
			}

			// Also reached when removal is turned off or the drop targets the source grid, even if
			// the handler set IsDragOk.
			return false;
		}

		public bool RemoveFromGridWhenDropSuccess { get; set; }

		/// <summary>
		///     Wywoływane po upuszczeniu i usunięciu wierszy z gridu
		/// </summary>
		public event DragDrop OnRemovedRowsFromParentGrid;
	}
}
