using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using Shipping.Entity;
using Shipping.Presenter;

namespace Shipping.Controls
{
    public class Cl_OfficeOfOriginLookUpEdit : Cl_BaseLookUpEdit<ClE_OfficeOfOrigin>
    {
        protected override ClP_BaseLookUp<ClE_OfficeOfOrigin> CreatePresenter()
        {
            return new ClP_OfficeOfOriginLookUpEdit(this);
        }

        /// <summary>
        /// Fetches the offices of the account from the courier service and shows them.
        /// </summary>
        public void LoadOfficesOfOrigin(int vrpCourierAccountId)
        {
            ((ClP_OfficeOfOriginLookUpEdit)vrcPresenter).LoadOfficesOfOrigin(vrpCourierAccountId);
            RefreshDataSource();
        }
    }
}
