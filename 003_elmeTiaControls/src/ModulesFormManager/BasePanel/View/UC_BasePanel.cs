/*
 * WinForms user control that serves as the base for module panels, pairing itself with a
 * ClP_BasePanel presenter and handing menu building and data loading to it. The presenter is
 * created lazily by CreatePresenterIfNull, either from a subclass's CreatePresenter override or,
 * when that returns null, through Cl_AssemblyPresenterFinder; each entry point that uses the
 * presenter calls it first. LoadDataSource runs the presenter's load inside a progress panel and
 * uses IsRefreshing to keep RefreshDataSource from starting a second load. Export requires exactly
 * one grid on the panel and exports it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ModulesFormManager.BasePanel.Presenter;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Controls.ModulesFormManager.ModulesForm.SpecialInterfaces;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;
using elmeTia.Controls.PanelProgress;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.View
{
    public partial class UC_BasePanel : UC_Base, I_OperationMenuGetter, I_OperationMenuCreator, I_Refreshable, I_ToolbarsPosition, I_Exportable
    {
        #region Zmienne

        /// <summary>
        /// Null until CreatePresenterIfNull runs; after that it is set once, from CreatePresenter
        /// or from the assembly finder.
        /// </summary>
        protected ClP_BasePanel vrcPresenter;

        #endregion

        //Zdarzenie AfterLoadDataSource jest wywoływane tylko jeżeli dane były załadowane za pomocą metody Load
        public event EventHandler AfterLoadDataSource;

        public UC_BasePanel()
        {
            InitializeComponent();

            // Both toolbar buttons default to visible; subclasses change them through the
            // protected setters or by overriding the virtual properties.
            ShowExportButton = ShowRefreshButton = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Presenter creation is skipped at design time; at run time it happens on load, so a
            // missing presenter surfaces as an exception as soon as the panel loads.
            if (!Cl_Utilities.IsInDesignMode())
            {
                CreatePresenterIfNull();
            }
        }

        #region ClI_Loadable

        public void LoadDataSource()
        {
            // The progress panel is attached to the parent form when there is one, otherwise to
            // this control.
            Control vrlSender = (Control)ParentForm ?? this;
            IsRefreshing = true; // flaga zabezpieczająca przed odświeżeniem formatek nie załadowanych
            Cl_ProgressPanelExecuter vrlProgressPanelExecuter = new Cl_ProgressPanelExecuter(vrlSender);
            vrlProgressPanelExecuter.ActionExecuted += (vrpSender, vrpArgs) =>
            {
                // Reset only when the executer reports the action finished; until then
                // IsRefreshing stays true and RefreshDataSource ignores further calls.
                IsRefreshing = false;
                AfterLoadDataSource?.Invoke(this, EventArgs.Empty);
            };

            // Must come before Execute because vrcPresenter.LoadDataSource is bound to the current
            // presenter instance, and a null presenter here would throw.
            CreatePresenterIfNull();

            vrlProgressPanelExecuter.Execute(vrcPresenter.LoadDataSource);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The subclass override is tried first, and the reflection lookup runs only when it
        /// returns null. A finder result that is null or not a ClP_BasePanel is rejected with
        /// ArgumentException, and a MissingMethodException from the finder becomes an
        /// ArgumentException about the one-argument constructor taking the view.
        /// </summary>
        protected virtual void CreatePresenterIfNull()
        {
            if (vrcPresenter == null)
            {
                vrcPresenter = CreatePresenter();

                if (vrcPresenter == null)
                {
                    Cl_AssemblyPresenterFinder vrlAssemblyPresenterFinder = new Cl_AssemblyPresenterFinder();

                    try
                    {
                        object vrlPresenter = vrlAssemblyPresenterFinder.FindPresenter(this);

                        if (vrlPresenter == null)
                        {
                            throw new ArgumentException("Nie zainicjalizowano prezentera");
                        }

                        if (!(vrlPresenter is ClP_BasePanel))
                        {
                            throw new ArgumentException("Prezenter powinien dziedziczyć po ClP_BasePanel");
                        }

                        vrcPresenter = vrlPresenter as ClP_BasePanel;
                    }
                    catch (MissingMethodException)
                    {
                        throw new ArgumentException("Prezenter powinien posiadać konstruktor z jednym argumentem: widok lub widok nie implementuje odpowiedniego interfejsu");
                    }
                }
            }
        }

        /// <summary>
        /// Override to build the presenter directly; returning null falls back to the assembly
        /// finder.
        /// </summary>
        protected virtual ClP_BasePanel CreatePresenter()
        {
            return null;
        }

        #endregion

        #region I_OperationMenuCreator

        public IEnumerable<I_PanelMenuGroup> GetOperationMenu()
        {
            CreatePresenterIfNull();
            // Calls CreateMenu on the presenter each time the menu is requested.
            return vrcPresenter.CreateMenu();
        }

        public void CreateMenu(IEnumerable<I_PanelMenuGroup> vrpMenuToCreate)
        {
            CreatePresenterIfNull();
            vrcPresenter.SetMenu(vrpMenuToCreate);
        }

        #endregion

        #region I_OperationMenuGetter

        public Control GetOperationMenuControl()
        {
            return vruOperationMenu;
        }

        #endregion

        #region I_Refreshable

        /// <summary>
        /// A call made while a load is in progress is ignored rather than queued.
        /// </summary>
        public virtual void RefreshDataSource()
        {
            if (!IsRefreshing)
            {
                LoadDataSource();
            }
        }

        #endregion

        #region I_Exportable
        public virtual void Export()
        {
            //wyszukanie wszystkich gridów na panelu
            Cl_ControlsFinder<GridControl> vrlGridFinder = new Cl_ControlsFinder<GridControl>();
            // ToList runs the search once, so Any, Count and First below don't repeat it.
            IEnumerable<GridControl> vrlGridFinds = vrlGridFinder.FindControls(Controls).ToList();

            // Exactly one grid is required; for example, a panel holding a master grid and a
            // detail grid fails here and must override Export.
            if (!vrlGridFinds.Any() || vrlGridFinds.Count() > 1)
            {
                throw new ArgumentException("Nie istnieją gridy na panelu bądź istnieje więcej niż 1 grid. " +
                                            "Należy przeciążyć metodę Export i zaimplementować eksportowanie panelu lub wyłączyć możliwość eksportu poprzez właściwość ShowExportButton");
            }

            Cl_GridManager.Export(vrlGridFinds.First(), true);
        }
        #endregion

        #region Overrides

        public override void SetControlsColor(Cl_ControlColors vrpControlColors)
        {
            base.SetControlsColor(vrpControlColors);
            vruOperationMenu.SetControlsColor(vrpControlColors);
        }

        #endregion

        #region Properties

        public virtual bool ShowExportButton { get; protected set; }

        public virtual bool ShowRefreshButton { get; protected set; }

        //pozycja toolbarów względem panelu
        public int ToolbarsPosition
        {
            get
            {
                // Horizontal offset for toolbars placed beside the left-docked menu, for example a
                // width of 146 plus a right margin of 3 gives 149.
                return vruOperationMenu.Width + vruOperationMenu.Margin.Right;
            }
        }

        //flag: true while the panel is loading its data source
        public bool IsRefreshing { get; set; }
        #endregion
    }
}
