/*
 * Presenter for the Allegro account list. It adds, edits and deletes account rows through modal
 * account forms, and runs verification and delivery-method synchronisation through the Allegro
 * service class. Each add, edit or delete writes to the shared Cl_Model.Instance context, saves it
 * and then reloads the grid through LoadDataSource. On create and edit, the Basic authorization
 * value is built from the plain client secret before that secret is replaced by its encrypted
 * form. Synchronisation refuses to run until the account is both active and verified.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Utilities;
using elmeTia.Utilities.Security;
using ShippingCommon;
using Shipping.Administration.View.AllegroOne.Account.Interface;
using Shipping.Administration.View.AllegroOne.Account.Model;
using Shipping.Administration.View.AllegroOne.Account.View;
using Shipping.Context;
using Shipping.Couriers;
using Shipping.Couriers.DTO.AllegroOne.Account;
using Shipping.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Shipping.Administration.View.AllegroOne.Account.Presenter
{
    public class ClP_AccountList : ClP_BaseList
    {
        private I_AccountList _view;

        public ClP_AccountList(I_AccountList view)
        {
            _view = view;
        }

        /// <summary>
        /// New accounts start unverified and active, with insert audit fields taken from the
        /// current program user. When the dialog is not confirmed with OK, nothing is saved and the
        /// method returns false.
        /// </summary>
        public override bool Add()
        {
            using (var frmNew = new Frm_Account(new tb_cur_AllegroAccount()))
            {
                if (frmNew.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    tb_cur_AllegroAccount newallegroAccount = frmNew.GetEntity();

                    newallegroAccount.saa_DateIns = DateTime.Now;
                    newallegroAccount.saa_UsNameIns = Cl_ProgramProperties.User.FullName;
                    newallegroAccount.saa_us_IdIns = Cl_ProgramProperties.SystemUser.Id;
                    newallegroAccount.saa_Timestamp = DateTime.Now;

                    newallegroAccount.saa_IsVerified = false;
                    newallegroAccount.saa_IsActive = true;

                    // Standard HTTP Basic form: id:secret in UTF-8, then Base64-encoded. For
                    // example, id abc and secret xyz give YWJjOnh5eg==. This line must run before
                    // the next one, which overwrites the secret with ciphertext.
                    newallegroAccount.saa_BasicAuthorization = Convert.ToBase64String(Encoding.UTF8.GetBytes(newallegroAccount.saa_ClientId + ":" + newallegroAccount.saa_ClientSecret));
                    newallegroAccount.saa_ClientSecret = Cl_DataEncryption.EncryptText(newallegroAccount.saa_ClientSecret);

                    Cl_Model.Instance.tb_cur_AllegroAccount.Add(newallegroAccount);
                    Cl_Model.Instance.SaveChanges();

                    LoadDataSource();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Opens the form on the entity whose id matches the selected row; First throws if no such
        /// row exists. The verification flag is left as it was.
        /// </summary>
        protected override bool Edit(object vrpChoosedObject)
        {
            using (Frm_Account frmNew = new Frm_Account(Cl_Model.Instance.tb_cur_AllegroAccount.First(x => x.saa_Id == ((AccountListModel)vrpChoosedObject).Id)))
            {
                if (frmNew.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    tb_cur_AllegroAccount editedAllegroAccount = frmNew.GetEntity();
                    // Rebuilt and re-encrypted on every confirmed edit, from whatever secret the
                    // form returns in saa_ClientSecret.
                    editedAllegroAccount.saa_BasicAuthorization = Convert.ToBase64String(Encoding.UTF8.GetBytes(editedAllegroAccount.saa_ClientId + ":" + editedAllegroAccount.saa_ClientSecret));
                    editedAllegroAccount.saa_ClientSecret = Cl_DataEncryption.EncryptText(editedAllegroAccount.saa_ClientSecret);
                    editedAllegroAccount.saa_DateUpd = DateTime.Now;
                    editedAllegroAccount.saa_Timestamp = DateTime.Now;
                    editedAllegroAccount.saa_UsNameUpd = Cl_ProgramProperties.User.FullName;
                    editedAllegroAccount.saa_us_IdUpd = Cl_ProgramProperties.SystemUser.Id;

                    // There is no Add call here, unlike in Add; only changes the context tracks
                    // are saved.
                    Cl_Model.Instance.SaveChanges();

                    LoadDataSource();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// After a yes answer, deletes the account, its delivery methods and every delivery service
        /// whose method id matches one of those methods, all in one SaveChanges. A no answer
        /// changes nothing and returns false.
        /// </summary>
        protected override bool Remove(object vrpChoosedObject)
        {
            if (Cl_Common.Messages.Question("Czy napewno chcesz usunąć zaznaczone konto Allegro?", E_WhitespaceCharacterType.None))
            {
                int accountId = ((AccountListModel)vrpChoosedObject).Id;
                Cl_Model.Instance.tb_cur_AllegroAccount.Remove(Cl_Model.Instance.tb_cur_AllegroAccount.First(x => x.saa_Id == accountId));

                // Deferred query filtered by account id; it is enumerated once to collect services
                // and again by RemoveRange below.
                var deliveryMethods = Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.Where(x => x.adm_AccountId == accountId);
                deliveryMethods.Foreach(x =>
                { 
                    // Services are removed before their methods and are matched by method id
                    // alone.
                    Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices
                        .RemoveRange(Cl_Model.Instance.tb_cur_AllegroAccountDeliveryServices
                        .Where(y => y.ads_DeliveryMethodId == x.adm_DeliveryMethodId));
                });

                Cl_Model.Instance.tb_cur_AllegroAccountDeliveryMethods.RemoveRange(deliveryMethods);
                Cl_Model.Instance.SaveChanges();
                LoadDataSource();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the grid's data source with id, name and verified flag; IsDefault is not set,
        /// so it stays false.
        /// </summary>
        protected override void LoadDataSource()
        {
            _view.DataSource = Cl_Model.Instance.tb_cur_AllegroAccount.Select(x => new AccountListModel
            {
                Id = x.saa_Id,
                IsVerified = x.saa_IsVerified,
                Name = x.saa_Name
            }).ToList();
        }

        /// <summary>
        /// Same projection as LoadDataSource, but returned to the caller instead of being assigned
        /// to the view.
        /// </summary>
        protected override IEnumerable<object> GetDataSource()
        {
            return Cl_Model.Instance.tb_cur_AllegroAccount.Select(x => new AccountListModel
            {
                Id = x.saa_Id,
                IsVerified = x.saa_IsVerified,
                Name = x.saa_Name
            }).ToList();
        }

        public bool CheckIfAccountIsVeryfied(int accountId)
        {
            return Cl_Model.Instance.tb_cur_AllegroAccount
                .FirstOrDefault(x => x.saa_Id == accountId)
                .saa_IsVerified;
        }

        /// <summary>
        /// Clears the flag and saves at once, so later synchronisation is refused until the account
        /// is verified again.
        /// </summary>
        public void UnverifyAccount(int accountId)
        {
            Cl_Model.Instance.tb_cur_AllegroAccount
                .FirstOrDefault(x => x.saa_Id == accountId)
                .saa_IsVerified = false;
            Cl_Model.Instance.SaveChanges();
        }

        /// <summary>
        /// Logs an entry and returns false when the account is inactive or unverified; otherwise
        /// returns the service's synchronisation result. Any exception goes to the system log and
        /// also yields false.
        /// </summary>
        public bool SynchornizeAccountDeliveryMethods(int accountId)
        {
            try
            {
                Cl_AllegroOne allegroOneService = new Cl_AllegroOne();
                var account = Cl_Model.Instance.tb_cur_AllegroAccount
                    .FirstOrDefault(x => x.saa_Id == accountId);

                if (!account.saa_IsActive || !account.saa_IsVerified)
                {
                    Cl_Common.SystemLog.WriteEventLog("Konto jest nie zweryfikowane.", System.Diagnostics.EventLogEntryType.Error);
                    return false;
                }

                return allegroOneService.SynchornizeDeliveryServices(accountId);
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Two-step device authorization. The first call returns a verification URI and a device
        /// code, and the user opens the URI from a modal form. After that form closes, a second
        /// call runs under a loader and exchanges the device code, with the returned interval, for
        /// a yes/no result that becomes saa_IsVerified. If an exception occurs, the method returns
        /// false without touching the stored flag.
        /// </summary>
        public bool AccountVerification(int accountId)
        {
            try
            {
                Cl_AllegroOne allegroOneService = new Cl_AllegroOne();
                var account = Cl_Model.Instance.tb_cur_AllegroAccount
                    .FirstOrDefault(x => x.saa_Id == accountId);

                DeviceAuthorizationURIOutputDTO authorizationDTO = allegroOneService.DeviceAuthorization(new DeviceAuthorizationURIInputDTO
                {
                    ClientId = account.saa_ClientId,
                    BasicAuthorization = account.saa_BasicAuthorization
                });

                using (Shipping.Administration.View.AllegroOne.AccountVerification.View.Frm_AccountVerification frm = new Shipping.Administration.View.AllegroOne.AccountVerification.View.Frm_AccountVerification(authorizationDTO.VerificationUriComplete))
                {
                    frm.ShowDialog();
                }

                // Assigned inside the loader callback and read after Execute returns; it stays
                // false if the callback has not set it.
                bool result = false;

                new elmeTia.Controls.Loader.Utilities.Cl_Loader(vrlLoaderObject =>
                {
                    result = allegroOneService.DeviceAuthorization(new DeviceAuthorizationInputDTO
                    {
                        AccountId = account.saa_Id,
                        DeviceCode = authorizationDTO.DeviceCode,
                        Interval= authorizationDTO.Interval
                    });
                }).Execute("Trwa weryfikacja konta...");
                // A failed attempt also stores false, which clears any earlier verification.
                account.saa_IsVerified =result;
                Cl_Model.Instance.SaveChanges();

                return result;
            }
            catch (Exception ex)
            {
                Cl_Common.SystemLog.HandleException(ex);
                return false;
            }
        }
    }
}
