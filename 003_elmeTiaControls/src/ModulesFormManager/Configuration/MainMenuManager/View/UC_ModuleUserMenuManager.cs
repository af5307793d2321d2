/*
 * Embeds the same per-user main-menu editor as a reusable control, with a user lookup and restore
 * button above a UC_ModuleMenuManager tree. Construction only builds the controls and stores the
 * menus. The ClP_ModuleUserMenuManager presenter is created when the window handle is created. It
 * receives any users passed earlier through SetCustomUsers and loads its data sources behind a
 * progress panel over the tree. IsLoading stays true from handle creation until that load reports
 * completion, and during that time the user-change check does not validate. Save, OnClosing and
 * the event handlers forward to the presenter, so they need the handle to exist first.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.API.MainMenu;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Presenter;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;
using elmeTia.Controls.PanelProgress;
using elmeTia.Controls.User.elmeTiaUser.View;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Utilities;

#endregion

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.View
{
    public class UC_ModuleUserMenuManager : XtraUserControl, I_ModuleUserMenuManager
    {
        #region Variables

        private ClP_ModuleUserMenuManager vrcPresenter;
        private IEnumerable<I_ProgramMenu> vrcProgramsMenus;
        /// <summary>
        /// Shows progress over the inner tree control while the presenter loads. It is created in
        /// the parameterless constructor, so both constructors set it up.
        /// </summary>
        private readonly Cl_ProgressPanelExecuter vrcProgressPanelExecutor;
        /// <summary>
        /// Held until OnHandleCreated passes it to the presenter; a value set after the handle
        /// exists is not forwarded.
        /// </summary>
        private IEnumerable<I_LoginUser> vrcCustomUsers;

        #endregion

        #region Constructors

        public UC_ModuleUserMenuManager(I_Common vrpCommon, IEnumerable<I_ProgramMenu> vrpProgramsMenus)
            : this()
        {
            // The parameterless constructor has already run, so the inner tree control exists
            // before Initialize calls into it.
            Initialize(vrpCommon, vrpProgramsMenus);
        }

        public UC_ModuleUserMenuManager()
        {
            InitializeComponent();

            vrcProgressPanelExecutor = new Cl_ProgressPanelExecuter(vruModuleMenuManager);
        }

        #endregion

        #region Methods

        public void Initialize(I_Common vrpCommon, IEnumerable<I_ProgramMenu> vrpProgramsMenus)
        {
            // Only stored here; the presenter that consumes the menus is built later in
            // OnHandleCreated.
            vrcProgramsMenus = vrpProgramsMenus;

            vruModuleMenuManager.Initialize(vrpCommon);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // Set before the base call, so it is already true when the HandleCreated event reaches
            // subscribers.
            IsLoading = true;

            base.OnHandleCreated(e);

            // In the designer the method returns with no presenter and with IsLoading left true.
            if (Cl_Utilities.IsInDesignMode())
                return;

            vrcPresenter = new ClP_ModuleUserMenuManager(this, vrcProgramsMenus);

            vrcPresenter.SetCustomUsers(vrcCustomUsers);

            // Clears IsLoading and locks the focused node only once the load action reports
            // completion, so user-change validation applies from then on.
            vrcProgressPanelExecutor.ActionExecuted += (vrpSender, vrpArgs) =>
                {
                    IsLoading = false;

                    vruModuleMenuManager.BlockControlsFocusedNode();
                };

            // The completion handler is attached before Execute starts, so the load cannot finish
            // before it is subscribed.
            vrcProgressPanelExecutor.Execute(vrcPresenter.LoadDataSources);
        }

        #region Events

        #region FormControlsEvents

        private void frintUsers_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Same veto rule as the form: skipped while loading, otherwise invalid menu items
            // cancel the user switch.
            if (!IsLoading && !vruModuleMenuManager.ValidateControls())
            {
                Cl_Message.Messages.Warning("Nie można zmienić użytkownika, ponieważ w bieżącym elemencie menu występują błędy.");

                e.Cancel = true;
            }
        }

        private void frintUsers_EditValueChanged(object sender, EventArgs e)
        {
            // Needs the presenter, which exists only after OnHandleCreated has run.
            vrcPresenter.UserChanged();
        }

        private void btnRestoreDefaults_Click(object sender, EventArgs e)
        {
            if (Cl_Message.Messages.Question("Czy na pewno chcesz przywrócić menu główne dla bieżącego użytkownika?\r\nOperacji tej nie można cofnąć."))
                vrcPresenter.RestoreDefaults();
        }

        public void Save()
        {
            // Save and OnClosing likewise depend on vrcPresenter, which stays null until the
            // handle has been created.
            vrcPresenter.Save();
        }

        public bool OnClosing()
        {
            return vrcPresenter.OnClosing();
        }

        #endregion

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// These attributes keep this runtime-only property out of the designer's property grid and
        /// out of generated designer code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<I_LoginUser> Users
        {
            get { return frintUsers.DataSource; }

            set
            {
                this.InvokeOnUiThreadIfRequired(
                    () =>
                        {
                            // The sequence is copied into a list before binding, and the first
                            // entry is then selected, marshalled to the UI thread when the caller
                            // is on another thread.
                            frintUsers.DataSource = value.ToList();
                            frintUsers.SetFirstValue();
                        });
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<Cl_ProgramMenuTreeList> DataSource
        {
            get { return vruModuleMenuManager.DataSource; }
            set { vruModuleMenuManager.DataSource = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public I_LoginUser SelectedUser
        {
            get { return frintUsers.SelectedObject; }
            // Selects by Id because ValueMember is Id; passing null throws a
            // NullReferenceException.
            set { frintUsers.EditValue = value.Id; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsLoading { get; set; }

        #endregion

        #region Methods

        public void SetCustomUsers(IEnumerable<I_LoginUser> vrpUsers)
        {
            // Takes effect only if called before the handle is created, because OnHandleCreated is
            // the only place the users reach the presenter.
            vrcCustomUsers = vrpUsers;
        }

        #endregion

        #region Designer

        private IContainer components;
        private GroupControl groupControl3;
        private Cl_UserLookUpEdit frintUsers;
        private LabelControl labelControl1;
        private UC_ModuleMenuManager vruModuleMenuManager;
        private SimpleButton btnRestoreDefaults;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupControl3 = new GroupControl();
            btnRestoreDefaults = new SimpleButton();
            frintUsers = new Cl_UserLookUpEdit();
            labelControl1 = new LabelControl();
            vruModuleMenuManager = new UC_ModuleMenuManager();
            ((ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((ISupportInitialize)frintUsers.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl3
            // 
            groupControl3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupControl3.Controls.Add(btnRestoreDefaults);
            groupControl3.Controls.Add(frintUsers);
            groupControl3.Controls.Add(labelControl1);
            groupControl3.Location = new Point(4, 4);
            groupControl3.Margin = new Padding(0, 0, 0, 3);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new Size(839, 60);
            groupControl3.TabIndex = 1;
            groupControl3.Text = "Wybór profilu";
            // 
            // btnRestoreDefaults
            // 
            btnRestoreDefaults.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRestoreDefaults.Location = new Point(716, 30);
            btnRestoreDefaults.Name = "btnRestoreDefaults";
            btnRestoreDefaults.Size = new Size(114, 23);
            btnRestoreDefaults.TabIndex = 3;
            btnRestoreDefaults.Text = "Przywróć domyślne";
            btnRestoreDefaults.ToolTip = "Przywraca domyślne menu dla bieżącego użytkownika";
            btnRestoreDefaults.Click += btnRestoreDefaults_Click;
            // 
            // frintUsers
            // 
            frintUsers.Location = new Point(116, 30);
            frintUsers.Name = "frintUsers";
            frintUsers.Properties.Buttons.AddRange(new[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            frintUsers.Properties.Columns.AddRange(new[]
                {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FirstName", "Imię", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LastName", "Nazwisko", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
                });
            frintUsers.Properties.DisplayMember = "FullName";
            frintUsers.Properties.NullText = "Wybierz użytkownika";
            frintUsers.Properties.ValueMember = "Id";
            frintUsers.Size = new Size(340, 20);
            frintUsers.TabIndex = 0;
            frintUsers.ToolTip = "Nazwisko";
            frintUsers.EditValueChanged += frintUsers_EditValueChanged;
            frintUsers.EditValueChanging += frintUsers_EditValueChanging;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(20, 33);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(90, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Profil użytkownika:";
            // 
            // vruModuleMenuManager
            // 
            vruModuleMenuManager.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            vruModuleMenuManager.DataSource = null;
            vruModuleMenuManager.Location = new Point(4, 70);
            vruModuleMenuManager.Margin = new Padding(0, 3, 0, 0);
            vruModuleMenuManager.Name = "vruModuleMenuManager";
            vruModuleMenuManager.Size = new Size(839, 419);
            vruModuleMenuManager.TabIndex = 2;
            // 
            // UC_ModuleUserMenuManager
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(vruModuleMenuManager);
            Controls.Add(groupControl3);
            Name = "UC_ModuleUserMenuManager";
            Padding = new Padding(4);
            Size = new Size(847, 493);
            ((ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((ISupportInitialize)frintUsers.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
