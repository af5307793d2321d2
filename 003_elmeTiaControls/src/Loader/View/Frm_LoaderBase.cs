/*
 * Borderless base form for loader views. Its show, close and resize calls are marshalled to the
 * form's UI thread, so a worker thread can drive them.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Utilities;

namespace elmeTia.Controls.Loader.View
{
	public partial class Frm_LoaderBase : XtraForm
	{
		public Frm_LoaderBase()
		{
			IsLoaded = false;
			InitializeComponent();
		}

		/// <summary>
		/// ShowDialog is modal, so this returns only after the form is closed, for example by
		/// CloseLoader.
		/// </summary>
		public virtual void ShowLoader()
		{
			this.InvokeOnUiThreadIfRequired(() => ShowDialog());
		}

		public virtual void CloseLoader()
		{
			this.InvokeOnUiThreadIfRequired(() => Close());
		}

		public void ChangeSize(System.Drawing.Size vrpSize)
		{
			this.InvokeOnUiThreadIfRequired(() => Size = vrpSize);
		}

		#region I_Loader Members

		/// <summary>
		/// IsLoaded turns true only once the form has first been shown.
		/// </summary>
		protected override void OnShown(System.EventArgs e)
		{
			base.OnShown(e);
			IsLoaded = true;
		}

		/// <summary>
		/// Sprawdza czy okno załadowane
		/// </summary>
		public bool IsLoaded { get; private set; }

		#endregion
	}
}
