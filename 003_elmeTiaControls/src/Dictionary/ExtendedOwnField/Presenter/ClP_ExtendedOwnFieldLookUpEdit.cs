/*
 * Presenter of the own-field lookup. On loading, it reads the object type and field type from its
 * view and loads the matching fields through ClM_ExtendedOwnField. It binds them showing Name and
 * storing Id. The view must also implement I_ExtendedOwnFieldLookUpEdit, as
 * Cl_ExtendedOwnFieldLookUpEdit does.
 */
using System.Linq;
using System.Reflection;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Interface;
using elmeTia.Dictionary.ExtendedOwnField.Manager;

namespace elmeTia.Dictionary.ExtendedOwnField.Presenter
{
    /// <summary>
    /// Pola własne obiektu i typu ustawionych w widoku; wartością jest id pola.
    /// </summary>
    public class ClP_ExtendedOwnFieldLookUpEdit : ClP_BaseLookUp<ClE_ExtendedOwnField>
    {
        public ClP_ExtendedOwnFieldLookUpEdit(I_BaseList<ClE_ExtendedOwnField> vrpView)
            : base(vrpView)
        {
        }

        public override void LoadDataSource()
        {
            // The as cast yields null for any other view, and the next line would then throw, so
            // the view type is a precondition.
            I_ExtendedOwnFieldLookUpEdit vrlView = vrcView as I_ExtendedOwnFieldLookUpEdit;
            // ToList materializes the query once; a changed filter needs another LoadDataSource
            // call.
            vrcView.DataSource = new ClM_ExtendedOwnField().ExtendedFieldLoad(vrlView.ObjectType, vrlView.FieldType).ToList();
        }

        protected internal override PropertyInfo DisplayMember => GetProperty(x => x.Name);

        protected internal override PropertyInfo ValueMember => GetProperty(x => x.Id);

        /// <summary>
        /// Shown while no field is selected.
        /// </summary>
        protected internal override string NullText => "Wybierz pole własne";
    }
}
