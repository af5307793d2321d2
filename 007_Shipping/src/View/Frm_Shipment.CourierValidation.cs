/*
 * Checks the shipment form's parcel and recipient data against the rules of whichever courier is
 * selected, for use before a shipment is accepted. ValidateCouriers reads the selected courier
 * type, runs that courier's checks and, for DHL, DPD, FedEx and PEKAES, also runs the shared
 * parcel checks. Failures surface in three ways: a line appended to the caller's StringBuilder
 * together with vrcLastTabWithError set to the parcel tab's caption, an error icon set on the
 * offending editor through epvError, or a message box shown immediately. Every check runs even
 * after an earlier one fails, so all problems are reported in a single pass.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using elmeTia.Document;
using Shipping.Application.Shared;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.DHL.Parcel.Enumeration;
using Shipping.Context;
using Shipping.Interface;
using Shipping.Properties;
using Shipping.Resources.Errors;
using Shipping.Utilities;
using Shipping.Utilities.DPD.Enumeration;
using Shipping.Utilities.GLS;
using Shipping.View;
using Shipping.View.GLS.Interface;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace Shipping.View
{
    public partial class Frm_Shipment : DevExpress.XtraEditors.XtraForm, I_Shipment
    {
        /// <summary>
        /// Returns false if any check for the selected courier fails; vrpErrorText collects only
        /// the text-based messages, while icons and dialogs appear as side effects of the courier
        /// methods.
        /// </summary>
        private bool ValidateCouriers(StringBuilder vrpErrorText)
        {
            // Courier types missing from the first switch skip courier-specific checks and stay
            // valid.
            var isValid = true;

            var vrpSelectedCourierType = (ECourierType)frintCourierType.EditValue;

            switch (vrpSelectedCourierType)
            {
                case ECourierType.PPL:
                    isValid = ValidatePPL(vrpErrorText);
                    break;
                case ECourierType.DHL:
                    isValid = ValidateDHL(vrpErrorText);
                    break;
                case ECourierType.UPS:
                    isValid = ValidateUPS(vrpErrorText);
                    break;
                case ECourierType.GLS:
                    isValid = ValidateGLS(vrpErrorText);
                    break;
                case ECourierType.FedEx:
                    isValid = ValidateFedEx(vrpErrorText);
                    break;
                case ECourierType.InPost:
                    isValid = ValidateInPost(vrpErrorText);
                    break;
                case ECourierType.DPD:
                    isValid = ValidateDPD(vrpErrorText);
                    break;
                case ECourierType.PEKAES:
                    isValid = ValidatePEKAES(vrpErrorText);
                    break;
                case ECourierType.Ruch:
                    isValid = ValidateRuch(vrpErrorText);
                    break;
                case ECourierType.CZL:
                    isValid = ValidateCZL(vrpErrorText);
                    break;
            }

            // The second switch must run after the first, because ValidateParcels receives the
            // courier result and its return value replaces isValid, so it can combine the two
            // outcomes.
            switch (vrpSelectedCourierType)
            {
                case ECourierType.DHL:
                case ECourierType.DPD:
                case ECourierType.FedEx:
                case ECourierType.PEKAES:
                    isValid = ValidateParcels(isValid, vrpErrorText, vrpSelectedCourierType);
                    break;
            }

            return isValid;
        }

        /// <summary>
        /// Box limits are in the same units as the parcel fields: each side may be at most 270, and
        /// the three sides together at most 400. For example, sides of 100, 150 and 160 each pass,
        /// but their sum of 410 fails the combined check.
        /// </summary>
        private bool ValidateUPS(StringBuilder vrpErrorText)
        {
            const int MAX_BOX_SIZE = 270;
            const int MAX_PROHIBITED_BOX_SIZE = 400;
            const decimal MAX_BOX_WEIGHT = 70;

            const int MAX_TUBE_SIZE = 200;
            const int MAX_TUBE_LENGTH = 160;
            const int MAX_TUBE_CIRCUMFERENCE = 120;

            var isValid = true;

            // A blank or whitespace-only mobile number is flagged on the field itself rather than
            // in the text list.
            if (frtxtMobile.Text.Trim().Length == 0)
            {
                epvError.SetError(frtxtMobile, Properties.Resources.UPSNoPhoneNumber);
                epvError.SetIconAlignment(frtxtMobile, ErrorIconAlignment.MiddleRight);
                isValid = false;
            }

            foreach (tb_cur_Parcel vrpParcel in vrcParcels.ParcelsDataSource)
            {
                // Lack means no parcel type was chosen; this is reported, but the size and weight
                // checks below still run for that parcel.
                if (vrpParcel.par_type == (int)E_UPSParcelType.Lack)
                {
                    vrpErrorText.AppendLine("Należy podać typ paczki");
                    isValid = false;
                    vrcLastTabWithError = tabParcel.Text;
                }

                // OtherPackage parcels get the box rules: each side must be nonzero and at most
                // 270, and the weight must satisfy 0 < weight ≤ 70.
                if (vrpParcel.par_packagetype == ((int)Shipping.Utilities.UPS.E_UPSExpressPackageType.OtherPackage))
                {
                    if (vrpParcel.par_height == 0 || vrpParcel.par_height > MAX_BOX_SIZE)
                    {
                        vrpErrorText.AppendLine("Błędna wysokość paczki");
                        isValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }

                    if (vrpParcel.par_length == 0 || vrpParcel.par_length > MAX_BOX_SIZE)
                    {
                        vrpErrorText.AppendLine("Błędna długość paczki");
                        isValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }

                    if (vrpParcel.par_width == 0 || vrpParcel.par_width > MAX_BOX_SIZE)
                    {
                        vrpErrorText.AppendLine("Błędna szerokość paczki");
                        isValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }

                    if ((vrpParcel.par_length + vrpParcel.par_height + vrpParcel.par_width) > MAX_PROHIBITED_BOX_SIZE)
                    {
                        vrpErrorText.AppendLine("Błędne wymiary paczki");
                        isValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }

                    if (!(vrpParcel.par_weight > 0 && vrpParcel.par_weight <= MAX_BOX_WEIGHT))
                    {
                        vrpErrorText.AppendLine("Błędna waga paczki");
                        isValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }
                }

                // For UPS_Express, only tube packages are checked here, and against the tube
                // limits; other express packages get no weight check in this block and rely on the
                // OtherPackage block above.
                if (vrpParcel.par_type == (int)E_UPSParcelType.UPS_Express)
                {
                    if (vrpParcel.par_packagetype == ((int)Shipping.Utilities.UPS.E_UPSExpressPackageType.UPSTube))
                    {
                        if (vrpParcel.par_height == 0 || vrpParcel.par_height > MAX_TUBE_SIZE)
                        {
                            vrpErrorText.AppendLine("Błędna wysokość paczki");
                            isValid = false;
                            vrcLastTabWithError = tabParcel.Text;
                        }

                        if (vrpParcel.par_length == 0 || vrpParcel.par_length > MAX_TUBE_LENGTH)
                        {
                            vrpErrorText.AppendLine("Błędna długość paczki");
                            isValid = false;
                            vrcLastTabWithError = tabParcel.Text;
                        }

                        if (vrpParcel.par_width == 0 || vrpParcel.par_width > MAX_TUBE_CIRCUMFERENCE)
                        {
                            vrpErrorText.AppendLine("Błędna szerokość paczki");
                            isValid = false;
                            vrcLastTabWithError = tabParcel.Text;
                        }

                        // Tubes have no practical upper weight limit; only a zero or negative
                        // weight fails.
                        if (!(vrpParcel.par_weight > 0 && vrpParcel.par_weight <= 999999.999M))
                        {
                            vrpErrorText.AppendLine("Błędna waga paczki");
                            isValid = false;
                            vrcLastTabWithError = tabParcel.Text;
                        }
                    }
                }
                else
                {
                    // Every non-express parcel must satisfy 0 < weight ≤ 70, even if the
                    // OtherPackage block has already reported it, so one parcel can add two weight
                    // lines.
                    if (!(vrpParcel.par_weight > 0 && vrpParcel.par_weight <= MAX_BOX_WEIGHT))
                    {
                        vrpErrorText.AppendLine("Błędna waga paczki");
                        isValid = false;
                        vrcLastTabWithError = tabParcel.Text;
                    }
                }
            }
            return isValid ;
        }

        /// <summary>
        /// Each parcel must weigh at least 0.001; a missing weight counts as 0 and fails. The
        /// mobile-number result only lowers isValid, because ValidateMobileFormat reports that
        /// failure itself and adds no text here.
        /// </summary>
        private bool ValidatePPL(StringBuilder vrpErrorText)
        {
            var isValid = true;

            if (!ValidateMobileFormat())
            {
                isValid = false;
            }

            foreach (var parcel in vrcParcels.ParcelsDataSource)
            {
                if (Convert.ToDecimal(parcel.par_weight.GetValueOrDefault()) < 0.001M)
                {
                    vrpErrorText.AppendLine(ErrorMessageResources.InvalidPackageWeight);
                    isValid = false;
                    vrcLastTabWithError = tabParcel.Text;
                }
            }

            return isValid;
        }

        /// <summary>
        /// The weight rules apply only when the detail tab implementing I_DHLSubtype reports DHL24;
        /// for other subtypes this method always returns true. Pallets are skipped.
        /// </summary>
        private bool ValidateDHL(StringBuilder vrpErrorText)
        {
            var isValid = true;

            if (((I_DHLSubtype)vrcDetailTabsControls.FirstOrDefault(x => x is I_DHLSubtype)).Subtype == Utilities.DHL.E_DHLSubtype.DHL24)
            {
                foreach (tb_cur_Parcel vrpParcel in vrcParcels.ParcelsDataSource)
                {
                    if (vrpParcel.par_packagetype != (int)EDHLParcelDimensionType.Pallet)
                    {
                        // Standard parcels may weigh at most 31.5 and Over31 parcels must weigh
                        // more than 31.5. For example, a Standard parcel of 31.5 passes, an Over31
                        // parcel of 32 passes, and an Over31 parcel of 30 fails.
                        if (vrpParcel.par_packagetype == (int)EDHLParcelDimensionType.Standard && Convert.ToDecimal(vrpParcel.par_weight) > 31.5M)
                        {
                            vrpErrorText.AppendLine("Należy podać prawidłową wagę. Waga paczki krajowej nie może przekraczać 31,5 kg.");
                            isValid = false;
                            vrcLastTabWithError = tabParcel.Text;
                        }

                        if (vrpParcel.par_packagetype == (int)EDHLParcelDimensionType.Over31 && Convert.ToDecimal(vrpParcel.par_weight) <= 31.5M)
                        {
                            vrpErrorText.AppendLine("Należy podać prawidłową wagę paczki");
                            isValid = false;
                            vrcLastTabWithError = tabParcel.Text;
                        }
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Each parcel-level rule is tested with Any across all parcels, so one message covers
        /// every offending parcel. The detail tabs are then scanned for the name requirement and
        /// the selected services.
        /// </summary>
        private bool ValidateGLS(StringBuilder vrpErrorText)
        {
            var isValid = true;
            var selectedAdditionalService = E_GLSService.BRAK;
            var serviceStatusDictionary = new Dictionary<E_GLSService, bool>();

            // A weight of 0.01 or less fails, so 0.01 fails and 0.02 passes. A null weight
            // converts to 0 and also fails.
            if (vrcParcels.ParcelsDataSource.Any(x => Convert.ToDecimal(x.par_weight) <= 0.01M))
            {
                vrpErrorText.AppendLine("Należy podać prawidłową wagę wszystkich paczek");
                isValid = false;
                vrcLastTabWithError = tabParcel.Text;
            }

            // The weight limit depends on the recipient country: 31.5 when it is PL and 40
            // otherwise. A 35 parcel therefore fails for PL and passes elsewhere.
            if (vrcParcels.ParcelsDataSource.Any(x => Convert.ToDecimal(x.par_weight) > 31.5M) && Shipment.sh_rec_country == (int)E_Country.PL)
            {
                vrpErrorText.AppendLine("Należy podać prawidłową wagę. Waga paczki krajowej nie może przekraczać 31,5 kg.");
                isValid = false;
                vrcLastTabWithError = tabParcel.Text;
            }

            if (vrcParcels.ParcelsDataSource.Any(x => x.par_content != null && x.par_content.Length > 100))
            {
                vrpErrorText.AppendLine("Pole zawartość paczki może posiadać maksymalnie 100 znaków.");
                isValid = false;
                vrcLastTabWithError = tabParcel.Text;
            }

            if (vrcParcels.ParcelsDataSource.Any(x => Convert.ToDecimal(x.par_weight) > 40) && Shipment.sh_rec_country != (int)E_Country.PL)
            {
                vrpErrorText.AppendLine("Należy podać prawidłową wagę. Waga paczki krajowej nie może przekraczać 40 kg.");
                isValid = false;
                vrcLastTabWithError = tabParcel.Text;
            }

            // The break after the name check leaves the loop, so controls after the first one
            // requiring a name are not read for the additional service or service statuses.
            foreach (var vrpControl in vrcDetailTabsControls)
            {
                if (vrpControl is I_RequiresName)
                {
                    if ((vrpControl as I_RequiresName).RequiresName)
                    {
                        if (frtxtName.Text.Trim().Length == 0)
                        {
                            epvError.SetError(frtxtName, Properties.Resources.RequireFullName);
                            epvError.SetIconAlignment(frtxtName, ErrorIconAlignment.MiddleRight);
                            isValid = false;
                        }

                        if (frtxtLastName.Text.Trim().Length == 0)
                        {
                            epvError.SetError(frtxtLastName, Properties.Resources.RequireFullName);
                            epvError.SetIconAlignment(frtxtLastName, ErrorIconAlignment.MiddleRight);
                            isValid = false;
                        }

                        break;
                    }
                }

                if (vrpControl is I_AdditionalService)
                {
                    // If several controls expose an additional service, the last one visited wins.
                    selectedAdditionalService = ((I_AdditionalService)vrpControl).AdditionalService;
                }

                if (vrpControl is I_ServiceStatus)
                {
                    foreach (var vrpServiceStatus in ((I_ServiceStatus)vrpControl).ServiceStatusDictionary)
                    {
                        // Statuses from all I_ServiceStatus controls are merged into one
                        // dictionary for the EXC conflict check below.
                        serviceStatusDictionary.Add(vrpServiceStatus.Key, vrpServiceStatus.Value);
                    }
                }
            }

            // EXC cannot be combined with EXCRETURN, EXW, IDENT, POD or ROD; any of these switched
            // on fails validation with a warning dialog instead of a text line.
            if (selectedAdditionalService == E_GLSService.EXC)
            {
                if (serviceStatusDictionary[E_GLSService.EXCRETURN] == true
                    || serviceStatusDictionary[E_GLSService.EXW] == true
                    || serviceStatusDictionary[E_GLSService.IDENT] == true
                    || serviceStatusDictionary[E_GLSService.POD] == true
                    || serviceStatusDictionary[E_GLSService.ROD] == true)
                {
                    isValid = false;
                    Cl_Common.Messages.Warning(Properties.Resources.GLSEXCService);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Works on Shipment.tb_cur_Parcel instead of the parcel grid's data source, except for the
        /// content-length check. Most failures pop up an error dialog at once instead of adding to
        /// vrpErrorText.
        /// </summary>
        private bool ValidateDPD(StringBuilder vrpErrorText)
        {
            bool isValid = true;
            // A parcel still without a package type (Lack) means no packaging was chosen.
            if (this.Shipment.tb_cur_Parcel.Any(x => x.par_packagetype == (int)E_DPDPackageType.Lack))
            {
                Cl_Common.Messages.Error("Należy wybrać rodzaj opakowania");

                isValid = false;
            }

            if (this.Shipment.tb_cur_Parcel.Any(x => x.par_packagetype == (int)E_DPDPackageType.Palette))
            {
                // Pallets pass only when the order type is International, and only then are the
                // pallet limits checked. The cast assumes Shipment is a tb_cur_ShipmentDPD.
                if (Convert.ToInt32((this.Shipment as tb_cur_ShipmentDPD).dpd_OrderType) != (int)E_OrderTypeDPD.International)
                {
                    Cl_Common.Messages.Error("Wybór palety możliwy jest tylko przy przesyłce międzynarodowej.");

                    isValid = false;
                }
                else
                {
                    // A pallet must fit 120 × 80 × 170 and weigh more than 31.5 and at most 700.
                    // For example, a pallet of 30 fails on weight even though its size is within
                    // limits.
                    if (this.Shipment.tb_cur_Parcel.Where(x => x.par_packagetype == (int)E_DPDPackageType.Palette).Any(x => x.par_length > 120 || x.par_width > 80 || x.par_height > 170 || (x.par_weight == 0 || x.par_weight > 700 || x.par_weight <= 31.5M)))
                    {
                        Cl_Common.Messages.Error("Podaj wymiary oraz wagę odpowiednie dla palety międzynarodowej.");

                        isValid = false;
                    }
                }
            }

            if (this.Shipment.tb_cur_Parcel.Any(x => x.par_packagetype == (int)E_DPDPackageType.Dox))
            {
                if (this.Shipment.tb_cur_Parcel.Any(x => x.par_packagetype == (int)E_DPDPackageType.Dox))
                {
                    // The limit applies to the total weight of all Dox parcels, which must be
                    // greater than 0 and at most 0.5. For example, two documents of 0.3 each sum
                    // to 0.6 and fail; null weights are left out of the sum.
                    if (this.Shipment.tb_cur_Parcel.Where(x => x.par_packagetype == (int)E_DPDPackageType.Dox).Sum(x => x.par_weight) > 0.5M || (this.Shipment.tb_cur_Parcel.Where(x => x.par_packagetype == (int)E_DPDPackageType.Dox).Sum(x => x.par_weight) == 0))
                    {
                        Cl_Common.Messages.Error("Waga paczki musi być podana oraz łączna waga paczek nie może przekraczać 0,5 kg.");

                        isValid = false;
                    }
                }

                // This content-length check runs only when at least one Dox parcel exists, but it
                // then checks every parcel in the grid, not just the Dox ones.
                if (vrcParcels.ParcelsDataSource.Any(x => x.par_content != null && x.par_content.Length > 100))
                {
                    vrpErrorText.AppendLine("Pole zawartość paczki może posiadać maksymalnie 100 znaków.");
                    isValid = false;
                    vrcLastTabWithError = tabParcel.Text;
                }
            }

            return isValid;
        }
    }
}
