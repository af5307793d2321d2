using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.View;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Utilities;

namespace Shipping.View
{
    /// <summary>
    /// Document types with the document own field (xv_txt1) each one writes the shipment
    /// information into.
    /// </summary>
    internal class UC_DocumentsOwnFields : UC_BaseList, I_DocumentOwnFields
    {
        /// <summary>
        /// DisplayMember and ValueMember are both Name, so the chosen field name itself is written
        /// into xv_txt1 and shown unchanged.
        /// </summary>
        private readonly RepositoryItemLookUpEdit vrcOwnFieldEdit = new RepositoryItemLookUpEdit { DisplayMember = "Name", ValueMember = "Name" };

        public UC_DocumentsOwnFields(E_AdministrationDictionaryType vrpAdministrationDictionaryType)
        {
            AdministrationDictionaryType = vrpAdministrationDictionaryType;
            // The grid is made editable so the own-field column can be changed. The document type
            // column is locked separately below.
            grvGridView.OptionsBehavior.Editable = true;
            GridColumn vrlDocumentType = new GridColumn { Caption = "Typ dokumentu", FieldName = "xv_name", Visible = true, VisibleIndex = 0 };
            vrlDocumentType.OptionsColumn.AllowEdit = false;
            grvGridView.Columns.AddRange(new[]
            {
                vrlDocumentType,
                new GridColumn { Caption = "Pole własne", FieldName = "xv_txt1", Visible = true, VisibleIndex = 1, ColumnEdit = vrcOwnFieldEdit }
            });
        }

        protected override ClP_BaseList CreatePresenter()
        {
            return new ClP_DocumentsOwnFields(this);
        }

        public ICollection<tb_dic_Value> DataSource
        {
            get { return MainBindingSource.DataSource as ICollection<tb_dic_Value>; }
            set { MainBindingSource.DataSource = value; }
        }

        public List<DocumentOwnFields> OwnFields
        {
            // Null until a List of DocumentOwnFields is assigned. Until then the lookup offers
            // nothing to choose.
            get { return vrcOwnFieldEdit.DataSource as List<DocumentOwnFields>; }
            set { vrcOwnFieldEdit.DataSource = value; }
        }

        /// <summary>
        /// Settable after construction, so the dictionary type can differ from the one passed to
        /// the constructor.
        /// </summary>
        public E_AdministrationDictionaryType AdministrationDictionaryType { get; set; }
    }
}
