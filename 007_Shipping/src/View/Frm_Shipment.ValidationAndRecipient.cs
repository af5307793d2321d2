/*
 * Checks the shipment form's data against each courier's rules before it is saved, and handles
 * choosing a recipient and loading the address shown for them. The Validate methods each return a
 * bool and report problems in one of three ways: as lines in the caller's StringBuilder, as icons
 * set through epvError on the fields concerned, or, for PEKAES, as error dialogs shown at once.
 * Several of them also set vrcLastTabWithError to the text of the tab holding the failing data.
 * Choosing a recipient resets the address lists and has the presenter refill them for the new
 * customer. FillAddress then picks the displayed address from those lists, so it must run after
 * they are loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using elmeTia.Utilities;

using Shipping.Administration.AddressSettings.Utilities;
using Shipping.API;
using Shipping.API.ContactData.Receiver;
using Shipping.API.Validation;
using Shipping.API.Validation.Entity;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Entity;
using Shipping.Interface;
using Shipping.Presenter;
using Shipping.Properties;
using Shipping.Resources.Errors;
using Shipping.Utilities;
using Shipping.Utilities.InPost;
using Shipping.View.PEKAES.Interface;
using Shipping.View.FedEx.Interface;
using Shipping.View.Shipment.View;

using ShippingCommon;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Shipping.View
{
    /// <summary>
    /// Okno obsługi przesyłki.
    /// </summary>
    public partial class Frm_Shipment : DevExpress.XtraEditors.XtraForm, I_Shipment
    {
        #region Validation

        /// <summary>
        /// Runs every PEKAES rule even after one fails, so one call can show several error dialogs
        /// in a row. The StringBuilder argument is never written to, so all failures reach the user
        /// only through those dialogs.
        /// </summary>
        private bool ValidatePEKAES(StringBuilder vrpErrorTExt)
        {
            bool vrlIsValid = true;
            // A package type of 0 counts as not chosen.
            if (Shipment.tb_cur_Parcel.Where(x => x.par_packagetype == 0).Any())
            {
                ShippingCommon.Cl_Common.Messages.Error("Nie wybrano rodzaju opakowań dla wszystkich paczek", E_WhitespaceCharacterType.None);
                vrlIsValid = false;
            }

            decimal? vrlWeight;
            // Parcel type 2 caps the total weight of all parcels at 5000 kg. For example, parcels
            // of 3000 and 2500 kg sum to 5500 and fail here.
            if (Convert.ToInt32(frintParcelType.EditValue) == 2)
            {
                vrlWeight = Shipment.tb_cur_Parcel.Sum(x => x.par_weight);
                if (vrlWeight > 5000)
                {
                    ShippingCommon.Cl_Common.Messages.Error("Łączna waga dla przesyłki paletowej nie może przekraczać 5000kg.", E_WhitespaceCharacterType.None);
                    vrlIsValid = false;
                }
            }
            // Parcel type 3 needs a total above 5000 kg and at most 15000 kg. The same 5500 kg
            // shipment passes under this type, while exactly 5000 kg fails the first test.
            if (Convert.ToInt32(frintParcelType.EditValue) == 3)
            {
                vrlWeight = Shipment.tb_cur_Parcel.Sum(x => x.par_weight);
                if (vrlWeight <= 5000)
                {
                    ShippingCommon.Cl_Common.Messages.Error("Łączna waga dla przesyłki częściówkowej musi być wieksza niż 5000 kg.", E_WhitespaceCharacterType.None);
                    vrlIsValid = false;
                }
                vrlWeight = Shipment.tb_cur_Parcel.Sum(x => x.par_weight);
                if (vrlWeight > 15000)
                {
                    ShippingCommon.Cl_Common.Messages.Error("Łączna waga dla przesyłki częściówkowej nie może przeraczać 15000 kg.", E_WhitespaceCharacterType.None);
                    vrlIsValid = false;
                }
            }

            // For package type 1 the length and width may be at most 400 and the height at most
            // 180. A parcel of 400×400×181 fails on its height alone.
            if (Shipment.tb_cur_Parcel.Where(x => x.par_packagetype == 1 &&
                                                            (x.par_length > 400 ||
                                                             x.par_width > 400 ||
                                                             x.par_height > 180)).Any())
            {
                ShippingCommon.Cl_Common.Messages.Error("Wymiary palety są nieprawidłowe.", E_WhitespaceCharacterType.None);
                vrlIsValid = false;
            }

            // Package types 1 to 4 must each weigh between 10 and 1000 kg, both ends allowed. A
            // null weight makes both lifted comparisons false, so such a parcel is not flagged by
            // this rule.
            if (Shipment.tb_cur_Parcel.Where(x => (x.par_packagetype == 1 ||
                                                            x.par_packagetype == 3 ||
                                                            x.par_packagetype == 4 ||
                                                            x.par_packagetype == 2) &&
                                                            (x.par_weight < 10 ||
                                                             x.par_weight > 1000)).Any())
            {
                ShippingCommon.Cl_Common.Messages.Error("Waga pojedyńczej palety musi zawierać się w przedziale 10 do 1000 kg.", E_WhitespaceCharacterType.None);
                vrlIsValid = false;
            }

            // With dimensions in centimetres, 300000 is the 0.3 m³ given in the message. A type 10
            // parcel of 100×60×60 gives 360000 and fails.
            if (Shipment.tb_cur_Parcel.Where(x => x.par_packagetype == 10 &&
                                                            (x.par_length * x.par_width) * x.par_height > 300000).Any())
            {
                ShippingCommon.Cl_Common.Messages.Error("Objętość paczki nie może przekraczać 0,3 metra sześciennego. Proszę sprawdzić wymiary paczek", E_WhitespaceCharacterType.None);
                vrlIsValid = false;
            }

            if (Shipment.tb_cur_Parcel.Where(x => x.par_packagetype == 10 &&
                                                             x.par_length > 500).Any())
            {
                ShippingCommon.Cl_Common.Messages.Error("Długość paczki nie może przekraczać 5m. Proszę sprawdzić wymiary paczek", E_WhitespaceCharacterType.None);
                vrlIsValid = false;
            }

            if (Shipment.tb_cur_Parcel.Where(x => x.par_packagetype == 10 &&
                                                             x.par_weight > 50).Any())
            {
                ShippingCommon.Cl_Common.Messages.Error("Waga paczki nie może przekraczać 50 kg. Proszę sprawdzić wymiary paczek", E_WhitespaceCharacterType.None);
                vrlIsValid = false;
            }

            // Only parcel type 1 is checked against the flag on the PEKAES services tab.
            if (Convert.ToInt32(frintParcelType.EditValue) == 1)
            {
                if (((I_ServicesPEKAES)vrcDetailTabsControls.Where(x => x is Shipping.View.PEKAES.Interface.I_ServicesPEKAES).FirstOrDefault()).NoForstService)
                {
                    ShippingCommon.Cl_Common.Messages.Error("Dla przesyłki paczkowej niemożliwe jest wybranie opcji transportu izotermicznego.", E_WhitespaceCharacterType.None);
                    vrlIsValid = false;
                }
            }

            return vrlIsValid;
        }

        /// <summary>
        /// Validates FedEx shipments. A missing courier name and contact fields are marked with
        /// error icons, while a missing package type is written into vrpErrorText.
        /// </summary>
        private bool ValidateFedEx(StringBuilder vrpErrorText)
        {
            bool vrlIsValid = true;

            // The courier name field is required, and the courier tab is remembered as the last
            // one with an error.
            if (string.IsNullOrEmpty(vruCourier.CourierName))
            {
                epvError.SetError(vruCourier.CourierNameTextEdit, Shipping.Properties.Resources.NoCurierNumber);
                epvError.SetIconAlignment(vruCourier.CourierNameTextEdit, ErrorIconAlignment.MiddleRight);

                vrlIsValid = false;

                vrcLastTabWithError = tabCourier.Text;
            }

            // One NoPackageType line is added for each parcel whose package type is null or 0, so
            // two such parcels give two lines.
            foreach (Context.tb_cur_Parcel vrlParcel in vrcParcels.ParcelsDataSource)
            {
                if (vrlParcel.par_packagetype == null || vrlParcel.par_packagetype == 0)
                {
                    vrpErrorText.AppendLine(Shipping.Resources.Errors.ErrorMessageResources.NoPackageType);
                    vrlIsValid = false;
                    vrcLastTabWithError = tabParcel.Text;
                }
            }

            // Only the first detail tab that implements I_RequiresContactData is checked, because
            // the loop breaks after it whatever the result. Each field is trimmed first, so an
            // entry made only of spaces counts as empty.
            foreach (I_ParcelDetails vrlTab in vrcDetailTabsControls)
            {
                if (vrlTab is I_RequiresContactData)
                {
                    if (((I_RequiresContactData)vrlTab).RequiresEmail && string.IsNullOrEmpty(frtxtEmail.Text.Trim()))
                    {
                        epvError.SetError(frtxtEmail, Shipping.Properties.Resources.NoEmail);
                        epvError.SetIconAlignment(frtxtEmail, ErrorIconAlignment.MiddleRight);

                        vrlIsValid = false;
                    }

                    if (((I_RequiresContactData)vrlTab).RequiresPhoneNumber && string.IsNullOrEmpty(frtxtMobile.Text.Trim()))
                    {
                        epvError.SetError(frtxtMobile, Shipping.Properties.Resources.NoPhoneNumber);
                        epvError.SetIconAlignment(frtxtMobile, ErrorIconAlignment.MiddleRight);

                        vrlIsValid = false;
                    }

                    if (((I_RequiresContactData)vrlTab).RequiresContactPerson && string.IsNullOrEmpty(frtxtLastName.Text.Trim()))
                    {
                        epvError.SetError(frtxtLastName, Shipping.Properties.Resources.NoLastName);
                        vrlIsValid = false;

                        // Only a missing last name switches the view to the tab that asked for it,
                        // matched by TabName.
                        frmShipmentTabs.SelectedTabPage = frmShipmentTabs.TabPages.FirstOrDefault(x => x.Text == vrlTab.TabName);
                    }

                    break;
                }
            }
            return vrlIsValid;
        }

        /// <summary>
        /// For shipments that CheckIfInPostCourier rejects, each parcel only needs a package type.
        /// For the rest, the shared parcel checks run with the InPost courier type. The mobile
        /// phone format is checked in both cases.
        /// </summary>
        private bool ValidateInPost(StringBuilder vrpErrorText)
        {
            bool vrlIsValid = true;
            if (!vrlCourierTypeHelper.CheckIfInPostCourier((Int16)Shipment.sh_par_type))
            {
                foreach (Context.tb_cur_Parcel vrlParcel in vrcParcels.ParcelsDataSource)
                {
                    if ((vrlParcel.par_packagetype == null) || (vrlParcel.par_packagetype == 0))
                    {
                        vrpErrorText.AppendLine("Wybierz rozmiar paczki.");
                        vrlIsValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }
                }
            }
            else
            {
                foreach (Context.tb_cur_Parcel vrlParcel in vrcParcels.ParcelsDataSource)
                {
                    // The running flag is passed in and returned, so a failure found in an earlier
                    // pass is kept.
                    vrlIsValid = ValidateParcels(vrlIsValid, vrpErrorText, ECourierType.InPost);
                }
            }

            // Runs after the parcel checks, so phone field icons are set even when a parcel has
            // already failed.
            if (!ValidateMobileFormat())
            {
                vrlIsValid = false;
            }

            return vrlIsValid;
        }

        /// <summary>
        /// Hands the whole shipment to Cl_ShipmentValidator and copies its single error message
        /// into vrpErrorText when the result is an error.
        /// </summary>
        private bool ValidateCZL(StringBuilder vrpErrorText)
        {
            Cl_ShipmentValidator vrlValidator = new Cl_ShipmentValidator();
            ClE_ValidationResult result = vrlValidator.ValidateShipment(Shipment);
            if (result.IsError)
            {
                vrpErrorText.AppendLine(result.MessageError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks Ruch parcels by size class. Type 2 allows at most 20 in length and width, 30 in
        /// height and 5 kg. Type 1 allows 20 in length and width, 50 in height and 20 kg. Other
        /// types get no size checks.
        /// </summary>
        private bool ValidateRuch(StringBuilder vrpErrorText)
        {
            int vrlWidth = 20;
            int vrlHeight = 30;
            int vrlSmallWeight = 5;
            int vrlBigHeight = 50;
            bool vrlIsValid = true;
            // The phone format check comes first, but a failure here does not stop the parcel
            // checks.
            if (!ValidateMobileFormat())
            {
                vrlIsValid = false;
            }
            foreach (Context.tb_cur_Parcel vrlParcel in vrcParcels.ParcelsDataSource)
            {
                // A null package type is reported, while 0 passes this check and also matches
                // neither size class below.
                if (!vrlParcel.par_packagetype.HasValue)
                {
                    vrlIsValid = false;
                    vrpErrorText.AppendLine("Wybierz rozmiar paczki.");
                    vrcLastTabWithError = tabParcel.Text;
                }

                // Example: a type 2 parcel of 25×20×30 weighing 4 kg fails only on its length,
                // since each limit is exclusive.
                if (vrlParcel.par_packagetype.HasValue && vrlParcel.par_packagetype.Value == 2)
                {
                    if (vrlParcel.par_length > vrlWidth)
                    {
                        vrlIsValid = false;
                        vrpErrorText.AppendLine("Długość paczki nie może przekraczać 20cm.");
                        vrcLastTabWithError = tabParcel.Text;
                    }
                    if (vrlParcel.par_height > vrlHeight)
                    {
                        vrlIsValid = false;
                        vrpErrorText.AppendLine("Wysokość paczki nie może przekraczać 30m.");
                        vrcLastTabWithError = tabParcel.Text;
                    }
                    if (vrlParcel.par_width > vrlWidth)
                    {
                        vrlIsValid = false;
                        vrpErrorText.AppendLine("Szerokość paczki nie może przekraczać 20m.");
                        vrcLastTabWithError = tabParcel.Text;
                    }
                    if (vrlParcel.par_weight > vrlSmallWeight)
                    {
                        vrlIsValid = false;
                        vrpErrorText.AppendLine("Waga paczki nie może przekraczać 5kg.");
                        vrcLastTabWithError = tabParcel.Text;
                    }
                }

                if (vrlParcel.par_packagetype.HasValue && vrlParcel.par_packagetype.Value == 1)
                {
                    if (vrlParcel.par_length > vrlWidth)
                    {
                        vrlIsValid = false;
                        vrpErrorText.AppendLine("Długość paczki nie może przekraczać 20cm.");
                        vrcLastTabWithError = tabParcel.Text;
                    }
                    if (vrlParcel.par_height > vrlBigHeight)
                    {
                        vrlIsValid = false;
                        vrpErrorText.AppendLine("Wysokość paczki nie może przekraczać 50m.");
                        vrcLastTabWithError = tabParcel.Text;
                    }
                    if (vrlParcel.par_width > vrlWidth)
                    {
                        vrlIsValid = false;
                        vrpErrorText.AppendLine("Szerokość paczki nie może przekraczać 20m.");
                        vrcLastTabWithError = tabParcel.Text;
                    }
                    // The 20 kg weight limit reuses the vrlWidth value of 20.
                    if (vrlParcel.par_weight > vrlWidth)
                    {
                        vrlIsValid = false;
                        vrpErrorText.AppendLine("Waga paczki nie może przekraczać 20kg.");
                        vrcLastTabWithError = tabParcel.Text;
                    }
                }
            }
            return vrlIsValid;
        }

        /// <summary>
        /// Shared parcel checks used from ValidateInPost. The caller's current flag is passed in
        /// and only ever changed to false, so an earlier failure is never cleared.
        /// </summary>
        private bool ValidateParcels(bool vrpIsValid, StringBuilder vrpErrorText, ECourierType vrpCourier)
        {
            bool vrlIsValid = vrpIsValid;
            foreach (Context.tb_cur_Parcel vrlParcel in vrcParcels.ParcelsDataSource)
            {
                // PEKAES parcels of package type 5 skip every check below.
                if (vrpCourier == ECourierType.PEKAES && vrlParcel.par_packagetype == 5)
                {
                    continue;
                }

                // Any weight below 0.001 fails, including zero. Convert.ToDecimal also turns a
                // null object into 0, so a null weight fails here too.
                if (Convert.ToDecimal(vrlParcel.par_weight) < 0.001m)
                {
                    vrpErrorText.AppendLine(Shipping.Resources.Errors.ErrorMessageResources.InvalidPackageWeight);
                    vrlIsValid = false;
                    vrcLastTabWithError = tabParcel.Text;
                }

                // For package type 5, every courier except Ruch needs non-zero length, width and
                // height, and each missing one adds its own line.
                if (vrpCourier != ECourierType.Ruch && vrlParcel.par_packagetype == 5)
                {
                    if (Convert.ToDecimal(vrlParcel.par_length) == 0)
                    {
                        vrpErrorText.AppendLine(Shipping.Resources.Errors.ErrorMessageResources.InvalidPackageLength);
                        vrlIsValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }

                    if (Convert.ToDecimal(vrlParcel.par_width) == 0)
                    {
                        vrpErrorText.AppendLine(Shipping.Resources.Errors.ErrorMessageResources.InvalidPackageWidth);
                        vrlIsValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }

                    if (Convert.ToDecimal(vrlParcel.par_height) == 0)
                    {
                        vrpErrorText.AppendLine(Shipping.Resources.Errors.ErrorMessageResources.InvalidPackageHeight);
                        vrlIsValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }
                }
            }

            return vrlIsValid;
        }

        /// <summary>
        /// Returns false and marks the mobile field when the first detail tab asking for a mobile
        /// phone does not get a nine-character number after trimming. For example, a trimmed result
        /// of 8 characters fails. If no tab asks, the method returns true without looking at the
        /// field.
        /// </summary>
        private bool ValidateMobileFormat()
        {
            bool vrlIsValid = true;

            foreach (I_ParcelDetails? vrlTab in vrcDetailTabsControls)
            {
                if (vrlTab is I_RequiresMobilePhone && ((I_RequiresMobilePhone)vrlTab).RequiresMobilePhone)
                {
                    Cl_PhoneTrimmer? vrlPhoneTrimmer = new Cl_PhoneTrimmer();

                    if (vrlPhoneTrimmer.TrimPhoneNumber(frtxtMobile.Text).Length != 9)
                    {
                        epvError.SetError(frtxtMobile, Shipping.Properties.Resources.cnsNineDigitPhoneNumber);
                        epvError.SetIconAlignment(frtxtMobile, ErrorIconAlignment.MiddleRight);
                        vrlIsValid = false;
                    }

                    // Stops after the first tab that requires a phone, so the field is checked and
                    // marked only once.
                    break;
                }
            }

            return vrlIsValid;
        }

        #endregion Validation

        #region Private_Methods

        /// <summary>
        /// Lets the user pick a customer in a modal dialog and rebuilds the recipient and address
        /// state for that customer. Any exception is shown as an error message instead of being
        /// passed to the caller.
        /// </summary>
        private void SelectReceipient()
        {
            try
            {
                using (Frm_CustomerChoice? vrlFrmCustomerChoice = new Frm_CustomerChoice())
                {
                    // The dialog opens in View state.
                    vrlFrmCustomerChoice.Status = (Int16)E_FormState.View;

                    if (vrlFrmCustomerChoice.ShowDialog() == DialogResult.OK)
                    {
                        // The old recipient fields are cleared and the recipient text is set to
                        // the no-linked-customer resource before the new data loads.
                        ClearRecipientFields();
                        frintAddressType.Enabled = true;
                        frtxtRecipient.Text = Shipping.Properties.Resources.cnsNoLinkedCustomer;

                        // Only a change of customer pushes correspondence data to PEKAES shipment
                        // data tabs. These calls, and the presenter calls below, read
                        // vrcRecivierId after ShipmentRecipientId has been assigned.
                        if (vrcRecivierId != vrlFrmCustomerChoice.SelectedCustomer.Id)
                        {
                            ShipmentRecipientId = vrlFrmCustomerChoice.SelectedCustomer.Id;

                            foreach (I_ParcelDetails vrlDetailTabsControl in vrcDetailTabsControls)
                            {
                                if (vrlDetailTabsControl is I_ShipmentDataPEKAES)
                                {
                                    ((I_ShipmentDataPEKAES)vrlDetailTabsControl).SetCorrespondenceData(vrcRecivierId, true);
                                }
                            }
                        }
                        else
                        {
                            ShipmentRecipientId = vrlFrmCustomerChoice.SelectedCustomer.Id;
                        }

                        // The three address lists are emptied before the presenter refills them
                        // for the new recipient. The document addresses use vrcDocuments and
                        // vrcHistoryAddressId rather than the customer.
                        AdditionalAddressesDataSource = new List<Entity.ClE_AdditionalAddress>();
                        DeliveryAddressesDataSource = new List<ClE_ShipmentAddress>();
                        AddressObjectDataSource = new List<ClE_AddressObject>();
                        vrcPresenter.SetDefaultAddressessDataSource(vrcRecivierId);
                        vrcPresenter.SetAdditionalAddressesDataSource(vrcRecivierId);
                        vrcPresenter.SetDeliveryAdressesDataSource(vrcRecivierId);
                        vrcPresenter.SetDocumentAddressesDataSource(vrcDocuments, vrcHistoryAddressId);
                        // Chooses the displayed address according to the AddressPriority shipping
                        // parameter.
                        FillAddress((E_DefaultAddressPriority)ShippingCommon.Cl_Common.ShippingParameters.AddressPriority);
                    }
                }
            }
            catch (Exception vrpEx)
            {
                ShippingCommon.Cl_Common.Messages.Error(vrpEx.Message, E_WhitespaceCharacterType.None);
            }
        }

        /// <summary>
        /// Disables every child control, then turns Cancel and Save back on so the user can still
        /// close or save a locked form.
        /// </summary>
        private void LockControls()
        {
            Utilities.Cl_Utilities.DisableChildControls(this);

            // Invoke runs each change on the thread that owns the button, which needs the
            // control's handle to exist.
            btnCancel.Invoke(new Action(() =>
            {
                btnCancel.Enabled = true;
            }));

            btnSave.Invoke(new Action(() =>
            {
                btnSave.Enabled = true;
            }));

            // Set only after the buttons are re-enabled.
            vrcLocked = true;
        }

        /// <summary>
        /// A warehouse address shows its own name. Otherwise a non-zero receiver id gets its name
        /// from the presenter, and with neither the text is left as it is. The property pattern is
        /// false for a null vrcChoosedAddress.
        /// </summary>
        private void SetCustomerName()
        {
            if (vrcChoosedAddress is { AdressType: E_AddressType.WarehouseAddress })
            {
                frtxtRecipient.Text = vrcChoosedAddress.Name;
            }
            else if (vrcRecivierId != 0)
            {
                frtxtRecipient.Text = vrcPresenter.GetCustomerName(vrcRecivierId);
            }
        }

        /// <summary>
        /// Picks vrcChoosedAddress from AddressObjectDataSource using whichever one of three
        /// sources is set: a history address id, an additional address id, or a vrcAddress object.
        /// </summary>
        private void FillAddress()
        {
            // Any two or more of the three sources set at once throws. For example, history id 5
            // with additional id 7 fails, as does history id 5 with a non-null vrcAddress.
            if (vrcHistoryAddressId != 0 && (vrcAdditionalAddressId != 0 || vrcAddress != null) ||
              (vrcAdditionalAddressId != 0 && (vrcHistoryAddressId != 0 || vrcAddress != null)) ||
              vrcAddress != null && (vrcHistoryAddressId != 0 || vrcAdditionalAddressId != 0))
            {
                throw new ArgumentException("Podano zbyt wiele adresów aby wyświetlić przesyłkę.");
            }

            // A history id wins and is looked up without an existence check, so a missing id
            // leaves the chosen address null.
            if (vrcHistoryAddressId != 0)
            {
                vrcChoosedAddress = AddressObjectDataSource.Where(x => x.Id == vrcHistoryAddressId).FirstOrDefault();
            }
            else if (vrcAdditionalAddressId != 0 && AddressObjectDataSource.Exists(x => x.Id == vrcAdditionalAddressId))
            {
                vrcChoosedAddress = AddressObjectDataSource.Where(x => x.Id == vrcAdditionalAddressId).FirstOrDefault();
            }
            else if (vrcAddress != null)
            {

                // With only an address object, the first entry of Recipient type becomes the
                // chosen address. It is then filled with the customer's worker whose pk_Podstaw
                // flag is set, taking the first such worker.
                vrcChoosedAddress = AddressObjectDataSource.Where(x => x.AdressType == E_AddressType.Recipient).FirstOrDefault();

                Shipping.Context.Address? vrlAddress = vrcPresenter.GetAddress(vrcRecivierId, vrcChoosedAddress.AdressType);

                FillShipmentAddress(vrcAddress, vrcChoosedAddress.AdressType, vrlAddress.Workers.FirstOrDefault(x => x.pk_Podstaw));
            }
            else
            {
                // błąd, nie ma vrcHistoryAddressId, vrcAdditionalAddressId oraz ClE_Address
                ShippingCommon.Cl_Common.Messages.Message("Błąd przy próbie pobierania adresu", E_WhitespaceCharacterType.None);
            }

            // The address type editor is moved to the chosen address only when one was found, so
            // its earlier value stays otherwise.
            if (vrcChoosedAddress != null)
            {
                frintAddressType.EditValue = vrcChoosedAddress.Id;
            }
        }

        #endregion Private_Methods
    }
}
