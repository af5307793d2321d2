/*
 * A lookup editor for extended own fields that filters its list by field type. It hands itself to
 * a ClP_OwnFieldLookUpEdit presenter, which reads OwnFieldType and the view's object type whenever
 * it loads data. Set OwnFieldType before data is loaded, or the enum's default value is used as
 * the filter. The designer setup describes one name column, with Name as the display member and Id
 * as the value.
 */
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.View;
using elmeTia.Utilities;
using Shipping.Context;
using Shipping.Controls.Interface;
using Shipping.Controls.Presenter;
using Shipping.Model;
using Shipping.OwnField.Enum;

namespace Shipping.Controls
{
    /// <summary>
    /// Klasa reprezentująca formatkę dla <see cref="I_OwnFieldLookUpEdit"/>
    /// </summary>
    internal class Cl_OwnFieldLookUpEdit : Cl_ExtendedOwnFieldLookUpEdit, I_OwnFieldLookUpEdit
    {
        /// <summary>
        /// Właściwości wyświetlania
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fProperties;

        /// <summary>
        /// Kontener komponentów
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Typ pola rozszerzonego
        /// </summary>
        private E_OwnFieldType vrcOwnField;

        /// <summary>
        /// Cast to int and passed as a filter to Cl_Model.Instance.OwnFieldGet. The setter only
        /// stores the value, so changing it does not reload the list.
        /// </summary>
        public E_OwnFieldType OwnFieldType
        {
            get
            {
                return vrcOwnField;
            }
            set
            {
                vrcOwnField = value;
            }
        }

        /// <summary>
        /// Metoda wytwórcza prezentera
        /// </summary>
        /// <returns></returns>
        protected override ClP_BaseLookUp<ClE_ExtendedOwnField> CreatePresenter()
        {
            // Passing this control as the view lets the presenter read OwnFieldType and set the
            // data source.
            return new ClP_OwnFieldLookUpEdit(this);
        }

        /// <summary>
        /// Metoda inicjująca komponenty
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.fProperties = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // fProperties
            // 
            this.fProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Usuń", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.fProperties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nazwa pola", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.fProperties.DisplayMember = "Name";
            this.fProperties.Name = "fProperties";
            this.fProperties.NullText = "Wybierz pole rozszerzone";
            this.fProperties.ValueMember = "Id";
            // 
            // Cl_OwnFieldLookUpEdit
            // 
            this.ToolTip = "Nazwa pola";
            ((System.ComponentModel.ISupportInitialize)(this.fProperties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
