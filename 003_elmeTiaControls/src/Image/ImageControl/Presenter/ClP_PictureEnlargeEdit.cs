using elmeTia.Controls.Image.ImageControl.Interface;
using elmeTia.Controls.Image.ImageForm.View;
using System.Windows.Forms;

namespace elmeTia.Controls.Image.ImageControl.Presenter
{
    /// <summary>
    /// Opens the control's image in a maximized modal Frm_ImageForm.
    /// </summary>
    public class ClP_PictureEnlargeEdit
    {
        /// <summary>
        /// Pole przechowujące widok
        /// </summary>
        protected I_PictureEnlargeEdit vrcView;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="vrpView">Kontrolka image edit</param>
        public ClP_PictureEnlargeEdit(I_PictureEnlargeEdit vrpView)
        {
            this.vrcView = vrpView;
        }

        /// <summary>
        /// Metoda wywoływana przy kliknięciu myszy w kontrolkę
        /// </summary>
        public void PictureClicked()
        {
            // If there is no image, a click does nothing.
            if (this.vrcView.Image != null)
            {
                // A form shown with ShowDialog is not disposed when it closes, so the using block
                // disposes it. The form is created without a Common object.
                using (Frm_ImageForm vrlFrmImageForm = new Frm_ImageForm(this.vrcView.Image))
                {
                    vrlFrmImageForm.WindowState = FormWindowState.Maximized;
                    vrlFrmImageForm.ShowDialog();
                }
            }
        }
    }
}
