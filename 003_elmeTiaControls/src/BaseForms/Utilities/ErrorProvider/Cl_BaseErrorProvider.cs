using System;
using System.Collections.Generic;
using System.Linq;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Utilities.ErrorProvider
{
    /// <summary>
    /// <para>Abstakcyjna klasa bazowa używana do sprawdzania poprawności wprowadzanych danych</para>
    /// </summary>
    public abstract class Cl_BaseErrorProvider : I_BaseErrorProvider<Control>
    {
        /// <summary>
        /// Lista kontroli <see cref="I_ControlError<Control>"/> gdzie I_ControlError dziedziczy po <see cref="Control"/>
        /// </summary>
        private readonly List<I_ControlError<Control>> vrcConnections;
        /// <summary>
        /// Dostawca błędów <see cref="DXErrorProvider"/>. Dostarcza graficzny wizerunek błędów
        /// </summary>
        private readonly DXErrorProvider vrcErrorProvider;
        /// <summary>
        /// Lista kontroli na których nie udało się wyświetlić <seealso cref="DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider"/>
        /// Lista dopisywana w metodzie <seealso cref="I_ControlError<Control>.CheckAndSetError"/>
        /// </summary>
        private readonly List<Control> vrcControlsCoudntProvideError;
        /// <summary>
        /// Lista kontroli na których nie udało się wyświetlić <see cref="DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider"/>
        /// Lista dopisywana w metodzie <see cref="I_ControlError<Control>.CheckAndSetError"/>
        /// </summary>
        private readonly List<Control> vrcControlsCouldntProvideWarning;
        /// <summary>
        /// Lista dodatkowych dostawców błędów.
        /// </summary>
        private readonly List<I_BaseErrorProvider<Control>> vrcAddionalErrorProviders;
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        protected Cl_BaseErrorProvider()
        {
            vrcConnections = new List<I_ControlError<Control>>();
            vrcErrorProvider = new DXErrorProvider();
            vrcControlsCoudntProvideError = new List<Control>();
            vrcControlsCouldntProvideWarning = new List<Control>();
            vrcAddionalErrorProviders = new List<I_BaseErrorProvider<Control>>();
        }

        /// <summary>
        /// <para>Metoda dostarczająca wszystkie kontrolki na których wyświetlone zostały warningi</para>
        /// </summary>
        /// <returns>Kontrolki na których wyświetlone zostały warningi</returns>
        public virtual IEnumerable<Control> GetAllControlsWithWarnings()
        {
            // Union removes duplicates, so a control flagged both by the icon provider and by a
            // nested provider appears once. The nested providers are queried lazily, each time the
            // result is enumerated.
            return ErrorProvider.GetControlsWithError(ErrorType.Warning).Union(vrcControlsCouldntProvideWarning).Union(AdditionalErrorProviders.SelectMany(x => x.GetAllControlsWithWarnings()));
        }


        /// <summary>
        /// <para>Metoda dostarczająca wszystkie kontrolki na których wyświetlone zostały błedy</para>
        /// </summary>
        /// <returns>Kontrolki na których wyświetlone zostały błędy</returns>
        public virtual IEnumerable<Control> GetAllControlsWithErrors()
        {
            // Same shape as the warning query, but with critical errors: icons on this provider,
            // controls that could not show an icon, then every nested provider, with duplicates
            // removed by Union.
            return ErrorProvider.GetControlsWithError(ErrorType.Critical).Union(vrcControlsCoudntProvideError).Union(AdditionalErrorProviders.SelectMany(x => x.GetAllControlsWithErrors()));
        }
     
        /// <summary>
        /// <para>Metoda sprawdzająca poprawność danych</para>
        /// </summary>
        /// <returns>Zwraca true jeżeli którakolwiek kontrolka jest wprowadzona błędnie</returns>
        public virtual Boolean CheckErrors()
        {
            // Clears first so that icons, unshown-control lists and nested providers from a
            // previous run never leak into this result.
            ClearErrors();
            
            // Only the first failing control that cannot carry an icon raises a message box. After
            // that, later ones are only recorded, so the user sees at most one box per check.
            Boolean vrlShowErrors = true;
            Boolean vrlIsThereError = false;
            foreach (I_ControlError<Control> vrlControlError in Connections)
            {
                // CheckAndSetError returns true only when it actually showed something. A control
                // already carrying an icon of the same type, or one suppressed because a box was
                // already shown, counts as passing here.
                if (vrlControlError.CheckAndSetError(vrlShowErrors, ErrorProvider))
                {
                    vrlIsThereError = true;
                    if (!vrlControlError.CanProvideError())
                    {
                        if (vrlControlError.ErrorType == E_ErrorType.Critical)
                        {
                            vrcControlsCoudntProvideError.Add(vrlControlError.Control);
                        }
                        else
                        {
                            vrcControlsCouldntProvideWarning.Add(vrlControlError.Control);
                        }
                        // Shows no more boxes for the rest of this run.
                        vrlShowErrors = false;
                    }
                }
            }

            // Nested providers are always run, even after a local failure, so their icons are
            // refreshed too. A null entry is skipped.
            foreach (I_BaseErrorProvider<Control> vrlErrorProvider in vrcAddionalErrorProviders)
            {
                if (vrlErrorProvider != null)
                {
                    Boolean vrlAnswer = vrlErrorProvider.CheckErrors();
                    // Non-short-circuit & still makes no difference, because CheckErrors has
                    // already run above.
                    if (!vrlIsThereError & vrlAnswer)
                    {
                        vrlIsThereError = true;
                    }
                }
            }

            return vrlIsThereError;
        }

        /// <summary>
        /// <para>Metoda czyszcząca wyświetlone komunikaty</para>
        /// </summary>
        public virtual void ClearErrors()
        {
            // Clears every icon from the DXErrorProvider, both critical and warning, then the
            // local lists, then each non-null nested provider.
            ErrorProvider.ClearErrors();
            ControlsCouldntProvideError.Clear();
            vrcControlsCouldntProvideWarning.Clear();
            foreach (I_BaseErrorProvider<Control> vrlErrorProvider in vrcAddionalErrorProviders)
            {
                if (vrlErrorProvider != null)
                {
                    vrlErrorProvider.ClearErrors();
                }
            }
        }
        /// <summary>
        /// <para>Metoda czyszcząca konkretny błąd</para>
        /// </summary>
        /// <param name="vrpControl">Kontrola</param>
        public virtual void ClearError(Control vrpControl)
        {
            // Passing null as the message removes the icon from this control. The same control is
            // then dropped from both lists and from every nested provider.
            ErrorProvider.SetError(vrpControl, null);
            ControlsCouldntProvideError.Remove(vrpControl);
            vrcControlsCouldntProvideWarning.Remove(vrpControl);
            foreach (var errorProvider in vrcAddionalErrorProviders)
            {
                if (errorProvider != null)
                {
                    errorProvider.ClearError(vrpControl);
                }
            }

        }

        /// <summary>
        /// <para>Dodanie dodatkowego dostawcy błędów</para>
        /// </summary>
        /// <param name="vrpErrorProvider">dostawca błędów</param>
        /// <returns>Zwraca instancję</returns>
        public virtual I_BaseErrorProvider<Control> AddionalErrorProvider(I_BaseErrorProvider<Control> vrpErrorProvider)
        {
            vrcAddionalErrorProviders.Add(vrpErrorProvider);
            return this;
        }

        /// <summary>
        /// <para>Metoda dodająca do sprawdzenia poprawności</para>
        /// </summary>
        /// <param name="vrpControlError">Kontrolka która będzie sprawdzana</param>
        public virtual void AddControlError(I_ControlError<Control> vrpControlError)
        {
            // The Leave handler is attached at registration. Registering the same control twice
            // adds a second handler, and each handler runs every matching validation.
            AddValidationOnLostFocus(vrpControlError);
            vrcConnections.Add(vrpControlError);
        }

        /// <summary>
        /// <para>Dodawanie walidacji podczas opuszczenia kontrolki</para>
        /// </summary>
        /// <param name="vrpControlError">Interface kontroli</param>
        public virtual void AddValidationOnLostFocus(I_ControlError<Control> vrpControlError)
        {
            // This is read once, at registration. Setting ValidateOnLostFocus later never attaches
            // or detaches the handler.
            if (vrpControlError.ValidateOnLostFocus)
            {
                vrpControlError.Control.Leave += Control_Leave;
            }
        }
        /// <summary>
        /// <para>Metoda uruchamiana podczas wyjścia z kontrolki</para>
        /// </summary>
        /// <param name="sender">Kontrolka</param>
        /// <param name="e">Atrybuty eventu</param>
        void Control_Leave(object sender, EventArgs e)
        {
            // All icons for the control are cleared before any check runs again. Without this, the
            // duplicate guard in CheckAndSetError would treat a stale icon as already shown and
            // skip the new message.
            Connections.Where(x => x.Control == sender as Control && x.ValidateOnLostFocus)
                .Foreach(x =>
                {
                    ClearError(x.Control);
                });
               
            // Passes true, so a control that cannot carry an icon raises a message box on every
            // leave. Failures here are not added to the unshown-control lists.
            Connections.Where(x => x.Control == sender as Control && x.ValidateOnLostFocus)
                .Foreach(x => { x.CheckAndSetError(true, ErrorProvider); });
               
        }

        #region Properities
        /// <summary>
        /// <para>Lista kontroli z wprowadzonymi poprawnościami</para>
        /// </summary>
        protected IEnumerable<I_ControlError<Control>> Connections
        {
            get
            {
                return vrcConnections;
            }
        }
        /// <summary>
        /// <para>Dostawca błędów</para>
        /// </summary>
        protected DXErrorProvider ErrorProvider
        {
            get
            {
                return vrcErrorProvider;
            }
        }
        /// <summary>
        /// <para>Kontrolki które zawierają błędy oraz nie mogły być udostępnione error providerowi</para>
        /// </summary>
        public List<Control> ControlsCouldntProvideError
        {
            get
            {
                return vrcControlsCoudntProvideError;
            }
        }
        /// <summary>
        /// <para>Lista dostawców</para>
        /// </summary>
        public IEnumerable<I_BaseErrorProvider<Control>> AdditionalErrorProviders
        {
            get
            {
                return vrcAddionalErrorProviders;
            }
        }
        #endregion
    }
}
