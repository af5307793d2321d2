using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace elmeTia.Controls.DragAndDrop.AutoScroll
{
	/// <summary>
	/// Scrolls the grid view on a timer while the mouse is held near one of its edges; the
	/// directions are set by Cl_ScrollHelper.
	/// </summary>
	public class Cl_ScrollInfo
	{
		private readonly Timer vrcTimer = new Timer { Interval = 50 };
		private readonly GridView vrcView;
		private bool vrcGoLeft, vrcGoRight, vrcGoUp, vrcGoDown;

		public Cl_ScrollInfo(Cl_ScrollHelper vrpOwner, GridView vrpView)
		{
			vrcView = vrpView;
			vrcTimer.Tick += Timer_Tick;
		}

		public bool GoLeft { get { return vrcGoLeft; } set { vrcGoLeft = value; UpdateTimer(); } }

		public bool GoRight { get { return vrcGoRight; } set { vrcGoRight = value; UpdateTimer(); } }

		public bool GoUp { get { return vrcGoUp; } set { vrcGoUp = value; UpdateTimer(); } }

		public bool GoDown { get { return vrcGoDown; } set { vrcGoDown = value; UpdateTimer(); } }

		private void UpdateTimer()
		{
			vrcTimer.Enabled = vrcGoLeft || vrcGoRight || vrcGoUp || vrcGoDown;
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			if (vrcGoUp) vrcView.TopRowIndex--;
			if (vrcGoDown) vrcView.TopRowIndex++;
			if (vrcGoLeft) vrcView.LeftCoord -= 10;
			if (vrcGoRight) vrcView.LeftCoord += 10;
		}
	}
}
