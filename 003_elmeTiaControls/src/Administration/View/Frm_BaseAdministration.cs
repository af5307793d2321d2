/*
 * Base settings window made of a tab control, to which derived forms add pages, and an
 * Administration tab holding a connection control, all tied to a ClP_BaseAdministration presenter.
 * Derived forms override Bind to register their controls. Once the data sources have loaded,
 * AdministrationBind installs that binder in the presenter and fills the controls from the
 * parameters. Saving first copies the controls back and then runs the base save. The common object
 * and the main program list must be supplied through a constructor or Initialize before the form
 * loads, because both binding and the Administration tab use them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using elmeTia.Controls.Administration.PropertyBinder;
using elmeTia.Controls.Administration.Presenter;
using elmeTia.Controls.Administration.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ModulesFormManager.LicenseSelector.View;
using elmeTia.Controls.ModulesFormManager.ModulesLoader.Loader.DirectoryModulesLoader;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Presenter;
using elmeTia.Controls.Properties;
using elmeTia.Utilities;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities.Log.ExceptionHandler;

namespace elmeTia.Controls.Administration.View
{
    public class Frm_BaseAdministration : Frm_BaseForm, I_AdministrationMainControlGetter, I_MainControlGetter
    {
        /// <summary>
        /// Set only by Initialize, and null after the protected constructor until Initialize is
        /// called.
        /// </summary>
        protected I_Common vrcCommon;
        protected IEnumerable<Cl_FoundModule<I_MainProgram>> vrcMainPrograms;
        /// <summary>
        ///     Pozwala na wyłączenie zakładki administracji.
        /// </summary>
        [Category("elmeTia"), Description("Czy wyświetlać zakładkę administracji."),
         Browsable(true), DefaultValue(true)]
        public bool ShowAdministration { get; set; }

        /// <summary>
        /// Hides the base property with a typed view, and returns null if the base presenter is of
        /// another type.
        /// </summary>
        public new ClP_BaseAdministration PresenterBase
        {
            get { return base.PresenterBase as ClP_BaseAdministration; }
        }

        #region Constructors

        /// <summary>
        /// Leaves the common object and the program list unset, so a derived form using this
        /// constructor must call Initialize before the form loads.
        /// </summary>
        protected Frm_BaseAdministration()
        {
            Init();
        }

        private void Init()
        {
            ShowAdministration = true;
            LoaderType = E_LoaderType.PanelLoader;
            // The presenter is created before InitializeComponent, while vrcCommon is still null.
            // Initialize later passes the real common object through SetCommon.
            if (vrcPresenter == null)
                vrcPresenter = CreatePresenter();

            InitializeComponent();
            SetControlsColor(null);   
            SaveLoaderOptions.LoaderText = "Zapis parametrów...";
            SaveLoaderOptions.SaveLoaderEnabled = true;
        }

        /// <summary>
        /// Wraps the single program in a one-element array and takes the common object from that
        /// module.
        /// </summary>
        public Frm_BaseAdministration(Cl_FoundModule<I_MainProgram> vrpMainProgram)
            : this(vrpMainProgram.Module.GetCommonObject(), new[] { vrpMainProgram })
        {
        }

        public Frm_BaseAdministration(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
        {
            Init();
            Initialize(vrpCommon, vrpMainPrograms);
        }

        #endregion Constructors

        #region Methods

        public virtual void Initialize(I_Common vrpCommon, IEnumerable<Cl_FoundModule<I_MainProgram>> vrpMainPrograms)
        {
            vrcMainPrograms = vrpMainPrograms;
            vrcCommon = vrpCommon;
            PresenterBase.SetCommon(vrpCommon);
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new ClP_BaseAdministration(this, vrcCommon);
        }

        public virtual void SaveParameters()
        {
            // The controls are copied into the parameters first, so the presenter saves the
            // current values.
            BindToParameters();
            PresenterBase.Save();
        }

        public void SetDefault()
        {
            // FirstOrDefault yields null when no page is visible.
            tabSettings.SelectedTabPage = tabSettings.TabPages.FirstOrDefault(t => t.PageVisible);
        }

        protected override void Save()
        {
            try
            {
                // Binding runs inside the try, so an InvalidOperationException from either binding
                // or the base save is logged instead of propagating. Other exception types are not
                // caught.
                BindToParameters();
                base.Save();
            }
            catch (InvalidOperationException exception)
            {
                // Without a common object, the exception is swallowed and nothing is logged.
                if (vrcCommon != null)
                {
                    var messages = new Cl_ProgramMessages(vrcCommon);
                    var log = new Cl_StandardLog(vrcCommon, messages);
                    log.HandleException(exception);
                }
            }
        }

        /// <summary>
        ///     Zwraca listę pól, które w sposób
        /// </summary>
        /// <returns></returns>
        public virtual I_Bindable<Control> Bind()
        {
            // Derived forms override this to build the binder. A null result leaves binding
            // inactive, because the presenter skips both binding directions when it has no binder.
            return null;
        }

        /// <summary>
        ///     Kopiuje zawarość formy do Parameter.
        /// </summary>
        public virtual void BindToParameters()
        {
            PresenterBase.BindToParameters();
        }

        /// <summary>
        ///     Kopiuje zawartość Parameter do pól formy.
        /// </summary>
        public virtual void BindToControls()
        {
            PresenterBase.BindToControls();
        }

        public virtual void AdministrationBind()
        {
            // Skipped in the Visual Studio designer, so design-time rendering neither runs binding
            // nor throws.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                if (PresenterBase == null)
                {
                    throw new ArgumentNullException(BaseFormsResources.ExInitPresenterFirst);
                }

                if (vrcMainPrograms == null)
                {
                    throw new ArgumentException("Należy wywołać metodę SetMainPrograms");
                }

                // Bind is called on every data-source load, so the presenter's binder is replaced
                // each time.
                PresenterBase.Binder = Bind();
                BindToControls();
            }
        }

        protected override void AfterLoadDataSource()
        {
            base.AfterLoadDataSource();
            AdministrationBind();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The Administration tab is added before base.OnLoad, and only at run time when
            // ShowAdministration is set.
            if (!elmeTia.Controls.Utilities.Cl_Utilities.IsInDesignMode() && ShowAdministration)
                PutDesktopConnect();

            base.OnLoad(e);
        }

        private void PutHolidayTab()
        {
            var newTab = new XtraTabPage {Text = "Motywy"};
            tabSettings.TabPages.Add(newTab);

            var holidayUc = new UC_HolidayThemes {Dock = DockStyle.Fill};
            newTab.Controls.Add(holidayUc);
        }

        private void PutDesktopConnect()
        {
            // The database chooser is visible only in the desktop application.
            var connectUC = new UC_Connect {ChooseDatabaseVisible = Cl_ProgramProperties.IsDesktopApplication};
            connectUC.Initialize(vrcCommon, vrcMainPrograms);
            connectUC.Dock = DockStyle.Fill;
            CreateAdministrationTab().Controls.Add(connectUC);
        }

        /// <summary>
        ///     Tworzy i dodaje zakładkę "Administracja".
        /// </summary>
        private XtraTabPage CreateAdministrationTab()
        {
            // Each call appends a new page at the end of the tab list.
            var xtraTabPage = new XtraTabPage {Text = "Administracja"};
            tabSettings.TabPages.Add(xtraTabPage);
            return xtraTabPage;
        }

        #endregion Methods

        #region Designer

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabSettings = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(96, 197);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(177, 197);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            // 
            // tabSettings
            // 
            this.tabSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSettings.Location = new System.Drawing.Point(4, 4);
            this.tabSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(251, 183);
            this.tabSettings.TabIndex = 2;
            // 
            // Frm_BaseAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 227);
            this.Controls.Add(this.tabSettings);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(275, 247);
            this.Name = "Frm_BaseAdministration";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Text = "Ustawienia programu";
            this.Controls.SetChildIndex(this.tabSettings, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        protected DevExpress.XtraTab.XtraTabControl tabSettings;

        #endregion Designer

        #region I_MainControlGetter Members

        /// <summary>
        /// Returns the tab control rather than the form, so callers work with the settings pages.
        /// </summary>
        public Control GetMainControl()
        {
            return tabSettings;
        }


        /// <summary>
        /// Explicit interface implementation that forwards to the inherited CreateValidation.
        /// </summary>
        I_BaseErrorProvider<Control> I_AdministrationMainControlGetter.CreateValidation()
        {
            return CreateValidation();
        }

        #endregion
    }
}
