/*
 * Implements I_Timer with members that do nothing; only Progress keeps a value, so a loader
 * holding this timer can start, bound, stop and dispose it with no effect.
 */
using System;
using System.Timers;
using Timer = System.Timers.Timer;

namespace elmeTia.Controls.Loader.Timer
{
	public class Cl_NullTimer : I_Timer
	{
		#region I_Timer Members

		public void StartTimer() {}

		public int Progress { get; set; }

		public void SetBounds(int vrpMinimum, int vrpMaximum)
		{
			
		}

		public void Stop()
		{
			
		}

		#endregion

		#region Implementation of IDisposable

		public void Dispose()
		{
		}

		#endregion
	}
}
