/*
 * Binds one tb_cur_AllegroAccount entity to a form of account, credential and sender-address
 * fields. Values move from the entity to the controls and back through the two Rewrite overrides.
 * CreateValidation builds the input rules. On load, the delivery methods grid is filled from the
 * ClP_Account presenter. The entity passed to the constructor is edited in place, and GetEntity
 * hands that same instance back.
 */
using Shipping.Administration.View.AllegroOne.Account.Interface;
using Shipping.Administration.View.AllegroOne.AccountDeliveries.Model;
using Shipping.Administration.View.AllegroOne.AccountDeliveries.View;
using Shipping.Context;
using Shipping.Model;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Utilities.Security;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.Administration.View.AllegroOne.Account.View
{
    public partial class Frm_Account : Frm_EntityBaseForm, I_Account
    {
        /// <summary>
        /// This entity is shared by every method here and is never replaced after construction, so
        /// a caller holding the reference sees every edit.
        /// </summary>
        private tb_cur_AllegroAccount _allegroAccount;

        public Frm_Account(tb_cur_AllegroAccount allegroAccount)
        {
            InitializeComponent();
            _allegroAccount = allegroAccount;
        }

        protected override ClP_BaseForm CreatePresenter()
        {
            return new Presenter.ClP_Account(this);
        }

        #region Validation

        protected override I_BaseErrorProvider<Control> CreateValidation()
        {
            Cl_ErrorProvider errorProvider = new Cl_ErrorProvider();

			// An Id of 0 marks an account not yet saved. Only then are Client id and Client secret
			// mandatory, so an existing account can be saved with those fields as loaded.
			if(_allegroAccount.saa_Id == 0)
			{
				errorProvider
				.AddValidation(frtxtClientId, E_Validation.EditValueNull, "Należy wprowadzić Client id")
				.AddValidation(frtxtClientSecret, E_Validation.EditValueNull, "Należy wprowadzić Client secret");
				
			}
			// Every sender field except local number is required. A missing bank account raises
			// only a warning, not an error.
			errorProvider
                .AddValidation(frtxtAccountName, E_Validation.EditValueNull, "Należy wprowadzić nazwę konta.")
                .AddValidation(frtxtAccountName, () => { return CheckAccountNameExist(); }, "Wybrana nazwa jest już wykorzystywana")

				// Nadawca aukcji Allegro One
				.AddValidation(frtxtSenderCityAO, E_Validation.EditValueNull, "Należy wprowadzić miasto nadawcy")
				.AddValidation(frtxtSenderCompanyNameAO, E_Validation.EditValueNull, "Należy wprowadzić nazwę firmy")
                .AddValidation(frtxtSenderEmailAO, E_Validation.EditValueNull, "Należy wprowadzić email nadawcy")
				.AddValidation(frtxtSenderHouseNumberAO, E_Validation.EditValueNull, "Należy wprowadzić numer domu nadawcy")
				.AddValidation(frtxtSenderNameAO, E_Validation.EditValueNull, "Należy wprowadzić imię nadawcy")
				.AddValidation(frtxtSenderPhoneAO, E_Validation.EditValueNull, "Należy wprowadzić telefon nadawcy")
				.AddValidation(frtxtSenderPostCodeAO, E_Validation.EditValueNull, "Należy wprowadzić kod pocztowy nadawcy")
				.AddValidation(frtxtSenderStreetAO, E_Validation.EditValueNull, "Należy wprowadzić uilicę nadawcy")
				.AddValidation(frtxtSenderSurnameAO, E_Validation.EditValueNull, "Należy wprowadzić nazwisko nadawcy")

				.AddValidation(frtxtBankAccountAO, E_Validation.EditValueNull, "W przypadku przesyłek pobraniowych, konto bankowe jest wymagane.", E_ErrorType.Warning);

			return errorProvider;
        }

        #endregion

        #region possibly methods

        protected override void RewriteValuesFromControlsToEntity()
        {
            // Convert.ToString turns a null EditValue into an empty string, so cleared fields are
            // stored as "" rather than null.
            _allegroAccount.saa_Name = Convert.ToString(frtxtAccountName.EditValue);
			_allegroAccount.saa_ClientId = Convert.ToString(frtxtClientId.EditValue);

			// The secret is copied as typed; this method applies no encryption to it.
			_allegroAccount.saa_ClientSecret = Convert.ToString(frtxtClientSecret.EditValue);

			// Nadawca, allegro one
			_allegroAccount.saa_AddressBankAccount = Convert.ToString(frtxtBankAccountAO.EditValue);
            _allegroAccount.saa_AddressCity = Convert.ToString(frtxtSenderCityAO.EditValue);
            _allegroAccount.saa_AddressCompany = Convert.ToString(frtxtSenderCompanyNameAO.EditValue);
			_allegroAccount.saa_AddressEmail = Convert.ToString(frtxtSenderEmailAO.EditValue);
            _allegroAccount.saa_AddressFirstName = Convert.ToString(frtxtSenderNameAO.EditValue);
            _allegroAccount.saa_AddressHouseNumber = Convert.ToString(frtxtSenderHouseNumberAO.EditValue);
            _allegroAccount.saa_AddressLastName = Convert.ToString(frtxtSenderSurnameAO.EditValue);
            _allegroAccount.saa_AddressLocalNumber = Convert.ToString(frtxtSenderLocalNumberAO.EditValue);
            _allegroAccount.saa_AddressMobile = Convert.ToString(frtxtSenderPhoneAO.EditValue);
            _allegroAccount.saa_AddressPostCode = Convert.ToString(frtxtSenderPostCodeAO.EditValue);
            _allegroAccount.saa_AddressStreet = Convert.ToString(frtxtSenderStreetAO.EditValue);
        }

        protected override void RewriteValuesFromEntityToControls()
        {
            frtxtAccountName.EditValue = _allegroAccount.saa_Name;
			frtxtClientId.EditValue = _allegroAccount.saa_ClientId;

			frtxtBankAccountAO.EditValue = _allegroAccount.saa_AddressBankAccount;
			frtxtSenderCityAO.EditValue = _allegroAccount.saa_AddressCity;
			frtxtSenderCompanyNameAO.EditValue = _allegroAccount.saa_AddressCompany;
			frtxtSenderEmailAO.EditValue = _allegroAccount.saa_AddressEmail;
			frtxtSenderNameAO.EditValue = _allegroAccount.saa_AddressFirstName;
			frtxtSenderHouseNumberAO.EditValue = _allegroAccount.saa_AddressHouseNumber;
			frtxtSenderSurnameAO.EditValue = _allegroAccount.saa_AddressLastName;
			frtxtSenderLocalNumberAO.EditValue = _allegroAccount.saa_AddressLocalNumber;
			frtxtSenderPhoneAO.EditValue = _allegroAccount.saa_AddressMobile;
			frtxtSenderPostCodeAO.EditValue = _allegroAccount.saa_AddressPostCode;
			frtxtSenderStreetAO.EditValue = _allegroAccount.saa_AddressStreet;

			// A null or empty stored secret is skipped, which leaves the field blank and keeps an
			// empty value away from DecryptText. The secret is the only field decrypted before
			// display.
			if (!String.IsNullOrEmpty(_allegroAccount.saa_ClientSecret))
			{
				frtxtClientSecret.EditValue = Cl_DataEncryption.DecryptText(_allegroAccount.saa_ClientSecret);
			}

		}

        protected override bool OnSaving()
        {
            return base.OnSaving();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The cast relies on CreatePresenter returning a ClP_Account. ToList materialises the
            // result, so the grid is given a fixed list. For a new account the Id passed is 0.
            vruAccountDeliveries.DataSource = ((Presenter.ClP_Account)vrcPresenter).GetDeliveriesList(_allegroAccount.saa_Id).ToList();
        }

        /// <summary>
        /// Returns true when another account in the model already uses the typed name. Excluding
        /// the account's own Id lets an existing account keep its name: renaming record 5 to "A" is
        /// flagged only if a record other than 5 is named "A". A null value returns false, which
        /// leaves the empty case to the EditValueNull rule.
        /// </summary>
        private bool CheckAccountNameExist()
        {
            if (frtxtAccountName.EditValue == null)
                return false;

            string accountName = frtxtAccountName.EditValue.ToString();

            return Cl_Model.Instance.tb_cur_AllegroAccount.Any(x => x.saa_Name == accountName && x.saa_Id != _allegroAccount.saa_Id);
        }
        #endregion

        /// <summary>
        /// Returns the constructor's instance, which reflects the form only after
        /// RewriteValuesFromControlsToEntity has run.
        /// </summary>
        public tb_cur_AllegroAccount GetEntity()
        {
            return _allegroAccount;
        }

    }
}
