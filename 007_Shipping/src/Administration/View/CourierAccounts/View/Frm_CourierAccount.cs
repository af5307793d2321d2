/*
 * Edit form for one courier account model, with DHL, PPL, UPS, FedEx, InPost and DPD variants. It
 * overrides hooks of Frm_EntityBaseForm to build a presenter, to build validation rules, and to
 * copy values between the model and the editors in both directions. The courier type on the model
 * drives the whole form. It chooses which validation blocks are registered, which credential
 * fields are enabled or visible, what their labels say, and what is appended to the window title.
 * Every method reads the same _account instance, and the form writes edits back into that instance
 * rather than a copy.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Utilities.ErrorProvider;
using elmeTia.Controls.BaseForms.View;
using Shipping.Administration.View.CourierAccounts.Interface;
using Shipping.Administration.View.CourierAccounts.Model;
using Shipping.Administration.View.CourierAccounts.Presenter;
using Shipping.Application.Utilities.CustomAttribute;
using ShippingCommon.Utilities;
using System;
using System.Linq;

namespace Shipping.Administration.View.CourierAccounts.View
{
  public partial class Frm_CourierAccount : Frm_EntityBaseForm, I_CourierAccount
  {
    #region PROPERTIES

    /// <summary>
    /// The model being edited. It is assigned once in the constructor and is read by validation,
    /// load and both rewrite overrides. Saving mutates this object, so the caller sees changes
    /// through its own reference.
    /// </summary>
    public CourierAccountModel _account;
    /// <summary>
    /// Holds the provider built in CreateValidation, so rules registered there stay reachable from
    /// this form.
    /// </summary>
    private Cl_ErrorProvider vrcErrorProvider;

    #endregion PROPERTIES

    #region METHODS
    /// <summary>
    /// The model is stored before InitializeComponent, so any hook that runs afterwards already
    /// finds _account set. A null account would fail at the first CourierType access.
    /// </summary>
    public Frm_CourierAccount(CourierAccountModel account)
    {
      _account = account;
      InitializeComponent();
    }

    /// <summary>
    /// The presenter receives this form as its I_CourierAccount view.
    /// </summary>
    protected override ClP_BaseForm CreatePresenter() => new ClP_CourierAccount(this);

    /// <summary>
    /// Registers rules in blocks. The account-name rule always applies. After it come separate if
    /// blocks, not else-if, one per courier type, so every block whose condition matches adds its
    /// rules to the same provider. Lambda rules read the editor text when validation runs, not when
    /// they are registered, so they see the user's current input.
    /// </summary>
    protected override I_BaseErrorProvider<System.Windows.Forms.Control> CreateValidation()
    {
      vrcErrorProvider = new Cl_ErrorProvider();

      // Only the account name is required for every courier type.
      vrcErrorProvider.AddValidation(frtxtAccountName, () => string.IsNullOrEmpty(frtxtAccountName.Text), "Podaj nazwę konta");

      //DHL
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DHL)
      {
        // DHL requires a company name, login, password and full sender address. The name is
        // required here but the surname is not.
        vrcErrorProvider.AddValidation(frtxtSenderCompanyName, () => string.IsNullOrEmpty(frtxtSenderCompanyName.Text), "Podaj nazwę firmy")
                        .AddValidation(frtxtLogin, () => string.IsNullOrEmpty(frtxtLogin.Text), "Podaj nazwę użytkownika")
                        .AddValidation(frtxtPassword, () => string.IsNullOrEmpty(frtxtPassword.Text), "Podaj hasło użytkownika")
                        .AddValidation(frtxtAdditionalField1, () => IsNumber(frtxtAdditionalField1.Text) == false || frtxtAdditionalField1.Text.Length != 7, "Podaj poprawny numer SAP")
                        .AddValidation(frtxtSenderName, () => string.IsNullOrEmpty(frtxtSenderName.Text), Properties.Resources.NoName)
                        .AddValidation(frtxtSenderStreet, () => string.IsNullOrEmpty(frtxtSenderStreet.Text), Properties.Resources.NoStreet)
                        .AddValidation(frtxtSenderHouseNumber, () => string.IsNullOrEmpty(frtxtSenderHouseNumber.Text), Properties.Resources.NoHouserNr)
                        .AddValidation(frtxtSenderCity, () => string.IsNullOrEmpty(frtxtSenderCity.Text), Properties.Resources.NoCity)
                        .AddValidation(frtxtSenderPostCode, () => string.IsNullOrEmpty(frtxtSenderPostCode.Text), Properties.Resources.NoZipCodeDHL);
      }

      //PPL
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.PPL)
      {
        // PPL requires login and password. The bank account is optional: empty text passes, but
        // any text of 1 to 25 characters fails. For example, 20 characters fails and 26 characters
        // passes.
        vrcErrorProvider.AddValidation(frtxtLogin, () => string.IsNullOrEmpty(frtxtLogin.Text), Properties.Resources.PPLUserNameError)
                        .AddValidation(frtxtPassword, () => string.IsNullOrEmpty(frtxtPassword.Text), Properties.Resources.PPLPasswordError)
                        .AddValidation(frtxtBankAccount, () => frtxtBankAccount.Text.Length > 0 && frtxtBankAccount.Text.Length < 26, Properties.Resources.cnsErrorBankAccountPPL);
      }

      //UPS
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.UPS)
      {
        // UPS uses AdditionalField1 as the access key and AdditionalField2 as the UPS account.
        // SetAdditionalFieldsName shows field 2 only for this courier, so this is the one block
        // that validates it.
        vrcErrorProvider.AddValidation(frtxtSenderCompanyName, () => string.IsNullOrEmpty(frtxtSenderCompanyName.Text), Properties.Resources.NoShipperName)
                        .AddValidation(frtxtSenderPostCode, () => string.IsNullOrEmpty(frtxtSenderPostCode.Text), Properties.Resources.NoZipCode)
                        .AddValidation(frtxtAdditionalField2, () => string.IsNullOrEmpty(frtxtAdditionalField2.Text), Properties.Resources.NoUPSAccount)
                        .AddValidation(frtxtSenderCity, () => string.IsNullOrEmpty(frtxtSenderCity.Text), Properties.Resources.NoCity)
                        .AddValidation(frtxtLogin, () => string.IsNullOrEmpty(frtxtLogin.Text), Properties.Resources.NoUPSLogin)
                        .AddValidation(frtxtPassword, () => string.IsNullOrEmpty(frtxtPassword.Text), Properties.Resources.NoUPSPassword)
                        .AddValidation(frtxtAdditionalField1, () => string.IsNullOrEmpty(frtxtAdditionalField1.Text), Properties.Resources.NoUPSAccessKey)
                        .AddValidation(frtxtSenderPhone, () => string.IsNullOrEmpty(frtxtSenderPhone.Text) || frtxtSenderPhone.Text.Length < 7, "Podano nieprawidłowy numer telefonu");
      }

      //FedEx
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.FedEx)
      {
        // The first rule, repeated below for name and surname, flags the controls only when
        // company, name and surname are all empty. The next rule fails any company shorter than 2
        // characters, including an empty one. The separate first-name and last-name rules then
        // make both required on their own, so FedEx effectively needs all three.
        vrcErrorProvider.AddValidation(frtxtSenderCompanyName, () => string.IsNullOrEmpty(frtxtSenderCompanyName.Text) && string.IsNullOrEmpty(frtxtSenderName.Text) && string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoRecipientData)
                        .AddValidation(frtxtSenderCompanyName, () => frtxtSenderCompanyName.Text.Length < 2, Properties.Resources.RecipientsDataTooShort)
                        .AddValidation(frtxtSenderName, () => string.IsNullOrEmpty(frtxtSenderCompanyName.Text) && string.IsNullOrEmpty(frtxtSenderName.Text) && string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoRecipientData)
                        .AddValidation(frtxtSenderSurname, () => string.IsNullOrEmpty(frtxtSenderCompanyName.Text) && string.IsNullOrEmpty(frtxtSenderName.Text) && string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoRecipientData)
                        .AddValidation(frtxtSenderName, () => string.IsNullOrEmpty(frtxtSenderName.Text), Properties.Resources.NoFirstName)
                        .AddValidation(frtxtSenderSurname, () => string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoLastName)
                        .AddValidation(frtxtSenderPostCode, () => string.IsNullOrEmpty(frtxtSenderPostCode.Text), Properties.Resources.NoZipCode)
                        .AddValidation(frtxtSenderStreet, () => string.IsNullOrEmpty(frtxtSenderStreet.Text), Properties.Resources.NoAddress)
                        .AddValidation(frtxtSenderCity, () => string.IsNullOrEmpty(frtxtSenderCity.Text), Properties.Resources.NoCity)
                        .AddValidation(frtxtLogin, () => string.IsNullOrEmpty(frtxtLogin.Text), Properties.Resources.NoUserId)
                        .AddValidation(frtxtAdditionalField1, () => string.IsNullOrEmpty(frtxtAdditionalField1.Text), Properties.Resources.NoAddress)
                        .AddValidation(frtxtSenderHouseNumber, () => string.IsNullOrEmpty(frtxtSenderHouseNumber.Text), Properties.Resources.cnsErrorNoHouseNumber)
                        .AddValidation(frtxtSenderEmail, () => string.IsNullOrEmpty(frtxtSenderEmail.Text), Properties.Resources.NoEmail)
                        .AddValidation(frtxtSenderPhone, () => string.IsNullOrEmpty(frtxtSenderPhone.Text), Properties.Resources.NoPhoneNumber)
                        .AddValidation(frtxtBankAccount, () => frtxtBankAccount.EditValue == null, Properties.Resources.FedEx_NoAccountNumber);
      }

      //InPost
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.InPost)
      {
        // InPost takes its second credential from AdditionalField1, since SetAdditionalFieldsName
        // disables the password editor for this courier.
        vrcErrorProvider.AddValidation(frtxtLogin, () => string.IsNullOrEmpty(frtxtLogin.Text), Properties.Resources.NoUPSLogin)
                        .AddValidation(frtxtAdditionalField1, () => string.IsNullOrEmpty(frtxtAdditionalField1.Text), Properties.Resources.NoUPSPassword)
                        .AddValidation(frtxtSenderCompanyName, () => string.IsNullOrEmpty(frtxtSenderCompanyName.Text) && string.IsNullOrEmpty(frtxtSenderName.Text) && string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoRecipientData)
                        .AddValidation(frtxtSenderName, () => string.IsNullOrEmpty(frtxtSenderCompanyName.Text) && string.IsNullOrEmpty(frtxtSenderName.Text) && string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoRecipientData)
                        .AddValidation(frtxtSenderSurname, () => string.IsNullOrEmpty(frtxtSenderCompanyName.Text) && string.IsNullOrEmpty(frtxtSenderName.Text) && string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoRecipientData)
                        .AddValidation(frtxtSenderName, () => string.IsNullOrEmpty(frtxtSenderName.Text) && !string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoFirstName)
                        .AddValidation(frtxtSenderSurname, () => !string.IsNullOrEmpty(frtxtSenderName.Text) && string.IsNullOrEmpty(frtxtSenderSurname.Text), Properties.Resources.NoLastName)
                        .AddValidation(frtxtSenderPostCode, () => string.IsNullOrEmpty(frtxtSenderPostCode.Text), Properties.Resources.NoZipCode)
                        .AddValidation(frtxtSenderStreet, () => string.IsNullOrEmpty(frtxtSenderStreet.Text), Properties.Resources.NoAddress)
                        .AddValidation(frtxtSenderCity, () => string.IsNullOrEmpty(frtxtSenderCity.Text), Properties.Resources.NoCity)
                        .AddValidation(frtxtSenderHouseNumber, () => string.IsNullOrEmpty(frtxtSenderHouseNumber.Text), Properties.Resources.cnsErrorNoHouseNumber)
                        .AddValidation(frtxtSenderPhone, () => string.IsNullOrEmpty(frtxtSenderPhone.Text), Properties.Resources.NoPhoneNumber)
                        .AddValidation(frtxtSenderPhone, () => !string.IsNullOrEmpty(frtxtSenderPhone.Text) && frtxtSenderPhone.Text.Trim().Length != 9, Properties.Resources.cnsNineDigitPhoneNumber)
                        .AddValidation(frtxtSenderEmail, () => string.IsNullOrEmpty(frtxtSenderEmail.Text), Properties.Resources.NoEmail);
      }

      //DPD PL
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD)
      {
        // DPD rules use the provider's E_Validation.TextEmpty overload with an explicit error
        // type. All of them are Critical except the local number rule, which is registered as
        // Warning.
        vrcErrorProvider.AddValidation(frtxtLogin, E_Validation.TextEmpty, Properties.Resources.DPDNoLogin, E_ErrorType.Critical)
                        .AddValidation(frtxtPassword, E_Validation.TextEmpty, Properties.Resources.DPDNoPassword, E_ErrorType.Critical)
                        .AddValidation(frtxtAdditionalField1, E_Validation.TextEmpty, Properties.Resources.DPDNoFID, E_ErrorType.Critical)
                        .AddValidation(frtxtAdditionalField1, () => frtxtAdditionalField1.EditValue != null
                                                                    && ((frtxtAdditionalField1.EditValue.ToString()).Any(x => char.IsLetter(x))),
                        Properties.Resources.DPDFIDNotNumber, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderCompanyName, E_Validation.TextEmpty, Properties.Resources.DPDNoSenderCompanyName, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderName, E_Validation.TextEmpty, Properties.Resources.DPDNoSenderName, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderSurname, E_Validation.TextEmpty, Properties.Resources.DPDNoSenderSurname, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderCity, E_Validation.TextEmpty, Properties.Resources.DPDNoSenderCity, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderPostCode, E_Validation.TextEmpty, Properties.Resources.DPDNoPostCode, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderHouseNumber, E_Validation.TextEmpty, Properties.Resources.DPDNoSenderHouseNumber, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderLocalNumber, E_Validation.TextEmpty, Properties.Resources.DPDNoSenderLocalNumber, E_ErrorType.Warning)
                        .AddValidation(frtxtSenderStreet, E_Validation.TextEmpty, Properties.Resources.DPDNoSenderStreet, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderEmail, E_Validation.TextEmpty, Properties.Resources.DPDNoSenderEmail, E_ErrorType.Critical)
                        .AddValidation(frtxtSenderPhone, () => Convert.ToString(frtxtSenderPhone.EditValue).Length < 7, Properties.Resources.UPSNoPhoneNumber, E_ErrorType.Critical);
      }

      //Poczta Polska
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.PPL)
      {
        // Adds Critical empty-text rules for login and password whenever this condition on the
        // courier type holds.
        vrcErrorProvider.AddValidation(frtxtLogin, E_Validation.TextEmpty, Properties.Resources.PEKAESIdError, E_ErrorType.Critical)
                        .AddValidation(frtxtPassword, E_Validation.TextEmpty, Properties.Resources.PEKAESPasswordEmptyError, E_ErrorType.Critical);
      }

      return vrcErrorProvider;
    }

    /// <summary>
    /// Runs the base load first, then appends the courier's display name, read from its
    /// EnumNameAttribute, to the designer title "Konto kuriera - ". Because the text is appended,
    /// each OnLoad call adds the name once more.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      Text += _account.CourierType.GetAttributeValue<string, EnumNameAttribute>(x => x.Name);
      SetAdditionalFieldsName();
    }

    private void SetAdditionalFieldsName()
    {
      // AdditionalField1 is enabled only for the listed couriers. DPD appears twice, which
      // changes nothing.
      lblAdditionalField1.Enabled = frtxtAdditionalField1.Enabled = _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.UPS
                                                             || _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD
                                                             || _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DHL
                                                             || _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.InPost
                                                             || _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.FedEx
                                                             || _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD;

      // "Klucz dostępu:" is the default label. DPD gets "FID klienta:", DHL gets "SAP klienta:",
      // and every other type, including PPL, keeps the default.
      string label = "Klucz dostępu:";
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.UPS
        || _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.FedEx
         || _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.InPost)
      {
        label = "Klucz dostępu:";
      }
      else if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DPD)
        label = "FID klienta:";
      else if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DHL)
        label = "SAP klienta:";

      lblAdditionalField1.Text = label;

      // The label text is set for all couriers, but the next line makes the label and editor
      // visible only for UPS.
      lblAdditionalField2.Text = "Konto UPS:";
      lblAdditionalField2.Visible = frtxtAdditionalField2.Visible = _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.UPS;

      // The password editor is disabled for FedEx and InPost. Neither validation block has a
      // password rule, and InPost uses AdditionalField1 in its place.
      frtxtPassword.Enabled = _account.CourierType != Shipping.Application.Shared.Courier.Enumeration.ECourierType.FedEx
                              && _account.CourierType != Shipping.Application.Shared.Courier.Enumeration.ECourierType.InPost;

      // Only InPost changes this label; every other courier keeps the designer texts.
      if (_account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.InPost)
        lblLogin.Text = "Id organizacji";

      // The parcel-locker checkbox is shown only for DHL, but its value is still copied back to
      // the model for every courier.
      frbitIsParcelServiceAPI.Visible = _account.CourierType == Shipping.Application.Shared.Courier.Enumeration.ECourierType.DHL;
    }

    #region OVERRIDE

    /// <summary>
    /// Copies model properties into the editors after the base class does its own copying. Each
    /// editor maps to one property, and RewriteValuesFromControlsToEntity uses the same pairs in
    /// reverse, so adding a field means editing both methods.
    /// </summary>
    protected override void RewriteValuesFromEntityToControls()
    {
      base.RewriteValuesFromEntityToControls();

      //DEFAULT
      frtxtAccountName.Text = _account.Name;
      // Both additional fields are filled even when SetAdditionalFieldsName disables or hides
      // them. Their stored values therefore survive a save unchanged.
      frtxtAdditionalField1.Text = _account.AdditionalParam1;
      frtxtAdditionalField2.Text = _account.AdditionalParam2;
      frtxtBankAccount.Text = _account.SenderBankAccount;
      frtxtLogin.Text = _account.Login;
      frtxtPassword.Text = _account.Password;
      //SENDER
      frtxtSenderCity.Text = _account.SenderCity;
      frtxtSenderCompanyName.Text = _account.Company;
      frtxtSenderEmail.Text = _account.SenderEmail;
      frtxtSenderHouseNumber.Text = _account.SenderHouseNr;
      frtxtSenderLocalNumber.Text = _account.SenderFlatNr;
      frtxtSenderName.Text = _account.SenderName;
      frtxtSenderPhone.Text = _account.SenderPhone;
      frtxtSenderPostCode.Text = _account.SenderPostCode;
      frtxtSenderStreet.Text = _account.SenderStreet;
      frtxtSenderSurname.Text = _account.SenderSurName;
      frbitIsParcelServiceAPI.Checked = _account.IsParcelServiceAPI;
    }

    /// <summary>
    /// Writes editor values back into the shared model after the base class runs. The account name,
    /// both additional parameters, login and password are trimmed. The bank account and all sender
    /// fields are stored exactly as typed, including surrounding spaces.
    /// </summary>
    protected override void RewriteValuesFromControlsToEntity()
    {
      base.RewriteValuesFromControlsToEntity();

      //DEFAULT
      _account.Name = frtxtAccountName.Text.Trim();
      _account.AdditionalParam1 = frtxtAdditionalField1.Text.Trim();
      // A hidden AdditionalField2 still holds the value loaded from the model, so non-UPS accounts
      // write back what they loaded.
      _account.AdditionalParam2 = frtxtAdditionalField2.Text.Trim();
      _account.SenderBankAccount = frtxtBankAccount.Text;
      _account.Login = frtxtLogin.Text.Trim();
      _account.Password = frtxtPassword.Text.Trim();
      //SENDER
      _account.SenderCity = frtxtSenderCity.Text;
      _account.Company = frtxtSenderCompanyName.Text;
      _account.SenderEmail = frtxtSenderEmail.Text;
      _account.SenderHouseNr = frtxtSenderHouseNumber.Text;
      _account.SenderFlatNr = frtxtSenderLocalNumber.Text;
      _account.SenderName = frtxtSenderName.Text;
      _account.SenderPhone = frtxtSenderPhone.Text;
      _account.SenderPostCode = frtxtSenderPostCode.Text;
      _account.SenderStreet = frtxtSenderStreet.Text;
      _account.SenderSurName = frtxtSenderSurname.Text;
      // Saved for every courier, although the checkbox is visible only for DHL.
      _account.IsParcelServiceAPI = frbitIsParcelServiceAPI.Checked;
    }

    /// <summary>
    /// Used only by the DHL SAP rule. Null or empty text returns false without parsing. Otherwise
    /// the result is int.TryParse, so "0012345" gives true, while "99999999999" overflows int and
    /// gives false. The parsed value itself is discarded.
    /// </summary>
    private bool IsNumber(string vrpText)
    {
      bool vrvOutput = false;
      if (vrpText != null && vrpText != string.Empty)
      {
        int vrlParsedNumber = 0;
        vrvOutput = int.TryParse(vrpText, out vrlParsedNumber);
      }
      return vrvOutput;
    }
    #endregion OVERRIDE

    #endregion METHODS
  }
}
