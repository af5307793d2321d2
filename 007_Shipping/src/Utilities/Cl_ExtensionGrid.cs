/*
 * Adds two GridView behaviours through extension methods: a check box drawn on group rows, and
 * ordering for columns whose text holds numbers separated by '/' or spaces. The check box state
 * for each view lives in a static dictionary keyed by the view. CreateGroupCheckEdit fills it, and
 * the paint, click and expand/collapse handlers read it. Column registrations live in a second
 * static dictionary, which the custom sort handler reads. Painting must happen before a click can
 * hit anything, because the paint handler records each check box rectangle by row handle and the
 * click hit test only matches those rectangles. A StringWriter subclass that reports a chosen
 * encoding sits alongside.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.Utilities
{
	using System;

	public static class Cl_ExtensionGrid
	{
		/// <summary>
		/// Holds, for each registered view, the check box editor and painter, the toggled row
		/// handles and the last drawn check box rectangles; the entry is added once and removed
		/// when the view is disposed.
		/// </summary>
		private static readonly Dictionary<GridView, GroupCheckEditContainer> vrsGroupCheckEditContainer = new Dictionary<GridView, GroupCheckEditContainer>();
		/// <summary>
		/// Maps each custom-sorted column to its view; being keyed by column, one column belongs to
		/// one view, while one view can own several columns.
		/// </summary>
		private static readonly Dictionary<GridColumn, GridView> vrsNumberColumns = new Dictionary<GridColumn, GridView>();
		private static readonly Cl_GridUtilities vrcGridUtilities = new Cl_GridUtilities();

		/// <summary>
		/// Registering the same view a second time does nothing, so the first callback stays in
		/// force; the callback receives the group value as text and the new checked state.
		/// </summary>
		public static void CreateGroupCheckEdit(this GridView vrpGridView, Action<string, bool> vrpFuncOnGroupClicked)
		{
			if(!vrsGroupCheckEditContainer.ContainsKey(vrpGridView))
			{
				vrsGroupCheckEditContainer.Add(vrpGridView, new GroupCheckEditContainer(vrpFuncOnGroupClicked));

				vrpGridView.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(vrpGridView_CustomDrawGroupRow);
				vrpGridView.Disposed += new EventHandler(vrpGridView_Disposed);
				vrpGridView.Click += new EventHandler(vrpGridView_Click);
				vrpGridView.GroupRowCollapsing += new RowAllowEventHandler(vrpGridView_GroupRowCollapsing);
				vrpGridView.GroupRowExpanding += new RowAllowEventHandler(vrpGridView_GroupRowExpanding);
			}
		}

		public static void CreateSortNumberColumn(this GridView vrpGridView, GridColumn vrpNumberColumn)
		{
			if(!vrsNumberColumns.ContainsKey(vrpNumberColumn))
			{
				vrpGridView.CustomColumnSort += new CustomColumnSortEventHandler(vrpGridView_CustomColumnSort);
				vrpGridView.Disposed += new EventHandler(vrpGridView_Disposed);

				// Custom mode is what makes the grid raise CustomColumnSort for this column;
				// without it the sort handler would never see the column.
				vrpNumberColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
				vrsNumberColumns.Add(vrpNumberColumn, vrpGridView);
			}
		}

		private static void vrpGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			GridView vrlGrid = sender as GridView;

			if(vrlGrid != null)
			{
				// The event is raised for every custom-sorted column of the view, so only columns
				// registered against this same view are handled here.
				if(vrsNumberColumns.Where(g => g.Value == vrlGrid).Any(c => c.Key == e.Column))
				{
					// Both cell values are split at '/' and spaces, e.g. "12/2023" gives ["12",
					// "2023"], which CompareRows then orders from the last part backwards.
					string[] vrlColumn1Value = Convert.ToString(e.Value1).Split(new[] { '/', ' ' });
					string[] vrlColumn2Value = Convert.ToString(e.Value2).Split(new[] { '/', ' ' });

					int vrlResult = vrcGridUtilities.CompareRows(vrlColumn1Value, vrlColumn2Value);

					e.Result = vrlResult;

					// Handled is set only for unequal values; when CompareRows returns 0 the grid
					// falls back to its own comparison, which then decides the order of the tie.
					if(vrlResult != 0)
					{
						e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// Removes the view's check box state and every column mapped to it; keys are removed one
		/// at a time through a fresh lookup because a dictionary cannot be changed while it is
		/// being enumerated.
		/// </summary>
		private static void vrpGridView_Disposed(object sender, EventArgs e)
		{
			vrsGroupCheckEditContainer.Remove(sender as GridView);

			while(vrsNumberColumns.ContainsValue(sender as GridView))
			{
				vrsNumberColumns.Remove(vrsNumberColumns.First(c => c.Value == sender as GridView).Key);
			}
		}

		private static void vrpGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
		{
			GridGroupRowPainter vrlPainter = (GridGroupRowPainter)e.Painter;
			GridGroupRowInfo vrlInfo = (GridGroupRowInfo)e.Info;

			// The tab and space push the group text right to leave room for the check box; the
			// StartsWith guard keeps text that already has the prefix from getting a second one.
			if(!vrlInfo.GroupText.StartsWith("\t"))
			{
				vrlInfo.GroupText = "\t " + vrlInfo.GroupText;
			}

			// Background and default content are drawn first, so the check box painted next lies
			// on top of them.
			vrlPainter.DrawGroupRowBackground(vrlInfo);
			vrlPainter.DrawObject(vrlInfo);

			// The box takes the expand button's size and vertical position, moved up one pixel,
			// but always sits at x = 40, in the same client coordinates that the click hit test
			// uses.
			Rectangle vrlEditorRect = vrlInfo.ButtonBounds;
			vrlEditorRect.X = 40;
			vrlEditorRect.Y -= 1;
			// A row counts as checked when CheckedRows has a non-null entry for its handle; a
			// group that was never clicked has none and draws unchecked.
			DrawCheckEdit(sender as GridView, e.Graphics, vrlEditorRect, vrsGroupCheckEditContainer[sender as GridView].CheckedRows[e.RowHandle] != null);
			// ClickedInCheckEdit tests against the rectangle stored at the latest paint, so a
			// group row that has not been painted yet cannot be clicked.
			vrsGroupCheckEditContainer[sender as GridView].EditorRects[e.RowHandle] = vrlEditorRect;
			// Handled keeps the grid from drawing the group row over this custom drawing.
			e.Handled = true;
		}

		/// <summary>
		/// The same view info and painter are reused for every group row of the view; EditValue and
		/// Bounds are set, and CalcViewInfo is run, before each Draw so that the shared info
		/// describes only this row.
		/// </summary>
		private static void DrawCheckEdit(GridView vrpGridView, Graphics vrpGraphics, Rectangle vrpRectangle, bool vrpCheckedItem)
		{
			GroupCheckEditContainer vrlContainer = vrsGroupCheckEditContainer[vrpGridView];
			vrlContainer.CheckEditInfo.EditValue = vrpCheckedItem;
			vrlContainer.CheckEditInfo.Bounds = vrpRectangle;
			vrlContainer.CheckEditInfo.CalcViewInfo(vrpGraphics);
			using(GraphicsCache vrlGrCache = new GraphicsCache(vrpGraphics))
			{
				vrlContainer.CheckEditPainter.Draw(new ControlGraphicsInfoArgs(vrlContainer.CheckEditInfo, vrlGrCache, vrpRectangle));
			}
		}

		/// <summary>
		/// Hit tests the current mouse position rather than the one in an event, converting it from
		/// screen to grid-control client coordinates. Only group rows qualify (a negative handle,
		/// inside the row but not inside a cell), and only when a rectangle was stored for that
		/// handle at the last paint. The row handle is returned even on false, and the rectangle
		/// stays empty unless a stored one was found.
		/// </summary>
		private static bool ClickedInCheckEdit(GridView vrpGridView, out int vrpRowHandle, out Rectangle vrpEditorRect)
		{
			Point vrlPoint = new Point(Control.MousePosition.X, Control.MousePosition.Y);
			Point vrlClientPoint = vrpGridView.GridControl.PointToClient(vrlPoint);

			GridHitInfo vrlInfo = vrpGridView.CalcHitInfo(vrlClientPoint);
			vrpRowHandle = vrlInfo.RowHandle;
			vrpEditorRect = new Rectangle();
			if(vrlInfo.InRow && !vrlInfo.InRowCell && vrlInfo.RowHandle < 0 && vrsGroupCheckEditContainer[vrpGridView].EditorRects.Count > 0
			                                                               && vrsGroupCheckEditContainer[vrpGridView].EditorRects.ContainsKey(vrlInfo.RowHandle))
			{
				vrpEditorRect = (Rectangle)vrsGroupCheckEditContainer[vrpGridView].EditorRects[vrlInfo.RowHandle];
				if(vrpEditorRect.Contains(vrlClientPoint))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Discards the handle and rectangle for callers that only need the yes/no answer.
		/// </summary>
		private static bool ClickedInCheckEdit(GridView vrpGridView)
		{
			return ClickedInCheckEdit(vrpGridView, out int _, out Rectangle _);
		}

		private static void vrpGridView_Click(object sender, EventArgs e)
		{
			GridView vrlView = sender as GridView;

			if(ClickedInCheckEdit(vrlView, out int vrlRowHandle, out Rectangle vrlRect))
			{
				// The checked state toggles by presence: an absent entry becomes true and a
				// present one is removed. vrlCheckedValue keeps the state from before the toggle,
				// so vrlCheckedValue == null is the new state passed to the callback.
				object vrlCheckedValue = vrsGroupCheckEditContainer[vrlView].CheckedRows[vrlRowHandle];
				if(vrlCheckedValue == null)
				{
					vrsGroupCheckEditContainer[vrlView].CheckedRows[vrlRowHandle] = true;
				}
				else
				{
					vrsGroupCheckEditContainer[vrlView].CheckedRows.Remove(vrlRowHandle);
				}

				// A null group value is reported as an empty string, so the callback always
				// receives text.
				object vrlGroupValue = vrlView.GetGroupRowValue(vrlRowHandle);
				if(vrlGroupValue == null)
				{
					vrsGroupCheckEditContainer[vrlView].FuncOnGroupClicked(string.Empty, vrlCheckedValue == null);
				}
				else
				{
					vrsGroupCheckEditContainer[vrlView].FuncOnGroupClicked(vrlGroupValue.ToString(), vrlCheckedValue == null);
				}


				// Invalidating the stored rectangle repaints the box in its new state; RefreshData
				// then reloads the rows, so any change the callback made to the data is shown.
				vrlView.GridControl.Invalidate(vrlRect);
				vrlView.RefreshData();
			}
		}

		/// <summary>
		/// A press on the check box must not also expand or collapse the group, so the same hit
		/// test cancels the change; a press elsewhere on the row still works as usual.
		/// </summary>
		private static void vrpGridView_GroupRowExpanding(object sender, RowAllowEventArgs e)
		{
			e.Allow = !ClickedInCheckEdit(sender as GridView);
		}

		/// <summary>
		/// Does the same for collapsing as the expanding handler does for expanding.
		/// </summary>
		private static void vrpGridView_GroupRowCollapsing(object sender, RowAllowEventArgs e)
		{
			e.Allow = !ClickedInCheckEdit(sender as GridView);
		}

		/// <summary>
		/// Bundles the state of one view. CheckedRows maps a group row handle to true for checked
		/// groups, and EditorRects maps a group row handle to the Rectangle drawn at the last
		/// paint; both are keyed by row handle, not by group value.
		/// </summary>
		private class GroupCheckEditContainer
		{
			private readonly RepositoryItemCheckEdit vrcCheckEdit;
			private readonly CheckEditViewInfo vrcCheckEditInfo;
			private readonly CheckEditPainter vrcCheckEditPainter;
			private readonly Action<string, bool> vrcFuncOnGroupClicked;
			private readonly Hashtable vrcCheckedRows = new Hashtable();
			private readonly Hashtable vrcEditorRects = new Hashtable();

			internal GroupCheckEditContainer(Action<string, bool> vrpFuncOnGroupClicked)
			{
				this.vrcCheckEdit = new RepositoryItemCheckEdit();
				// The view info and painter come from the repository item, are cast to the check
				// edit types and are reused by DrawCheckEdit on every paint.
				this.vrcCheckEditInfo = (CheckEditViewInfo)this.vrcCheckEdit.CreateViewInfo();
				this.vrcCheckEditPainter = (CheckEditPainter)this.vrcCheckEdit.CreatePainter();
				this.vrcFuncOnGroupClicked = vrpFuncOnGroupClicked;
			}

			internal RepositoryItemCheckEdit CheckEdit
			{
				get { return this.vrcCheckEdit; }
			}

			internal Hashtable CheckedRows
			{
				get { return this.vrcCheckedRows; }
			}

			internal CheckEditPainter CheckEditPainter
			{
				get { return this.vrcCheckEditPainter; }
			}

			internal CheckEditViewInfo CheckEditInfo
			{
				get { return this.vrcCheckEditInfo; }
			}

			internal Hashtable EditorRects
			{
				get { return this.vrcEditorRects; }
			}

			internal Action<string, bool> FuncOnGroupClicked
			{
				get { return this.vrcFuncOnGroupClicked; }
			}
		}
	}

	/// <summary>
	/// Its Encoding property returns the encoding given to the constructor instead of the base
	/// writer's. Code that reads TextWriter.Encoding, such as XmlWriter when it writes its
	/// declaration, sees that value, while the text itself is still built as a .NET string.
	/// </summary>
	public class Cl_ExtentedStringWriter : System.IO.StringWriter
	{
		readonly System.Text.Encoding vrcStringWriterEncoding;

		public Cl_ExtentedStringWriter(System.Text.Encoding vrlDesiredEncoding)
		{
			this.vrcStringWriterEncoding = vrlDesiredEncoding;
		}

		public override System.Text.Encoding Encoding
		{
			get { return this.vrcStringWriterEncoding; }
		}
	}
}
