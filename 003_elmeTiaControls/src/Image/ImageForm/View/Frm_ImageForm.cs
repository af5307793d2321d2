using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Utilities;

namespace elmeTia.Controls.Image.ImageForm.View
{
    /// <summary>
    /// Formatka wyświetlająca image
    /// </summary>
    public partial class Frm_ImageForm : Frm_BaseForm, I_BaseForm, I_DialogWindow, I_ViewFormInfo
    {
        /// <summary>
        /// Pole przechowujące informacje i metody ogólnego użytku
        /// </summary>
        private readonly I_Common vrcCommon;


        #region constructors
        /// <summary>
        /// Konstruktor ...
        /// </summary>
        private Frm_ImageForm(I_Common vrpCommon = null)
        {
            // Shared setup for the public constructor. Only that constructor can be called from
            // outside, so every image form has an image.
            this.InitializeComponent();

            // The form only displays an image, so only the close button is offered.
            this.ChangeButtonsMode(E_ButtonsMode.CloseOnly);

            // Kept for CreatePresenter. It may be null when the caller passes no Common object.
            this.vrcCommon = vrpCommon;
        }

        /// <summary>
        /// Tworzy prezentera dla formatki obrazu
        /// </summary>
        /// <returns>Prezenter formatki obrazu</returns>
        protected override ClP_BaseForm CreatePresenter()
        {
            // The Common object this form received, possibly null, is passed through to the
            // presenter.
            return new Controls.Image.ImageForm.Presenter.ClP_ImageForm(this, this.vrcCommon);
        }
        
        /// <summary>
        /// Konstruktor ...
        /// </summary>
        /// <param name="vrpImage">Image to wyświetlenia</param>
        public Frm_ImageForm(System.Drawing.Image vrpImage, I_Common vrpCommon = null)
            :this(vrpCommon)
        {
            this.frimgImage.Image = vrpImage;
        }
        #endregion

        #region Implementation to I_ViewFormInfo

        /// <summary>
        /// Getter i setter dla Size
        /// </summary>
        System.Drawing.Size I_ViewFormInfo.Size
        {
            // Explicit implementation that maps to the Form's outer Size, borders and caption
            // included.
            get { return this.Size; }
            set { this.Size = value; }
        }
#endregion
    }
}
