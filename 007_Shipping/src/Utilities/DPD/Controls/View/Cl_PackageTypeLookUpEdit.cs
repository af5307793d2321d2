/*
 * A package lookup editor built on Cl_PackageLookUpEditBase that supplies a
 * ClP_PackageTypeLookUpEdit presenter. It also carries designer-style setup for a DevExpress
 * repository item.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Utilities.Reflection;
using Shipping.Utilities.CustomControl.Package.View;
using Shipping.Utilities.DPD.Controls.Interface;
using Shipping.Utilities.DPD.Controls.Presenter;

namespace Shipping.Utilities.DPD.Controls.View
{
    internal class Cl_PackageTypeLookUpEdit : Cl_PackageLookUpEditBase, I_PackageTypeLookUpEdit
    {
        public Cl_PackageTypeLookUpEdit()
        {
        }

        /// <summary>
        /// Creates a new presenter and passes this instance to its constructor, so the presenter is
        /// bound to this particular control.
        /// </summary>
        protected override ClP_BaseLookUp<Cl_DictionaryType> CreatePresenter()
        {
            return new ClP_PackageTypeLookUpEdit(this);
        }

        #region Inherits
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fProperties;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gives fProperties a dropdown button and a Plus-style button, and a single TypeName
        /// column. It shows TypeName, stores TypeValue and sets the null-text prompt. The
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs make all settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            // 
            this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Usuń", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.fProperties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Opakowanie", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.fProperties.DisplayMember = "TypeName";
            this.fProperties.Name = "fProperties";
            this.fProperties.NullText = "Wybierz rodzaj opakowania";
            this.fProperties.ValueMember = "TypeValue";
            // 
            // cbLookUp
            // 
            this.ToolTip = "Opakowanie";
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
