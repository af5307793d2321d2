using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;


namespace elmeTia.Controls.SelectDateForm.Presenter
{
    /// <summary>
    /// Prezenter dla formatki wybierania daty
    /// </summary>
    public class ClP_SelectDate : ClP_BaseForm
    {
        /// <summary>
        /// Konstruktor ...
        /// </summary>
        /// <param name="vrpView">Instancja formatki</param>
        public ClP_SelectDate(I_BaseForm vrpView)
            : base(vrpView)
        {
            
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
            // The date dialog is never given a Common object, so null is returned. The image form,
            // by contrast, passes through whatever it receives.
            return null;
        }
        #endregion
    }
}
