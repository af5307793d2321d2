
/*
 * Package lookup control whose CreatePresenter passes the control itself to
 * ClP_PackageLookUpEditBase, so the base lookup gets that presenter's column, display member and
 * value member.
 */
namespace Shipping.Utilities.CustomControl.Package.View
{
    class Cl_PackageLookUpEditBase : elmeTia.Controls.BaseLookUp.View.Cl_BaseLookUpEdit<elmeTia.Utilities.Reflection.Cl_DictionaryType>, Interface.I_PackageLookUpEditBase
    {
        public Cl_PackageLookUpEditBase()
        {
        }

        protected override elmeTia.Controls.BaseLookUp.Presenter.ClP_BaseLookUp<elmeTia.Utilities.Reflection.Cl_DictionaryType> CreatePresenter()
        {
            return new Presenter.ClP_PackageLookUpEditBase(this);
        }
    }
}
