/*
 * Edits a ClE_View entity: the name and description are bound to text editors, and the range is
 * mapped by hand to the entity's Type. The constructor stores a grid view and serialized layout
 * bytes. When entity values are written into the controls, the presenter is initialized with them
 * and LoadGridProperties fills the check boxes. Each check box change is forwarded at once to the
 * ClP_View presenter. Derived forms must supply LoadGridProperties and
 * ShowColumnCustomizationForm, and the AllowChange* properties let callers lock single options.
 */
using elmeTia.Controls.BaseForms.Utilities.ControlEntityConnections;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.Utilities;
using elmeTia.Controls.ViewControl.Entity;
using elmeTia.Controls.ViewControl.Interface;
using elmeTia.Controls.ViewControl.Presenter;
using elmeTia.Controls.ViewControl.Utilities;
using elmeTia.Controls.ViewForm.Interface;
using elmeTia.Utilities;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;

namespace elmeTia.Controls.ViewControl.View
{
    internal partial class Frm_View : BaseForms.View.Frm_EntityBaseForm, I_View, I_ViewFormInfo, I_AllowChangeProperties
    {
        /// <summary>
        /// Grid view handed to the presenter's InitView each time entity values are rewritten into
        /// controls.
        /// </summary>
        private ISupportXtraSerializer vrcBaseView;
        /// <summary>
        /// Serialized layout passed to InitView together with vrcBaseView.
        /// </summary>
        private byte[] vrcDataToLoad;

        /// <summary>
        /// Runs InitializeComponent, so the public constructor, which chains here via this(), sets
        /// its fields on controls that already exist.
        /// </summary>
        protected Frm_View()
        {
            InitializeComponent();
        }

        public Frm_View(ClE_View vrpView, DevExpress.Utils.Serializing.ISupportXtraSerializer vrpBaseView, byte[] vrpDefaultData, bool vrpCanEditRange, byte[] vrpDataToLoad)
            : this()
        {
            vrcBaseView = vrpBaseView;
            vrcDataToLoad = vrpDataToLoad;
            // When false, the range combo is disabled, so the Type written back on save stays the
            // loaded one.
            frintRange.Enabled = vrpCanEditRange;
        }

        protected override void RewriteValuesFromEntityToControls()
        {
            base.RewriteValuesFromEntityToControls();

            // Type is 1-based and the combo index is 0-based: Type 1 selects index 0 "Publiczny",
            // and Type 2 selects index 1.
            frintRange.SelectedIndex = PresenterBase.Entity.Type - 1;

            // The presenter is initialized before the overridable load, so an override can rely on
            // it.
            PresenterBase.InitView(vrcBaseView, vrcDataToLoad);
            LoadGridProperties();
        }

        protected override void RewriteValuesFromControlsToEntity()
        {
            base.RewriteValuesFromControlsToEntity();

            // Inverse of the load mapping: index 1 gives Type 2, and no selection (-1) gives Type
            // 0.
            PresenterBase.Entity.Type = (byte)(frintRange.SelectedIndex + 1);
        }

        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            return new Cl_ErrorProvider()
                .AddValidation(frtxtNazwa, E_Validation.TextEmpty, "Wprowadź nazwę", E_ErrorType.Critical, false);
        }

        protected override I_Binder<Control> Bind()
        {
            // Range is absent here because it needs the index conversion done in the Rewrite
            // methods.
            return new Cl_Binder<ClE_View>()
                .Bind(c => c.Name, frtxtNazwa)
                .Bind(c => c.Description, frtxtOpis);
        }

        protected override void InitControls()
        {
            base.InitControls();

            // Both start blocked; the show-footer and column-moving handlers unblock them when
            // those boxes are checked.
            BlockControl(frbitCheckFooterMenu);
            BlockControl(btnChooseColumns);
        }

        /// <summary>
        /// The base throws at run time outside the designer, so every concrete form must override
        /// it; in the designer it does nothing and the form still opens.
        /// </summary>
        protected virtual void LoadGridProperties()
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                throw new ArgumentException("Należy zaimplementować metodę LoadGridProperties.");
        }

        protected virtual void ShowColumnCustomizationForm()
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                throw new ArgumentException("Należy zaimplementować metodę ShowColumnCustomizationForm.");
        }

        public virtual Control GridControl { get; set; }

        /// <summary>
        /// Hides the base property with a typed view; if the presenter is not a ClP_View, the cast
        /// yields null and the calls below throw.
        /// </summary>
        protected new ClP_View PresenterBase
        {
            get
            {
                return base.PresenterBase as ClP_View;
            }
        }

        #region Events

        private void btnRestoreDefault_Click(object sender, EventArgs e)
        {
            // Only on confirmation: the presenter resets to default, and the check boxes are
            // reloaded from it.
            if (Cl_Message.Messages.Question("Czy na pewno chcesz przywrócić domyślny widok?"))
            {
                PresenterBase.RestoreDefault();
                LoadGridProperties();
            }
        }

        private void btnChooseColumns_Click(object sender, EventArgs e)
        {
            ShowColumnCustomizationForm();
        }

        private void frbitCheckFooterMenu_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.CheckFooterMenu(frbitCheckFooterMenu.Checked);
        }

        private void frbitShowFooter_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.ShowFooter(frbitShowFooter.Checked);

            // Unchecking the footer blocks and clears the footer menu box, which raises its own
            // CheckedChanged, so the presenter also receives CheckFooterMenu(false).
            BlockControl(frbitCheckFooterMenu, !frbitShowFooter.Checked);
            if (!frbitShowFooter.Checked)
                frbitCheckFooterMenu.Checked = false;
        }

        private void frbitShowGroupedColumns_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.ShowGroupedColumns(frbitShowGroupedColumns.Checked);
        }

        private void frbitShowGroupPanel_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.ShowGroupPanel(frbitShowGroupPanel.Checked);
        }

        private void frbitShowColumnMenu_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.ShowColumnMenu(frbitShowColumnMenu.Checked);
        }

        private void frbitAllowSort_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.AllowSort(frbitAllowSort.Checked);
        }

        private void frbitAutoExpandAllRows_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.AutoExpandAllRows(frbitAutoExpandAllRows.Checked);
        }

        private void frbitShowAutoFilterRow_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.ShowAutoFilterRow(frbitShowAutoFilterRow.Checked);
        }

        private void frbitAllowColumnMoving_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.AllowColumnMoving(frbitAllowColumnMoving.Checked);

            // The column chooser is usable only while column moving is allowed; unlike the footer
            // case, nothing is reset.
            BlockControl(btnChooseColumns, !frbitAllowColumnMoving.Checked);
        }

        private void frbitCheckColumnsAutoWidth_CheckedChanged(object sender, EventArgs e)
        {
            PresenterBase.CheckColumnsAutoWidth(frbitCheckColumnsAutoWidth.Checked);
        }

        /// <summary>
        /// Each AllowChange* getter reports the box's Enabled state, and its setter blocks the box
        /// when given false.
        /// </summary>
        public bool AllowChangeShowGroupPanel
        {
            get { return frbitShowGroupPanel.Enabled; }
            set { BlockControl(frbitShowGroupPanel, !value); }
        }

        public bool AllowChangeShowGroupedColumns
        {
            get { return frbitShowGroupedColumns.Enabled; }
            set { BlockControl(frbitShowGroupedColumns, !value); }
        }

        public bool AllowChangeAutoExpandAllRows
        {
            get { return frbitAutoExpandAllRows.Enabled; }
            set { BlockControl(frbitAutoExpandAllRows, !value); }
        }

        public bool AllowChangeAllowColumnMoving
        {
            get { return frbitAllowColumnMoving.Enabled; }
            set { BlockControl(frbitAllowColumnMoving, !value); }
        }

        public bool AllowChangeShowAutoFilterRow
        {
            get { return frbitShowAutoFilterRow.Enabled; }
            set { BlockControl(frbitShowAutoFilterRow, !value); }
        }

        public bool AllowChangeAllowSort
        {
            get { return frbitAllowSort.Enabled; }
            set { BlockControl(frbitAllowSort, !value); }
        }

        public bool AllowChangeShowFooter
        {
            get { return frbitShowFooter.Enabled; }
            set { BlockControl(frbitShowFooter, !value); }
        }

        /// <summary>
        /// A later toggle of the show-footer box blocks or unblocks this box again, regardless of
        /// the value set here.
        /// </summary>
        public bool AllowChangeFooterMenu
        {
            get { return frbitCheckFooterMenu.Enabled; }
            set { BlockControl(frbitCheckFooterMenu, !value); }
        }

        public bool AllowChangeCheckColumnsAutoWidth
        {
            get { return frbitCheckColumnsAutoWidth.Enabled; }
            set { BlockControl(frbitCheckColumnsAutoWidth, !value); }
        }

        public bool AllowChangeShowColumnMenu
        {
            get { return frbitShowColumnMenu.Enabled; }
            set { BlockControl(frbitShowColumnMenu, !value); }
        }
        #endregion

        /// <summary>
        /// Explicit interface member mapped onto the form's own Size; the form still enforces its
        /// MinimumSize of 840×460.
        /// </summary>
        System.Drawing.Size I_ViewFormInfo.Size
        {
            get { return Size; }
            set { this.Size = value; }
        }
    }
}
