/*
 * Lists the accounts of one courier and adds, edits and deletes them through a Cl_ShippingDAO. Add
 * and Edit both build a CourierAccountModel and hand it to Save. Save shows Frm_CourierAccount
 * modally and, only when it closes with OK, inserts or updates the account and reloads the list.
 * Remove asks for confirmation before it deletes. Every load is filtered by the CourierType of the
 * owning UC_CourierAccountLists.
 */
using elmeTia.Controls.BaseForms.Presenter;
using Shipping.Administration.View.CourierAccounts.Model;
using Shipping.Administration.View.CourierAccounts.View;
using Shipping.DAL;
using Shipping.DAL.Dtos.Output;
using ShippingCommon;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.Administration.View.CourierAccounts.Presenter
{
    /// <summary>
    /// Lists, adds, edits and deletes the accounts of the courier of its UC_CourierAccountLists.
    /// </summary>
    public class ClP_CourierAccountLists : ClP_BaseListGeneric<Cl_CourierAccountListModel>
    {
        /// <summary>
        /// Held as the concrete control so that CourierType can be read. DataSource is set through
        /// the base field vrcView.
        /// </summary>
        private readonly UC_CourierAccountLists vrcList;
        /// <summary>
        /// Each presenter builds one DAO from the application connection string when it is created.
        /// </summary>
        private readonly Cl_ShippingDAO vrcDao = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);

        public ClP_CourierAccountLists(UC_CourierAccountLists vrpView) : base(vrpView)
        {
            vrcList = vrpView;
        }

        public override bool Add()
        {
            // A new account keeps Id 0, so Save inserts it. It starts active and bound to this
            // list's courier.
            return Save(new CourierAccountModel { CourierType = vrcList.CourierType, IsActive = true });
        }

        public override bool Edit(Cl_CourierAccountListModel vrpChoosedObject)
        {
            // The form edits plain values; Save encrypts them again through the input DTO.
            Cl_CourierAccountOutputDto lcpStored = vrcDao.Query.CourierAccountQueryService.CourierAccountGet(vrpChoosedObject.Id);
            // The courier is taken from the list, not from the stored row. The stored Id is
            // non-zero, so Save updates the account.
            return Save(new CourierAccountModel
            {
                Id = lcpStored.Id,
                CourierType = vrcList.CourierType,
                Name = lcpStored.Name,
                Login = lcpStored.Login,
                Password = lcpStored.DecryptedPassword,
                AdditionalParam1 = lcpStored.DecryptedAdditionalParam1,
                AdditionalParam2 = lcpStored.DecryptedAdditionalParam2,
                IsActive = lcpStored.IsActive,
                IsDefault = lcpStored.IsDefault,
                IsParcelServiceAPI = lcpStored.IsParcelServiceAPI,
                Company = lcpStored.Company,
                SenderName = lcpStored.SenderName,
                SenderSurName = lcpStored.SenderSurName,
                SenderStreet = lcpStored.SenderStreet,
                SenderHouseNr = lcpStored.SenderHouseNr,
                SenderFlatNr = lcpStored.SenderFlatNr,
                SenderCity = lcpStored.SenderCity,
                SenderPostCode = lcpStored.SenderPostCode,
                SenderPhone = lcpStored.SenderPhone,
                SenderEmail = lcpStored.SenderEmail,
                SenderBankAccount = lcpStored.SenderBankAccount
            });
        }

        public override bool Remove(Cl_CourierAccountListModel vrpChoosedObject)
        {
            // If the user declines, the method returns false and leaves both the account and the
            // list untouched.
            if (!Cl_Common.Messages.Question("Czy na pewno chcesz usunąć zaznaczone konto"))
                return false;
            vrcDao.Command.CourierAccountCommandService.CourierAccountDelete(vrpChoosedObject.Id);
            LoadDataSource();
            return true;
        }

        protected override void LoadDataSource()
        {
            // The courier is sent as its int value. ToList materialises the rows so the grid
            // receives an ICollection.
            vrcView.DataSource = vrcDao.Query.CourierAccountQueryService.CourierAccountListLoad((int)vrcList.CourierType).ToList();
        }

        private bool Save(CourierAccountModel vrpAccount)
        {
            // vrpAccount is mapped after the dialog closes, so whatever the form changes on that
            // object is what gets stored.
            using (Frm_CourierAccount lcpForm = new Frm_CourierAccount(vrpAccount))
            {
                if (lcpForm.ShowDialog() != DialogResult.OK)
                    return false;
            }
            // Id 0 marks an account that Add created and that is not yet stored. Any other Id
            // comes from Edit and leads to an update.
            if (vrpAccount.Id == 0)
                vrcDao.Command.CourierAccountCommandService.CourierAccountInsert(vrpAccount.MapCourierModelAccountToInputDto());
            else
                vrcDao.Command.CourierAccountCommandService.CourierAccountUpdate(vrpAccount.MapCourierModelAccountToInputDto());
            LoadDataSource();
            return true;
        }
    }
}
