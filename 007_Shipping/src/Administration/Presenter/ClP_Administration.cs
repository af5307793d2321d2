/*
 * Runs the administration settings screen of the shipping module. It loads the bank account list
 * into the view, reads and writes shipping parameters held on Cl_Common.ShippingParameters, and
 * opens per-courier dialogs. The Sphere check runs once in the constructor, and its result gates
 * the two license probes. Either probe clears that flag when it throws, so later probes return
 * false without connecting again. Courier account data goes through a new Cl_ShippingDAO built on
 * the shared connection string in each call, and payment settings move both ways between a user
 * control and the parameter store, keyed by courier.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using elmeTia.Utilities.Sphere.Utilities;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.Administration.Presenter;
using elmeTia.Utilities.Sphere;
using Shipping.Administration.Interface;
using Shipping.Administration.ShippingSettings;
using Shipping.Administration.View.AllegroOne.Account.Model;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.DAL;
using Shipping.DAL.Dtos.Output;
using Shipping.Documents;
using Shipping.Entity;
using Shipping.Model;
using Shipping.Utilities;
using Shipping.Utilities.Sphere;
using Shipping.Utilities.Sphere.Interface;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Shipping.Administration.Presenter
{
    class ClP_Administration : ClP_BaseAdministration
    {
        /// <summary>
        /// Set from the Sphere check in the constructor and cleared by either license probe when it
        /// throws. While it is false, both probes skip the Sphere connection and return false.
        /// </summary>
        private Boolean vrcSphereIsActive;

        public ClP_Administration(I_Administration vrpView) : base(vrpView, Cl_Common.Common)
        {
            // Nothing else sets the flag back to true, so a Sphere that becomes available later is
            // only seen by a new presenter.
            I_SphereChecker lcpChecker = new Cl_SphereChecker();
            this.vrcSphereIsActive = lcpChecker.CheckSphere();
        }

        public override void LoadDataSources()
        {
            // Loading data sources here only fills the bank account list.
            this.GetAccountNumber();
        }

        public void SetAccountAsDefault(ECourierType courierType, Int32 accountId)
        {            
            // A new DAO is built for each call, and the courier enum is passed as its integer
            // value.
            Cl_ShippingDAO dao = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            dao.Command.CourierAccountCommandService.SetAccountAsDefault((Int32)courierType, accountId);
        }

        /// <summary>
        /// Returns true when any license of the Subiekt entity has a product name containing one of
        /// three markers. The loop does not stop at the first match, so every license is read. On
        /// any failure, including opening the connection, the error is logged, the Sphere flag is
        /// turned off and the result found so far is returned.
        /// </summary>
        public bool CheckIfAnyPlus()
        {
            Boolean isActive = false;
            try
            {
                if (vrcSphereIsActive == true)
                {
                    using (Cl_Sphere subiekt = new Cl_Sphere(E_InsertSystem.Subiekt))
                    {
                        // License indexing starts at 1, so with LiczbaLicencji of 3 the loop reads
                        // indexes 1, 2 and 3.
                        for (int i = 1; i <= subiekt.Subiekt.DanePodmiotu.LiczbaLicencji; i++)
                        {
                            InsERT.LicenseInfo lcpLicese = subiekt.Subiekt.DanePodmiotu[i];

                            // The product name is lowercased before the test, so these lowercase
                            // markers match regardless of case.
                            if (lcpLicese.Produkt.ToLower().Contains("niebieski"))
                            {
                                isActive = true;
                            }
                            else if (lcpLicese.Produkt.ToLower().Contains("zielony"))
                            {
                                isActive = true;
                            }
                            else if (lcpLicese.Produkt.ToLower().Contains("czerwony"))
                            {
                                isActive = true;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                vrcSphereIsActive = false;
                Cl_Common.Log.HandleException(ex);
            }

            return isActive;
        }

        /// <summary>
        /// Runs the same scan as CheckIfAnyPlus but accepts only two of its three markers. A
        /// license that matches only the first marker tested there leaves the result false here.
        /// </summary>
        public bool CheckIfRedOrGreenPlus()
        {
            Boolean isActive = false;
            try
            {
                if (vrcSphereIsActive == true)
                {
                    using (Cl_Sphere subiekt = new Cl_Sphere(E_InsertSystem.Subiekt))
                    {
                        for (int i = 1; i <= subiekt.Subiekt.DanePodmiotu.LiczbaLicencji; i++)
                        {
                            InsERT.LicenseInfo lcpLicese = subiekt.Subiekt.DanePodmiotu[i];

                            if (lcpLicese.Produkt.ToLower().Contains("zielony"))
                            {
                                isActive = true;
                            }
                            else if (lcpLicese.Produkt.ToLower().Contains("czerwony"))
                            {
                                isActive = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                vrcSphereIsActive = false;
                Cl_Common.Log.HandleException(ex);
            }

            return isActive;
        }

        public void GetAccountNumber()
        {
            // Account numbers are normalised before they reach the view, so the view gets them
            // without spaces or hyphens.
            IEnumerable<ClE_AccountNumber> lcpBankAccountNumberList = Cl_Model.Instance.BankAccountNumberList(0, 1);
            this.View.AccountNumberList = this.CleanAccountNumberString(lcpBankAccountNumberList);
        }

        /// <summary>
        /// Returns true only for a non-null value whose ToString is not empty. Whitespace still
        /// counts as present, so " " gives true.
        /// </summary>
        public bool CheckIfParameterIsNotNullAndStringEmpty(Object vrpParameter)
        {
            Boolean vrlCanSave = false;
            if (vrpParameter != null && vrpParameter.ToString() != String.Empty)
            {
                vrlCanSave = true;
            }
            return vrlCanSave;
        }

        private IEnumerable<ClE_AccountNumber> CleanAccountNumberString(IEnumerable<ClE_AccountNumber> vrpAccountNumberList)
        {
            // ToList materialises the sequence once, so the edits below apply to the same objects
            // that are returned rather than to items produced again on a later enumeration.
            List<ClE_AccountNumber> vrlOutput = vrpAccountNumberList.ToList();

            foreach (ClE_AccountNumber lcpBankAccountNumber in vrlOutput)
            {
                // Every space and hyphen is removed, so "12 3456-78" becomes "12345678". Trim runs
                // after the replacements.
                lcpBankAccountNumber.rb_Numer = lcpBankAccountNumber.rb_Numer.Replace(" ", "").Replace("-", "").Trim();
            }

            return vrlOutput;
        }

        public new I_Administration View
        {
            // Hides the base View with a cast to I_Administration. The cast yields null if the
            // stored view is of another type.
            get { return this.vrcView as I_Administration; }
        }

        #region Document Parameter

        /// <summary>
        /// Matches each item by its display text against five fixed labels and sets the boolean
        /// parameter for that label. Items with other text are ignored, and labels that are absent
        /// leave their parameters unchanged. Unchecked converts to false, while Checked or
        /// Indeterminate, being nonzero, converts to true. Unlike the printer setting, no
        /// SaveParameter call follows these assignments.
        /// </summary>
        public void SaveTypeOfDocumentParameter(CheckedListBoxItemCollection vrpDocumentTypes)
        {
            foreach (CheckedListBoxItem lcpDocumentType in vrpDocumentTypes)
            {
                if (lcpDocumentType.ToString() == "Dokumenty FS")
                {
                    Cl_Common.ShippingParameters["pa_TypeOfDocumentFS"] = Convert.ToBoolean(lcpDocumentType.CheckState);
                }

                if (lcpDocumentType.ToString() == "Dokumenty PA")
                {
                    Cl_Common.ShippingParameters["pa_TypeOfDocumentPA"] = Convert.ToBoolean(lcpDocumentType.CheckState);
                }

                if (lcpDocumentType.ToString() == "Dokumenty WZ")
                {
                    Cl_Common.ShippingParameters["pa_TypeOfDocumentWZ"] = Convert.ToBoolean(lcpDocumentType.CheckState);
                }
                if (lcpDocumentType.ToString() == "Dokumenty ZK")
                {
                    Cl_Common.ShippingParameters["pa_TypeOfDocumentZK"] = Convert.ToBoolean(lcpDocumentType.CheckState);
                }

                if (lcpDocumentType.ToString() == "Dokumenty MM")
                {
                    Cl_Common.ShippingParameters["pa_TypeOfDocumentMM"] = Convert.ToBoolean(lcpDocumentType.CheckState);
                }
            }
        }

        public void SaveDocumentPrinterParametr()
        {
            Cl_DocumentPrinter lcpDocumentPrinter = new Cl_DocumentPrinter();

            // The name is assigned to the property first and then persisted under its key. Saving
            // before the assignment would store the previous value.
            Cl_Common.ShippingParameters.CurrentDocumentPrinter = lcpDocumentPrinter.GetPrinterName();

            Cl_Common.ShippingParameters.SaveParameter("pa_CurrentDocumentPrinter");
        }
        #endregion

        #region DHL24 And eCas Parameter 

        public bool CheckDHLParameters()
        {
            // True if either the DHL24 or the eCas switch is on.
            return Convert.ToBoolean(Cl_Common.ShippingParameters["pa_DHL24Enabled"]) || Convert.ToBoolean(Cl_Common.ShippingParameters["pa_DHLeCasEnabled"]);
        }

        #endregion

        #region Payment Settings
        public void FillPaymentSettings(UC_PaymentSettings vrpUserControl, ECourierType vrpCourier)
        {
            // All four values are read for the given courier, so the same control can show any
            // courier's settings.
            vrpUserControl.IsPaymentCard = Cl_Common.ShippingParameters.IsPaymentCardGet(vrpCourier);
            vrpUserControl.IsPaymentCredit = Cl_Common.ShippingParameters.IsPaymentCreditGet(vrpCourier);
            vrpUserControl.PaymentCard = Cl_Common.ShippingParameters.PaymentCardGet(vrpCourier);
            vrpUserControl.PaymentCredit = Cl_Common.ShippingParameters.PaymentCreditGet(vrpCourier);
        }

        public void SavePaymentSettings(UC_PaymentSettings vrpUserControl, ECourierType vrpCourier)
        {
            // Writes back the same four values that FillPaymentSettings reads, for the same
            // courier.
            Cl_Common.ShippingParameters.IsPaymentCardSet(vrpCourier, vrpUserControl.IsPaymentCard);
            Cl_Common.ShippingParameters.IsPaymentCreditSet(vrpCourier, vrpUserControl.IsPaymentCredit);
            Cl_Common.ShippingParameters.PaymentCardSet(vrpCourier, vrpUserControl.PaymentCard);
            Cl_Common.ShippingParameters.PaymentCreditSet(vrpCourier, vrpUserControl.PaymentCredit);
        }
        #endregion

        #region Additional Parameter
        public void SetDirectory(ButtonEdit vrpControl)
        {
            String lcpPath = Cl_Utilities.SelectPath();
            // An empty result leaves the control's current text untouched.
            if (lcpPath != string.Empty)
                vrpControl.Text = lcpPath;

        }
        #endregion

        #region Shipping Settings

        public void EditDefaultValues(ECourierType vrpCourier)
        {
            try
            {
                // Credentials are loaded before the form is built. Any exception from loading them
                // or from the dialog is logged and swallowed, so the caller gets no sign of
                // failure.
                ClE_ConnectionParameter lcpParam = this.GetConnectionData(vrpCourier);

                Frm_DefaultSettings lcpEditForm = new Frm_DefaultSettings(vrpCourier, lcpParam);
                lcpEditForm.ShowDialog();
            }
            catch (Exception ex)
            {
                Cl_Common.Log.HandleException(ex);
            }
        }

        #endregion


        #region Alllegro
        public List<AccountListModel> GetAllegroDataSourceList()
        {
            // Projects every Allegro account row into the list model with only its id, name and
            // verification flag. ToList runs the query immediately.
            return Cl_Model.Instance
                            .tb_cur_AllegroAccount
                            .Select(x => new AccountListModel
                            {
                                Id = x.saa_Id,
                                IsVerified = x.saa_IsVerified,
                                Name = x.saa_Name
                            })
                            .ToList();
        }
        #endregion

        #region Courier Shipping Global Settings
        /// <summary>
        /// Builds the credentials passed to the defaults form from the courier's default account.
        /// Returns an empty parameter object for any courier not listed below. Every branch sets
        /// Decrypt to false because the values copied in are already decrypted.
        /// </summary>
        private ClE_ConnectionParameter GetConnectionData(ECourierType vrpCourier)
        {
            Cl_ShippingDAO dao = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);
            // Takes the first account of this courier flagged as default, then fetches the full
            // record by its id.
            Cl_CourierAccountListModel lcpLicenseDefault = dao.Query.CourierAccountQueryService.CourierAccountListLoad((Int32)vrpCourier).FirstOrDefault(x => x.IsDefault);
            Cl_CourierAccountOutputDto lcpLicenseParameter = dao.Query.CourierAccountQueryService.CourierAccountGet(lcpLicenseDefault.Id);

                ClE_ConnectionParameter lcpDefaultParam = new ClE_ConnectionParameter();
                #region New Method
                // The login is used when non-empty and an empty string otherwise, so UserName is
                // never null for InPost.
                if (vrpCourier == ECourierType.InPost)
                {
                    lcpDefaultParam.AccessKey = lcpLicenseParameter.DecryptedAdditionalParam1;
                    lcpDefaultParam.UserName = ((!String.IsNullOrEmpty(lcpLicenseParameter.Login)) ? lcpLicenseParameter.Login : String.Empty);
                    lcpDefaultParam.Decrypt = false;
                }
                else if (vrpCourier == ECourierType.DPD)
                {
                    lcpDefaultParam.UserName = lcpLicenseParameter.Login;
                    lcpDefaultParam.Password = lcpLicenseParameter.DecryptedPassword;
                    lcpDefaultParam.Decrypt = false;
                }
                else if (vrpCourier == ECourierType.DHL)
                {
                    lcpDefaultParam.UserName = lcpLicenseParameter.Login;
                    lcpDefaultParam.Password = lcpLicenseParameter.DecryptedPassword;
                    lcpDefaultParam.Decrypt = false;
                }
                else if (vrpCourier == ECourierType.GLS)
                {
                    int intId;
                    // The numeric ID is read from the login field. "12345" gives ID 12345, while a
                    // non-numeric login such as "abc" leaves ID at its default.
                    if (int.TryParse(lcpLicenseParameter.Login, out intId))
                    {
                        lcpDefaultParam.ID = intId;
                    }

                    lcpDefaultParam.AccessKey = lcpLicenseParameter.DecryptedAdditionalParam1;
                    lcpDefaultParam.Decrypt = false;
                }
                else if (vrpCourier == ECourierType.PPL)
                {
                    lcpDefaultParam.UserName = lcpLicenseParameter.Login;
                    lcpDefaultParam.Password = lcpLicenseParameter.Password;
                    lcpDefaultParam.FID = lcpLicenseParameter.DecryptedAdditionalParam1;
                    lcpDefaultParam.Decrypt = false;
                }
                else if (vrpCourier == ECourierType.Ruch)
                {
                    // Ruch gets all three values: login, decrypted password and the decrypted
                    // extra parameter as the access key.
                    lcpDefaultParam.UserName = lcpLicenseParameter.Login;
                    lcpDefaultParam.Password = lcpLicenseParameter.DecryptedPassword;
                    lcpDefaultParam.AccessKey = lcpLicenseParameter.DecryptedAdditionalParam1;
                    lcpDefaultParam.Decrypt = false;
                }

                #endregion

                return lcpDefaultParam;
        }
        #endregion
    }
}
