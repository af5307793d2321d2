/*
 * A lookup editor over Cl_DictionaryType items that inherits its behaviour from Cl_BaseLookUpEdit.
 * Its only addition is to give the base a ClP_DeliveryPeriodLookUpEdit presenter built around this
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
    internal class Cl_DeliveryPeriodLookUpEdit : Cl_BaseLookUpEdit<Cl_DictionaryType>, I_DeliveryPeriodLookUpEdit, I_BaseList<Cl_DictionaryType>
    {
        public Cl_DeliveryPeriodLookUpEdit()
        {
        }

        /// <summary>
        /// Creates a new presenter and passes this instance to its constructor, so the presenter is
        /// bound to this particular control.
        /// </summary>
        protected override ClP_BaseLookUp<Cl_DictionaryType> CreatePresenter()
        {
            return new ClP_DeliveryPeriodLookUpEdit(this);
        }
    }
}
