/*
 * Country look-up edit control that changes only one thing: it builds a ClP_CountryLookUpEdit
 * presenter bound to itself.
 */
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using Shipping.Context;
using Shipping.Presenter;

namespace Shipping.Controls
{
    public class Cl_CountryLookUpEdit : Cl_BaseLookUpEdit<ClE_Country>
    {
        protected override ClP_BaseLookUp<ClE_Country> CreatePresenter()
        {
            return new ClP_CountryLookUpEdit(this);
        }
    }
}
