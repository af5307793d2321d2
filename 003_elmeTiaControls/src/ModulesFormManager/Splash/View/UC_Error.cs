/*
 * Error panel for the splash screen: shows a message in Roboto regular, falling back to
 * sans-serif, and turns its exit and back tiles into CloseClicked and BackClicked events.
 */
using System;
using System.Windows.Forms;
using elmeTia.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities;
using elmeTia.Controls.Touch.View;

namespace elmeTia.Controls.ModulesFormManager.Splash.View
{
	public partial class UC_Error : UserControl
	{
		private readonly I_FontLoader vrcFontLoader = new Cl_RobotoRegularFontLoader();

		public UC_Error()
		{
			this.InitializeComponent();

            try
            {
				// Keeps the designer's size. Only ArgumentException selects the fallback; any
				// other exception from the loader escapes the constructor.
				this.frtxtText.Font = new System.Drawing.Font(this.vrcFontLoader.LoadFont(), this.frtxtText.Font.SizeInPoints);
				// The result is discarded; an ArgumentException from it also leads to the
				// fallback.
				this.frtxtText.Font.GetHeight();
            }
            catch (ArgumentException)
            {
				this.frtxtText.Font = new System.Drawing.Font(new System.Drawing.FontFamily(
					System.Drawing.Text.GenericFontFamilies.SansSerif), this.frtxtText.Font.SizeInPoints);
            }

			// The font loader lives as long as the control and is disposed with it.
			this.Disposed += this.UC_Error_Disposed;
		}

		private void UC_Error_Disposed(object sender, EventArgs e)
		{
			this.vrcFontLoader.Dispose();
		}

		public string ErrorText
		{
			set
			{
				// Write-only and callable from any thread; the text is set on the label's UI
				// thread.
				this.frtxtText.InvokeOnUiThreadIfRequired(() =>
				{
					this.frtxtText.Text = value;
				});
			}
		}

		public bool ShowBackButton
		{
			get
			{
				return this.btnBack.Visible;
			}

			set
			{
				this.btnBack.Visible = value;
			}
		}

		public event EventHandler BackClicked;
		public event EventHandler CloseClicked;

		private void btnExit_TileClick(Cl_TileComponentBase vrpTile, EventArgs e)
		{
			this.CloseClicked?.Invoke(this, e);
		}

		private void btnBack_TileClick(Cl_TileComponentBase vrpTile, EventArgs e)
		{
			this.BackClicked?.Invoke(this, e);
		}
	}
}
