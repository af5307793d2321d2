/*
 * Decides from the current mouse position whether a drag over a grid view is near one of its
 * edges, and sets four direction flags on a scroll-info object built for the same view.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Windows.Forms;

namespace elmeTia.Controls.DragAndDrop.AutoScroll
{
	public class Cl_ScrollHelper
	{
		private readonly GridControl vrcGrid;
		private readonly GridView vrcView;
		private readonly Cl_ScrollInfo vrcScrollInfo;
		private readonly E_ScrollHelperParameter vrcScrollType;

		public Cl_ScrollHelper(GridView vrpView, E_ScrollHelperParameter vrpScrollType)
		{
			vrcGrid = vrpView.GridControl;
			vrcView = vrpView;

			vrcScrollInfo = new Cl_ScrollInfo(this, vrpView);
			vrcScrollType = vrpScrollType;
		}

		public void ScrollIfNeeded()
		{
			// The screen mouse position is converted to grid client coordinates so it can be
			// compared with ViewRect.
			Point vrlPoint = vrcGrid.PointToClient(Control.MousePosition);
			Rectangle vrlViewRectangle = vrcView.ViewRect;
			// Each flag is true inside a band straddling one edge of ViewRect, with the enum's
			// integer value as the half-width; with a value of 20 and Left = 0, GoLeft holds for X
			// from -19 to 19.
			vrcScrollInfo.GoLeft = (vrlPoint.X > vrlViewRectangle.Left - (int)vrcScrollType) && (vrlPoint.X < vrlViewRectangle.Left + (int)vrcScrollType);
			// The outer limit of the right band is a fixed 100 pixels past the edge, whatever the
			// enum value.
			vrcScrollInfo.GoRight = (vrlPoint.X > vrlViewRectangle.Right - (int)vrcScrollType) && (vrlPoint.X < vrlViewRectangle.Right + 100);
			vrcScrollInfo.GoUp = (vrlPoint.Y < vrlViewRectangle.Top + (int)vrcScrollType) && (vrlPoint.Y > vrlViewRectangle.Top - (int)vrcScrollType);
			vrcScrollInfo.GoDown = (vrlPoint.Y > vrlViewRectangle.Bottom - (int)vrcScrollType) && (vrlPoint.Y < vrlViewRectangle.Bottom + (int)vrcScrollType);
		}
	}
}
