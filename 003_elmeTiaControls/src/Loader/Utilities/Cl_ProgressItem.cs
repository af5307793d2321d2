/*
 * Immutable pair of a tick count and the progress value recorded with it, both set once in the
 * constructor.
 */
namespace elmeTia.Controls.Loader.Utilities
{
	public class Cl_ProgressItem
	{
		private readonly long currentTicks;
		private readonly float progress;

		public Cl_ProgressItem(long vrpCurrentTicks, float vrpProgress)
		{
			this.currentTicks = vrpCurrentTicks;
			this.progress = vrpProgress;
		}

		public float Progress
		{
			get { return progress; }
		}

		public long CurrentTicks
		{
			get { return currentTicks; }
		}
	}
}
