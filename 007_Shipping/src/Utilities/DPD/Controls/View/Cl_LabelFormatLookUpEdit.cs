/*
 * A lookup editor over Cl_DictionaryType items that inherits its behaviour from Cl_BaseLookUpEdit.
 * Its only addition is to give the base a ClP_LabelFormatLookUpEdit presenter built around this
 * view.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using Shipping.Utilities.DPD.Controls.Interface;
using Shipping.Utilities.DPD.Controls.Presenter;
using elmeTia.Utilities.Reflection;

namespace Shipping.Utilities.DPD.Controls.View
{
    /// <summary>
    /// The fully qualified base and interface names resolve to the same types that the using
    /// directives above import.
    /// </summary>
    internal class Cl_LabelFormatLookUpEdit : elmeTia.Controls.BaseLookUp.View.Cl_BaseLookUpEdit<Cl_DictionaryType>, I_LabelFormatLookUpEdit, elmeTia.Controls.BaseForms.Interface.I_BaseList<Cl_DictionaryType>
    {
        public Cl_LabelFormatLookUpEdit()
        {
        }

        /// <summary>
        /// Creates a new presenter and passes this instance to its constructor, so the presenter is
        /// bound to this particular control.
        /// </summary>
        protected override elmeTia.Controls.BaseLookUp.Presenter.ClP_BaseLookUp<Cl_DictionaryType> CreatePresenter()
        {
            return new Shipping.Utilities.DPD.Controls.Presenter.ClP_LabelFormatLookUpEdit(this);
        }
    }
}
