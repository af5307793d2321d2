/*
 * Generic drag-and-drop mover: rows selected in one parent control are dragged onto one or more
 * child controls and handed to subscribers on drop. A left mouse-down on the parent records the
 * hit point. A left-button move that leaves the system drag rectangle around that point collects
 * the selected objects, wraps them with the parent in a container and starts DoDragDrop. Children
 * set the drag effect on DragOver through a replaceable delegate and raise OnDragDropped on
 * DragDrop, but only for containers from this mover's own parent. Subclasses supply hit testing
 * and selection, and Dispose detaches every handler.
 */
using DevExpress.XtraGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.DragAndDrop
{
	public abstract class Cl_BaseDragDropMover<T, U, E> : IDisposable
	where T : Control
		where U : Control
		where E : class
	{
		/// <summary>
		///     Control rodzic w którym jest przeciągany obiekt. Zazwyczaj jest to typ <see cref="GridControl" />.
		/// </summary>
		private readonly T vrcParentGridControl;

		/// <summary>
		///     Wszystkie kontrolki do których można przeciągnąć obiekt.
		/// </summary>
		private readonly IEnumerable<U> vrcChildGridControls;

		/// <summary>
		/// Decides the effect shown while dragging over a child, from the target and the dragged
		/// rows; it can be replaced through SetDragEffectAction.
		/// </summary>
		private Func<U, IEnumerable<E>, DragDropEffects> vrcDragEffectAction;

		/// <summary>
		///     Przechwyca MouseDown z przeciąganym obiektem.
		/// </summary>
		private Point? vrcDownHitInfo;

		/// <summary>
		/// Armed on each accepted mouse-down and cleared on the first handled drop, so one press
		/// yields at most one OnDragDropped. Because the field is static, it is shared by all
		/// movers of the same closed generic type.
		/// </summary>
		private static bool vrcCanDrop;

		protected abstract Point? GetHitInfo(T vrpParentGridControl, int vrpX, int vrpY);

		protected abstract IEnumerable<object> GetSelectedObjects(T vrpParentGridControl);

		public event DragDrop OnDragDropped;

		public Cl_BaseDragDropMover(T vrpParentGridControl, U vrpChildGridControl) : this(vrpParentGridControl, new[] { vrpChildGridControl })
		{
		}

		public Cl_BaseDragDropMover(T vrpParentGridControl, IEnumerable<U> vrpChildGridControls)
		{
			vrcParentGridControl = vrpParentGridControl;
			vrcChildGridControls = vrpChildGridControls;
			if (vrpParentGridControl == null)
			{
				throw new ArgumentNullException("Obiekt vrcParentGridControl nie może być null.");
			}

			if (vrpChildGridControls == null)
			{
				throw new ArgumentNullException("Obiekt vrpChildGridControl nie może być null.");
			}

			// InitControls is virtual and runs from this constructor, so an override executes
			// before a derived constructor body has set its own state.
			InitControls();
			SetDefaultDragEffectAction();
			AllowDrag = true;
		}

		/// <summary>
		/// A params call with no children gives an empty array, which passes the null check and
		/// attaches no child handlers.
		/// </summary>
		public Cl_BaseDragDropMover(T vrpParentGridControl, params U[] vrpChildGridControls) : this(vrpParentGridControl, vrpChildGridControls.AsEnumerable())
		{
		}

		protected virtual void InitControls()
		{
			vrcParentGridControl.MouseMove += vrcParentGridControl_MouseMove;
			vrcParentGridControl.MouseDown += vrcParentGridControl_MouseDown;
			foreach (var vrlGrid in this.vrcChildGridControls)
			{
				vrlGrid.DragOver += vrcChildGridControl_DragOver;
				vrlGrid.DragDrop += vrcChildGridControl_DragDrop;
			}
		}

		private void SetDefaultDragEffectAction()
		{
			// By default the effect is Move when at least one row is dragged, and None when the
			// list is null or empty.
			vrcDragEffectAction = (c, e) => (e == null || !e.Any()) ? DragDropEffects.None : DragDropEffects.Move;
		}

		private void vrcParentGridControl_MouseDown(object sender, MouseEventArgs e)
		{
			if (AllowDrag)
			{
				// Re-arming here allows a new drop after every press on the parent, even if no
				// drag follows.
				vrcCanDrop = true;
				MouseDownOnParent(vrcParentGridControl, e);
			}
		}

		private void vrcParentGridControl_MouseMove(object sender, MouseEventArgs e)
		{
			if (AllowDrag)
			{
				MouseMoveOnParent(vrcParentGridControl, e);
			}
		}

		protected virtual void MouseDownOnParent(T vrpParentGridControl, MouseEventArgs vrpMouseEvent)
		{
			// Cleared first, so a right or middle press cancels any pending drag start.
			vrcDownHitInfo = null;
			if (vrpMouseEvent.Button == MouseButtons.Left)
			{
				vrcDownHitInfo = GetHitInfo(vrpParentGridControl, vrpMouseEvent.X, vrpMouseEvent.Y);
			}
		}

		protected virtual void MouseMoveOnParent(T vrpParentGridControl, MouseEventArgs vrpMouseEvent)
		{
			if (vrpMouseEvent.Button == MouseButtons.Left && vrcDownHitInfo != null)
			{
				Size vrlDragSize = SystemInformation.DragSize;
				// The rectangle has the size of SystemInformation.DragSize and is centred on the
				// press point. With a 4x4 drag size and a press at (100,50) it spans (98,48) to
				// (102,52), and the drag starts once the pointer leaves it.
				Rectangle vrlDragRect = new Rectangle(new Point(vrcDownHitInfo.Value.X - vrlDragSize.Width / 2,
					vrcDownHitInfo.Value.Y - vrlDragSize.Height / 2), vrlDragSize);
				if (!vrlDragRect.Contains(new Point(vrpMouseEvent.X, vrpMouseEvent.Y)))
				{
					IEnumerable<object> vrlObject = GetSelectedObjects(vrpParentGridControl);
					DoDrag(vrpParentGridControl, vrlObject);
					// Reset so the same press cannot start a second drag.
					vrcDownHitInfo = null;
				}
			}
		}

		protected virtual void DoDrag(T vrpParentGridControl, IEnumerable<object> vrpObject)
		{
			if (AllowDrag)
			{
				// Cast throws if a selected object is not an E; ToList below materializes the lazy
				// selection before the drag begins.
				IEnumerable<E> vrlList = vrpObject.Cast<E>();
				var vrlContainer = new Cl_DragDropContainer();
				vrlContainer.Parent = vrpParentGridControl;
				vrlContainer.Rows = vrlList.ToList();
				// DoDragDrop blocks until the drop or the cancel, so the children's DragOver and
				// DragDrop handlers run inside this call.
				vrpParentGridControl.DoDragDrop(vrlContainer, DragDropEffects.Move);
			}
		}

		public virtual void SetDragEffectAction(Func<U, IEnumerable<E>, DragDropEffects> vrpDragEffectAction)
		{
			vrcDragEffectAction = vrpDragEffectAction;
		}

		private void vrcChildGridControl_DragDrop(object sender, DragEventArgs e)
		{
			DragDropOnChild(sender as U, e);
		}

		private void vrcChildGridControl_DragOver(object sender, DragEventArgs e)
		{
			DragOverChild(sender as U, e);
		}

		protected virtual void DragOverChild(U vrpChildGridControl, DragEventArgs vrpDragEventArgs)
		{
			if (AllowDrag)
			{
				Cl_DragDropContainer vrlContainer = GetContainerFromEventArgs(vrpDragEventArgs);
				// Containers from other movers, and foreign data, leave Effect unchanged.
				if (vrlContainer != null && vrlContainer.Parent == vrcParentGridControl)
				{
					vrpDragEventArgs.Effect = vrcDragEffectAction(vrpChildGridControl, vrlContainer.Rows);
				}
			}
		}

		protected virtual bool DragDropOnChild(U vrpChildGridControl, DragEventArgs vrpDragEventArgs)
		{
			// Without a subscriber nothing can report success, so the drop is refused.
			if (OnDragDropped != null && AllowDrag)
			{
				if (vrcCanDrop)
				{
					Cl_DragDropContainer vrlContainer = GetContainerFromEventArgs(vrpDragEventArgs);
					if (vrlContainer != null && vrlContainer.Parent == vrcParentGridControl)
					{
						// Cleared before the event is raised, so a second DragDrop before the next
						// mouse-down is ignored.
						vrcCanDrop = false;
						var vrclEventArgs = new Cl_DropEventArgs<T, U, E>(vrpDragEventArgs.X, vrpDragEventArgs.Y, vrcParentGridControl, vrpChildGridControl,
							vrlContainer.Rows);
						OnDragDropped.Invoke(this, vrclEventArgs);
						// The IsDragOk value set by the handler becomes the result, and derived
						// classes use it to decide their follow-up work.
						return vrclEventArgs.IsDragOk;
					}
				}
			}

			return false;
		}

		protected Cl_DragDropContainer GetContainerFromEventArgs(DragEventArgs vrpDragEventArgs)
		{
			// Returns null when the data carries no container of this nested type.
			return vrpDragEventArgs.Data.GetData(typeof(Cl_DragDropContainer)) as Cl_DragDropContainer;
		}

		public bool AllowDrag { get; set; }

		/// <summary>
		/// Stops all drag handling and detaches each handler added in InitControls, along with the
		/// subscribers of OnDragDropped; the controls themselves are not disposed.
		/// </summary>
		public void Dispose()
		{
			AllowDrag = false;
			vrcParentGridControl.MouseMove -= vrcParentGridControl_MouseMove;
			vrcParentGridControl.MouseDown -= vrcParentGridControl_MouseDown;
			foreach (var vrlGrid in this.vrcChildGridControls)
			{
				vrlGrid.DragOver -= vrcChildGridControl_DragOver;
				vrlGrid.DragDrop -= vrcChildGridControl_DragDrop;
			}

			OnDragDropped = null;
		}

		/// <summary>
		/// Payload passed through DoDragDrop: the dragged rows, plus the source control used to
		/// match a drop to this mover.
		/// </summary>
		protected class Cl_DragDropContainer
		{
			public List<E> Rows { get; set; }

			public T Parent { get; set; }
		}

		public delegate void DragDrop(object sender, Cl_DropEventArgs<T, U, E> e);
	}

	/// <summary>
	/// Event data for a drop. X and Y come from DragEventArgs, which gives screen coordinates, and
	/// IsDragOk stays false until a handler sets it.
	/// </summary>
	public class Cl_DropEventArgs<T, U, E> : EventArgs
	{
		public Cl_DropEventArgs(int vrpX, int vrpY, T vrpParent, U vrpChild, IEnumerable<E> vrpRows)
		{
			X = vrpX;
			Y = vrpY;
			Parent = vrpParent;
			Child = vrpChild;
			Rows = vrpRows;
			IsDragOk = false;
		}

		/// <summary>
		///     Punkt w którym rozpoczęła się akcja przerzucania.
		/// </summary>
		public int X { get; private set; }

		/// <summary>
		///     Punkt w którym rozpoczęła się akcja przerzucania.
		/// </summary>
		public int Y { get; private set; }

		/// <summary>
		///     Control z którego nastąpiło przerzucenie.
		/// </summary>
		public T Parent { get; private set; }

		/// <summary>
		///     Control na który będzie nastąpiło przerzucenie.
		/// </summary>
		public U Child { get; private set; }


		/// <summary>
		///     Przerzucane obiekty.
		/// </summary>
		public IEnumerable<E> Rows { get; private set; }


		/// <summary>
		///     Wartość sprawdzająca czy przeciągnięto pomyślnie.
		///     Jeżeli jest prawidłowa wtedy automatycznie usunie z gridu.
		/// </summary>
		public bool IsDragOk { get; set; }
	}
}
