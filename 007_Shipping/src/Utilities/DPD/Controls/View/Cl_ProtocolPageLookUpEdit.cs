/*
 * A lookup control for protocol page formats that also serves as its own view. CreatePresenter
 * hands this control, as I_ProtocolPageLookUpEdit, to a new ClP_ProtocolPageLookUpEdit, which
 * fills its data source.
 */
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Utilities.Reflection;
using Shipping.Utilities.DPD.Controls.Interface;
using Shipping.Utilities.DPD.Controls.Presenter;

namespace Shipping.Utilities.DPD.Controls.View
{
    class Cl_ProtocolPageLookUpEdit : Cl_BaseLookUpEdit<Cl_DictionaryType>, I_ProtocolPageLookUpEdit
    {
        public Cl_ProtocolPageLookUpEdit()
            : base()
        {

        }

        protected override ClP_BaseLookUp<Cl_DictionaryType> CreatePresenter()
        {
            return new ClP_ProtocolPageLookUpEdit(this);
        }
    }
}
