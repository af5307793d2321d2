/*
 * Base dialog that runs a presenter through a fixed life cycle. On load, the presenter is taken
 * from PresenterBase or made by CreatePresenter, and it receives the validation. Its data sources
 * and the form's own are then loaded, inline or behind a progress panel, and the after-load steps
 * run on the UI thread. Save checks validation and the presenter's OnSaving, saves (optionally
 * inside a loader) and closes with OK. The presenter's OnClosing can veto closing; after the
 * window closes, the presenter gets OnClosed and then OnFormClosed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.Loader.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using elmeTia.Controls.ModulesFormManager.ModulesForm.Utilities.MainMenuBuilder.CrmMainMenuBuilder.ColorSetter;
using elmeTia.Controls.PanelProgress;
using elmeTia.Controls.Properties;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.View
{
    /// <summary>
    /// Base dialog of the framework: a presenter created by CreatePresenter loads the data, the
    /// validation from CreateValidation is checked on save, and the Save/Cancel buttons close the
    /// window.
    /// </summary>
    public class Frm_BaseForm : XtraForm, I_BaseForm
    {
        protected Cl_FormButton btnSave;
        protected Cl_FormButton btnCancel;
        protected ClP_BaseForm vrcPresenter;
        /// <summary>
        /// Shared by every BlockControl call of this form, BlockAllControls included.
        /// </summary>
        private readonly Cl_ControlsBlocker vrcControlsBlocker = new Cl_ControlsBlocker();
        /// <summary>
        /// One tooltip per form; ShowToolTip re-targets it to the form itself on each call.
        /// </summary>
        private readonly ToolTip vrcToolTip = new ToolTip();

        public Frm_BaseForm()
        {
            InitializeComponent();
            // Must exist before any Save, because Save reads SaveLoaderOptions.SaveLoaderEnabled
            // without a null check.
            SaveLoaderOptions = new Cl_SaveLoaderOptions();
            // Relies on the buttons created by InitializeComponent. Derived constructors may
            // switch the mode again, as Frm_Connect does with CloseOnly.
            ChangeButtonsMode(E_ButtonsMode.OnlySaveAndCancel);
        }

        #region Properties
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ClP_BaseForm PresenterBase
        {
            get { return vrcPresenter; }
            // A presenter set here before the form loads makes OnFormLoad skip CreatePresenter.
            set { vrcPresenter = value; }
        }

        /// <summary>
        /// True while the presenter fills the window.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsLoading { get; protected set; }

        /// <summary>
        /// Saving runs inside a loader window.
        /// </summary>
        [Category("elmeTia")]
        [DefaultValue(false)]
        public bool UseLoader { get; set; }

        /// <summary>
        /// PanelLoader loads the data sources on a worker thread behind a progress panel.
        /// </summary>
        [Category("elmeTia")]
        [DefaultValue(E_LoaderType.StandardLoader)]
        public E_LoaderType LoaderType { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Cl_SaveLoaderOptions SaveLoaderOptions { get; private set; }

        [Browsable(false)]
        public E_DialogResult FormDialogResult
        {
            // Every result other than OK, such as None or Abort, reads as Cancel.
            get { return DialogResult == DialogResult.OK ? E_DialogResult.OK : E_DialogResult.Cancel; }
        }

        [Browsable(false)]
        public bool IsSizeable
        {
            // Example: FixedDialog, set in InitializeComponent, gives false, while a derived form
            // that uses Sizable gives true.
            get { return FormBorderStyle == FormBorderStyle.Sizable || FormBorderStyle == FormBorderStyle.SizableToolWindow; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsMaximized
        {
            get { return WindowState == FormWindowState.Maximized; }
            // Setting false restores Normal, even if the window was minimized.
            set { WindowState = value ? FormWindowState.Maximized : FormWindowState.Normal; }
        }
        #endregion

        #region Overridable steps
        protected virtual ClP_BaseForm CreatePresenter()
        {
            return null;
        }

        protected virtual I_BaseErrorProvider<Control> CreateValidation()
        {
            return null;
        }

        protected virtual void InitControls()
        {
        }

        /// <summary>
        /// Creates the presenter if none was set, attaches the validation and loads the data
        /// sources.
        /// </summary>
        protected virtual void OnFormLoad()
        {
            // Only runs when no presenter was injected through PresenterBase.
            if (vrcPresenter == null)
            {
                vrcPresenter = CreatePresenter();
            }

            // Runs even without a presenter, so such forms still set up their controls.
            InitControls();

            // Without a presenter there is no validation and no data loading; the form stays as
            // InitControls left it.
            if (vrcPresenter == null)
            {
                return;
            }

            // The validation is attached before OnFormStartLoad so the presenter has it from the
            // start. A null from the default CreateValidation is passed on as it is.
            vrcPresenter.ErrorProvider = CreateValidation();
            vrcPresenter.OnFormStartLoad();

            // One load sequence serves both loader types. Under PanelLoader it runs off the UI
            // thread, which is why the final steps are sent back through InvokeOnUiThread.
            Action vrlLoad = () =>
            {
                // IsLoading covers the presenter's loading and the form's, and is cleared before
                // the after-load steps run.
                IsLoading = true;
                vrcPresenter.BeforeLoadDataSource();
                vrcPresenter.LoadDataSources();
                LoadDataSources();
                IsLoading = false;
                // AfterLoadDataSource always precedes the presenter's OnFormEndLoad. With the
                // standard loader the call is already on the UI thread.
                InvokeOnUiThread(() =>
                {
                    AfterLoadDataSource();
                    vrcPresenter.OnFormEndLoad();
                });
            };

            // Any other LoaderType runs the load synchronously inside OnLoad, before the window is
            // first shown.
            if (LoaderType == E_LoaderType.PanelLoader)
            {
                new Cl_ProgressPanelExecuter(this).Execute(vrlLoad);
            }
            else
            {
                vrlLoad();
            }
        }

        /// <summary>
        /// Fills the form's own lists after the presenter's load.
        /// </summary>
        protected virtual void LoadDataSources() { }

        /// <summary>
        /// Overrides must call the base, or the presenter's AfterLoadDataSource is skipped. This
        /// method is reached only when a presenter exists.
        /// </summary>
        protected virtual void AfterLoadDataSource()
        {
            vrcPresenter.AfterLoadDataSource();
        }

        /// <summary>
        /// Returns false when validation reports errors or the presenter refuses the save.
        /// </summary>
        protected virtual bool OnSaving()
        {
            // Without a presenter nothing is validated, so Save closes with OK at once.
            if (vrcPresenter == null)
            {
                return true;
            }

            // CheckErrors reports whether errors exist. The && keeps the presenter's OnSaving from
            // running while the controls are invalid.
            return !vrcPresenter.CheckErrors(Controls) && vrcPresenter.OnSaving();
        }

        /// <summary>
        /// Closes the window with OK after a successful save.
        /// </summary>
        protected virtual void Save()
        {
            if (OnSaving())
            {
                if (vrcPresenter != null)
                {
                    // SaveLoaderOptions, not UseLoader, decides this. The presenter's Save then
                    // runs inside Cl_Loader with the configured text, and the loader is disposed
                    // afterwards.
                    if (SaveLoaderOptions.SaveLoaderEnabled)
                    {
                        using (var vrlLoader = new Cl_Loader(l => vrcPresenter.Save()))
                        {
                            vrlLoader.Execute(SaveLoaderOptions.LoaderText);
                        }
                    }
                    else
                    {
                        vrcPresenter.Save();
                    }
                }

                // Setting DialogResult on a modal form starts closing it, which still passes
                // through OnFormClosing and the presenter's OnClosing. If Save throws, this line
                // is not reached and the window stays open.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns false to keep the window open.
        /// </summary>
        protected virtual bool OnClosing()
        {
            // With no presenter, closing is always allowed.
            return vrcPresenter == null || vrcPresenter.OnClosing();
        }
        #endregion

        #region Form events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Keeps the designer from creating presenters or loading data.
            if (!DesignMode)
            {
                OnFormLoad();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base raises the FormClosing handlers first, and the presenter is asked only when
            // none of them cancelled.
            base.OnFormClosing(e);

            if (!e.Cancel && !OnClosing())
            {
                e.Cancel = true;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            if (vrcPresenter != null)
            {
                // OnClosed runs before OnFormClosed. Both come after the window has closed, so
                // neither can stop it.
                vrcPresenter.OnClosed();
                vrcPresenter.OnFormClosed();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without validation or saving, though the presenter's OnClosing can still keep
            // the window open.
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region I_BaseForm
        public void ChangeButtonsMode(E_ButtonsMode vrpMode)
        {
            // Example: CloseOnly hides Save, OnlySave hides Cancel, and every other mode shows
            // both.
            btnSave.Visible = vrpMode != E_ButtonsMode.CloseOnly;
            btnCancel.Visible = vrpMode != E_ButtonsMode.OnlySave;

            // OnlySaveAndCancel and OnlySave both fall to default and get the Save and Cancel
            // texts. CloseOnly sets only the text of the button it leaves visible.
            switch (vrpMode)
            {
                case E_ButtonsMode.OkAndCancel: btnSave.Text = BaseFormsResources.Ok; btnCancel.Text = BaseFormsResources.Cancel; break;
                case E_ButtonsMode.ChooseAndCancel: btnSave.Text = BaseFormsResources.Choose; btnCancel.Text = BaseFormsResources.Cancel; break;
                case E_ButtonsMode.ChooseAndClose: btnSave.Text = BaseFormsResources.Choose; btnCancel.Text = BaseFormsResources.Close; break;
                case E_ButtonsMode.CloseOnly: btnCancel.Text = BaseFormsResources.Close; break;
                default: btnSave.Text = BaseFormsResources.Save; btnCancel.Text = BaseFormsResources.Cancel; break;
            }
        }

        /// <summary>
        /// Locks every control except the cancel button, so the window can still be closed.
        /// </summary>
        public void BlockAllControls()
        {
            // ToList takes a snapshot before any blocking starts. Only the form's direct children
            // are passed to Cl_ControlsBlocker, one at a time.
            foreach (Control vrlControl in Controls.Cast<Control>().Where(c => c != btnCancel).ToList())
            {
                BlockControl(vrlControl);
            }
        }

        public E_DialogResult ShowDialogWindow()
        {
            return ShowDialog() == DialogResult.OK ? E_DialogResult.OK : E_DialogResult.Cancel;
        }

        public void CloseDialogWindow()
        {
            Close();
        }

        public void ShowToolTip(string vrpText, string vrpTitle)
        {
            vrcToolTip.ToolTipTitle = vrpTitle;
            // The title is kept for this tip and for later ones, and the tip is bound to the form
            // itself.
            vrcToolTip.SetToolTip(this, vrpText);
        }
        #endregion

        #region Helpers
        protected void BlockControl(Control vrpControl, bool vrpBlock = true)
        {
            vrcControlsBlocker.BlockControl(vrpControl, vrpBlock);
        }

        protected void InvokeOnUiThread(Action vrpAction)
        {
            // Lets derived forms send work from the PanelLoader worker back to the UI thread.
            this.InvokeOnUiThreadIfRequired(vrpAction);
        }

        /// <summary>
        /// A null argument falls back to the default primary colour, as in UC_Base.
        /// </summary>
        public virtual void SetControlsColor(Cl_ControlColors vrpControlColors)
        {
            // Skipped in the designer, so no modules factory is needed there.
            if (!Cl_Utilities.IsInDesignMode())
            {
                vrpControlColors = vrpControlColors ?? new Cl_ControlColors(Cl_PrimaryColors.DefaultColor);
                // The colour changer gets the controls that Cl_ChildControlsGetter collects,
                // starting from the form's top-level controls.
                Cl_ApplicationMainFactory.GetModulesFactory().GetControlsColorChanger().ChangeControlsColors(vrpControlColors, new Cl_ChildControlsGetter().GetChildControls(Controls.Cast<Control>()));
            }
        }
        #endregion

        /// <summary>
        /// Creates the two buttons at the bottom right of a fixed dialog and wires their clicks.
        /// TabIndex 100 and 101 place them after derived controls that use lower tab indexes.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new Cl_FormButton();
            this.btnCancel = new Cl_FormButton();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(116, 228);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 100;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(197, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 101;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // Frm_BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_BaseForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
