/*
 * A two-step picker: the server selector shows first and the company selector starts hidden. When
 * a server is chosen, its databases are converted to view models, sorted by name and given to the
 * company selector, and the panel slides over to it; Back slides back the same way. Choosing a
 * company makes the presenter build the connection string, which is stored in ConnectionString
 * before DatabaseSelected is raised. An exit click from either child is passed on as
 * ButtonExitAppClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.Interface;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.Presenter;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.Utilities.ConnectionStringCreator;
using elmeTia.Controls.ModulesFormManager.Splash.Interface;
using elmeTia.Controls.SelectDatabase.Entity;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.ServerSelector.View;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.View;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Utilities;
using elmeTia.Controls.ModulesFormManager.DatabaseSelector.CompanySelector.Interface;
using elmeTia.Utilities.MultiSystem.Utilities;

namespace elmeTia.Controls.ModulesFormManager.DatabaseSelector.View
{
    /// <summary>
    /// Logowanie
    /// </summary>
    public partial class UC_DatabaseSelector : XtraUserControl, I_DatabaseSelector
    {
        private ClP_DatabaseSelector vrcPresenter;
        /// <summary>
        /// Zdarzenie odpowiedzialne za wybranie bazy
        /// </summary>
        public event EventHandler DatabaseSelected;
        /// <summary>
        /// Event odpowiedzialny za przycisk exit
        /// </summary>
        public event EventHandler ButtonExitAppClicked;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_DatabaseSelector()
        {
            InitializeComponent();
            // The presenter keeps this control as its view and reads CompanySelector and
            // ServerInfo through it when SetConnectionString runs.
            vrcPresenter = new ClP_DatabaseSelector(this);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Focuses the first step once the window handle exists.
            this.vruServerSelector.Select();

        }

        private void Animate(Control vrpControlFadeOut, Control vrpControlFadeIn)
        {
            // Ends a transition that is still running before a new one starts.
            if (this.transitionManager1.IsTransition)
            {
                this.transitionManager1.EndTransition();
            }
            // StartTransition captures the panel before the visibility swap and EndTransition
            // animates to the state after it, so the swap must stay between the two calls.
            this.transitionManager1.StartTransition(this.containerPanel);

            try
            {
                vrpControlFadeOut.Visible = false;
                vrpControlFadeIn.Visible = true;

            }
            finally
            {
                // In finally, so the transition is always ended and the shown child gets focus,
                // even if a visibility change throws.
                this.transitionManager1.EndTransition();
                vrpControlFadeIn.Select();
            }
        }

        private void vruServerSelector_ServerChoosedClick(object sender, EventArgs e)
        {
            // ToList runs the lazy conversion once, so the binding source gets a fixed list sorted
            // by Name; for example, databases B and A are listed as A, B.
            vruCompanySelector.DataSource = ConvertToViewModel(vruServerSelector.Databases).OrderBy(l => l.Name).ToList();
            this.Animate(vruServerSelector, vruCompanySelector);
        }

        private IEnumerable<Cl_DatabaseViewModel> ConvertToViewModel(IEnumerable<Cl_Database> vrpDatabases)
        {
            foreach (var vrpDatabase in vrpDatabases)
            {
                // A new factory is made for each database to look up the display name of its
                // system type.
                var vrcFactory = new Cl_MultiSystemFactory(vrpDatabase.SystemType);
                yield return new Cl_DatabaseViewModel(vrpDatabase.Name, vrcFactory.GetSystemName(), vrpDatabase.SystemType);
            }
        }

        private void vruCompanySelector_ButtonBackClick(object sender, EventArgs e)
        {
            this.Animate(vruCompanySelector, vruServerSelector);
        }

        /// <summary>
        /// Metoda ustawiająca licencję dostepne w systemie
        /// </summary>
        /// <param name="vrpSystemTypes">Licencje</param>
        public void SetLicenses(IEnumerable<E_SystemType> vrpSystemTypes)
        {
            // Licenses are passed to the server selector only.
            this.vruServerSelector.SetLicenses(vrpSystemTypes);
        }

        private void vruCompanySelector_CompanyChoosed(object sender, EventArgs e)
        {
            // The connection string is built before DatabaseSelected is raised, so handlers can
            // already read ConnectionString.
            vrcPresenter.SetConnectionString();
            if (this.DatabaseSelected != null)
            {
                this.DatabaseSelected(this, new EventArgs());
            }
        }

        /// <summary>
        /// Przypisywanie message Boxes
        /// </summary>
        /// <param name="vrpErrorShower">Komponent do pokazywania okienek</param>
        public void SetErrorShower(I_ErrorShower vrpErrorShower)
        {
            // The error shower goes to the server selector only.
            this.vruServerSelector.SetErrorShower(vrpErrorShower);
        }

        /// <summary>
        /// Connection string
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Serwer 
        /// </summary>
        public I_ServerInfo ServerInfo
        {
            get
            {
                // Returns the server selector control itself as the server information.
                return this.vruServerSelector;
            }
        }

        /// <summary>
        /// Komponent wyboru firmy
        /// </summary>
        public I_CompanySelector CompanySelector
        {
            get
            {
                // Returns the company selector control, which is how the presenter reaches
                // SelectedCompany.
                return this.vruCompanySelector;
            }
        }

        /// <summary>
        /// Both children's exit events share this handler; the event is raised with this control as
        /// sender and new, empty args.
        /// </summary>
        private void ButtonExitAppClick(object sender, EventArgs e)
        {
            if (ButtonExitAppClicked != null)
            {
                this.ButtonExitAppClicked(this, new EventArgs());
            }
        }
    }
}
