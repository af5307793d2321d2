/*
 * Lookup control for own fields, with its filter held in two plain properties. ObjectType and
 * FieldType are read by ClP_ExtendedOwnFieldLookUpEdit when the data source loads.
 */
using System.ComponentModel;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Dictionary.ExtendedOwnField.Entity;
using elmeTia.Dictionary.ExtendedOwnField.Interface;
using elmeTia.Dictionary.ExtendedOwnField.Presenter;
using elmeTia.Dictionary.ExtendedOwnField.Utilities;

namespace elmeTia.Dictionary.ExtendedOwnField.View
{
    [ToolboxItem(true)]
    public class Cl_ExtendedOwnFieldLookUpEdit : Cl_BaseLookUpEdit<ClE_ExtendedOwnField>, I_ExtendedOwnFieldLookUpEdit
    {
        /// <summary>
        /// Set both before the data source loads; changing them later does not reload the list by
        /// itself.
        /// </summary>
        public E_ExtendedOwnFieldObjectType ObjectType { get; set; }

        public E_ExtendedOwnFieldType FieldType { get; set; }

        protected override ClP_BaseLookUp<ClE_ExtendedOwnField> CreatePresenter()
        {
            return new ClP_ExtendedOwnFieldLookUpEdit(this);
        }
    }
}
