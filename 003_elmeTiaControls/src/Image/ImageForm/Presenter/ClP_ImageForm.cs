using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;

namespace elmeTia.Controls.Image.ImageForm.Presenter
{
    /// <summary>
    /// Prezenter do formatki wyświetlania image'a
    /// </summary>
    public class ClP_ImageForm : ClP_BaseForm
    {
        /// <summary>
        /// Pole przechowujące informacje i metody ogólnego użytku
        /// </summary>
        private readonly I_Common vrcCommon;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="vrpView">Instancja formatki</param>
        public ClP_ImageForm(I_BaseForm vrpView, I_Common vrpCommon)
            : base(vrpView)
        {
            // May be null, because Frm_ImageForm defaults its Common argument to null.
            this.vrcCommon = vrpCommon;
        }

        #region inherited methods

        /// <summary>
        /// Metoda ładująca dane do wszystkich kontrolek, których źródłem ma być baza danych
        /// </summary>
        public override void LoadDataSources()
        {
        }

        /// <summary>
        /// Metoda zwracająca obiekt Common
        /// </summary>
        /// <returns>obiekt wspólny</returns>
        protected override I_Common GetCommon()
        {
            // Returns whatever the form passed in. Null is possible, for example when the image is
            // opened by clicking a picture control.
            return this.vrcCommon;
        }
        #endregion
    }
}
