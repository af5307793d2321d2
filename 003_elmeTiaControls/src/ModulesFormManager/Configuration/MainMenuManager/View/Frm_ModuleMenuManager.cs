/*
 * Hosts the main-menu editor for a chosen user profile as a form, with a user lookup at the top,
 * the UC_ModuleMenuManager tree editor below and a restore-defaults button. The constructor hands
 * itself, vrpCommon and the program menus to ClP_ModuleMenuManagerForm, which drives the view
 * through the Users, SelectedUser and DataSource properties. A user switch passes through two
 * events: EditValueChanging can veto it while the current menu item fails validation, and
 * EditValueChanged then tells the presenter the user changed.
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
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Interface;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Presenter;
using elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Utilities.MenuSupervisor.TreeListItems;
using elmeTia.Controls.User.elmeTiaUser.View;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Utilities;

#endregion

namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.View
{
    public class Frm_ModuleMenuManager : Frm_BaseForm, I_ModuleMenuManagerForm
    {
        #region Constructors

        public Frm_ModuleMenuManager(I_Common vrpCommon, IEnumerable<I_ProgramMenu> vrpProgramsMenus)
        {
            InitializeComponent();

            // The presenter is kept in the inherited vrcPresenter field; the Presenter property
            // below casts it back to the concrete type.
            vrcPresenter = new ClP_ModuleMenuManagerForm(this, vrpCommon, vrpProgramsMenus);
            LoaderType = E_LoaderType.PanelLoader;
        }

        #endregion

        #region Methods

        protected override void AfterLoadDataSource()
        {
            base.AfterLoadDataSource();

            // Runs after the base form's load step has finished, so the focused-node lock is
            // applied to the tree only after that step.
            vruModuleMenuManager.BlockControlsFocusedNode();
        }

        #region Events

        #region FormControlsEvents

        private void frintUsers_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // While IsLoading is true the check is skipped, so value changes made during loading
            // are never vetoed; otherwise a failed ValidateControls cancels the switch and the
            // previous user stays selected.
            if (!IsLoading && !vruModuleMenuManager.ValidateControls())
            {
                Cl_Message.Messages.Warning("Nie można zmienić użytkownika, ponieważ w bieżącym elemencie menu występują błędy.");

                e.Cancel = true;
            }
        }

        private void frintUsers_EditValueChanged(object sender, EventArgs e)
        {
            Presenter.UserChanged();
        }

        private void btnRestoreDefaults_Click(object sender, EventArgs e)
        {
            // RestoreDefaults runs only when the user confirms the question dialog.
            if (Cl_Message.Messages.Question("Czy na pewno chcesz przywrócić menu główne dla bieżącego użytkownika?\r\nOperacji tej nie można cofnąć."))
                Presenter.RestoreDefaults();
        }

        #endregion

        #endregion

        #endregion

        #region Properties

        private ClP_ModuleMenuManagerForm Presenter
        {
            // Yields null if vrcPresenter holds an object of any other type.
            get { return vrcPresenter as ClP_ModuleMenuManagerForm; }
        }

        public IEnumerable<I_LoginUser> Users
        {
            get { return frintUsers.DataSource; }

            set
            {
                InvokeOnUiThread(
                    () =>
                        {
                            // The sequence is copied into a list before binding, and SetFirstValue
                            // then picks its first entry; both steps run inside InvokeOnUiThread.
                            frintUsers.DataSource = value.ToList();
                            frintUsers.SetFirstValue();
                        });
            }
        }

        public IEnumerable<Cl_ProgramMenuTreeList> DataSource
        {
            get { return vruModuleMenuManager.DataSource; }
            set { vruModuleMenuManager.DataSource = value; }
        }

        public I_LoginUser SelectedUser
        {
            get { return frintUsers.SelectedObject; }
            // Selects by Id because the lookup's ValueMember is Id; passing null throws a
            // NullReferenceException.
            set { frintUsers.EditValue = value.Id; }
        }

        #endregion

        #region Designer

        private IContainer components;
        private UC_ModuleMenuManager vruModuleMenuManager;
        private GroupControl groupControl3;
        private Cl_UserLookUpEdit frintUsers;
        private LabelControl labelControl1;
        private SimpleButton btnRestoreDefaults;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            vruModuleMenuManager = new UC_ModuleMenuManager();
            groupControl3 = new GroupControl();
            frintUsers = new Cl_UserLookUpEdit();
            labelControl1 = new LabelControl();
            btnRestoreDefaults = new SimpleButton();
            ((ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((ISupportInitialize)frintUsers.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Appearance.BackColor = Color.White;
            btnSave.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Location = new Point(649, 446);
            btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnSave.TabIndex = 3;
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = Color.White;
            btnCancel.Appearance.BorderColor = Color.FromArgb(178, 178, 178);
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Location = new Point(730, 446);
            btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            btnCancel.TabIndex = 4;
            // 
            // vruModuleMenuManager
            // 
            vruModuleMenuManager.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            vruModuleMenuManager.DataSource = null;
            vruModuleMenuManager.Location = new Point(4, 70);
            vruModuleMenuManager.Margin = new Padding(0, 3, 0, 0);
            vruModuleMenuManager.Name = "vruModuleMenuManager";
            vruModuleMenuManager.Size = new Size(804, 366);
            vruModuleMenuManager.TabIndex = 1;
            // 
            // groupControl3
            // 
            groupControl3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupControl3.Controls.Add(frintUsers);
            groupControl3.Controls.Add(labelControl1);
            groupControl3.Location = new Point(4, 4);
            groupControl3.Margin = new Padding(0, 0, 0, 3);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new Size(804, 60);
            groupControl3.TabIndex = 0;
            groupControl3.Text = "Wybór profilu";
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
            // btnRestoreDefaults
            // 
            btnRestoreDefaults.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnRestoreDefaults.Location = new Point(7, 446);
            btnRestoreDefaults.Name = "btnRestoreDefaults";
            btnRestoreDefaults.Size = new Size(114, 23);
            btnRestoreDefaults.TabIndex = 2;
            btnRestoreDefaults.Text = "Przywróć domyślne";
            btnRestoreDefaults.Click += btnRestoreDefaults_Click;
            // 
            // Frm_ModuleMenuManager
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(812, 476);
            Controls.Add(btnRestoreDefaults);
            Controls.Add(groupControl3);
            Controls.Add(vruModuleMenuManager);
            FormBorderStyle = FormBorderStyle.Sizable;
            IconOptions.ShowIcon = false;
            MaximizeBox = true;
            MinimumSize = new Size(814, 508);
            Name = "Frm_ModuleMenuManager";
            Padding = new Padding(4);
            Text = "Kreator menu";
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(btnSave, 0);
            Controls.SetChildIndex(vruModuleMenuManager, 0);
            Controls.SetChildIndex(groupControl3, 0);
            Controls.SetChildIndex(btnRestoreDefaults, 0);
            ((ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            groupControl3.PerformLayout();
            ((ISupportInitialize)frintUsers.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
