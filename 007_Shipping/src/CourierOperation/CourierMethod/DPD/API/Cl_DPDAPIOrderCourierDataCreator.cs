/*
 * Builds the DPD pickup-call (courier order) request for a single shipment, which is sent through
 * Cl_DPDAPIMapper.OrderCourier. GetOrderCourierData starts from the basic call data and attaches
 * payer, customer, sender and package details under pickupCallSimplifiedDetails. Package details
 * are summarised from the shipment's parcels in three passes: document parcels, pallet-class
 * parcels, and totals over all parcels. Each value-type field set here is paired with its
 * Specified flag, because the generated SOAP proxy leaves the value out otherwise; that is why
 * even zero counts are flagged.
 */
using Shipping.Context;
using Shipping.Cl_DPDWebService;
using Shipping.Utilities.DPD.Enumeration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.CourierOperation.CourierMethod.DPD.API
{
    internal class Cl_DPDAPIOrderCourierDataCreator
    {
        public dpdPickupCallParamsV3 GetOrderCourierData(tb_cur_ShipmentDPD vrpShipment)
        {
            dpdPickupCallParamsV3 rlPickupCall = SetOrderCourierBasicData(vrpShipment);
            pickupCallSimplifiedDetailsDPPV1 rlSimplifiedDetails = new pickupCallSimplifiedDetailsDPPV1();
            pickupPayerDPPV1 rlPickupPayer = SetOrderCourierPayerData(vrpShipment);
            rlSimplifiedDetails.pickupPayer = rlPickupPayer;
            pickupCustomerDPPV1 rlPickupCustomer = SetOrderCourierCustomerData(vrpShipment);
            rlSimplifiedDetails.pickupCustomer = rlPickupCustomer;
            pickupSenderDPPV1 rlPickupSender = SetOrderCourierSenderData(vrpShipment);
            rlSimplifiedDetails.pickupSender = rlPickupSender;
            pickupPackagesParamsDPPV1 rlPickupPackagesParams = SetOrderCourierPackageData(vrpShipment);
            rlSimplifiedDetails.packagesParams = rlPickupPackagesParams;
            rlPickupCall.pickupCallSimplifiedDetails = rlSimplifiedDetails;

            return rlPickupCall;
        }

        private dpdPickupCallParamsV3 SetOrderCourierBasicData(tb_cur_ShipmentDPD vrpShipment)
        {
            // dpd_ReceiveDate must be set, since .Value on a null date throws
            // InvalidOperationException. The pickup window is fixed at 12:00 to 16:00. The order
            // type is DOMESTIC only when sh_rec_country converts to 1, and FOREIGN otherwise.
            dpdPickupCallParamsV3 rlPickupCall = new dpdPickupCallParamsV3()
            {
                operationType = pickupCallOperationTypeDPPEnumV1.INSERT,
                operationTypeSpecified = true,
                pickupDate = vrpShipment.dpd_ReceiveDate.Value.ToString("yyyy-MM-dd"),
                pickupTimeFrom = "12:00",
                pickupTimeTo = "16:00",
                orderType = Convert.ToInt32(vrpShipment.sh_rec_country) == 1 ? pickupCallOrderTypeDPPEnumV1.DOMESTIC : pickupCallOrderTypeDPPEnumV1.FOREIGN,
                orderTypeSpecified = true,
                waybillsReady = true,
                waybillsReadySpecified = true
            };

            return rlPickupCall;
        }

        private pickupPayerDPPV1 SetOrderCourierPayerData(tb_cur_ShipmentDPD vrpShipment)
        {
            // The payer number is the account's DecryptedAdditionalParam1, the same value used as
            // fid in the dispatch-confirmation pickup address, and it must convert to an integer.
            pickupPayerDPPV1 rlPickupPayer = new pickupPayerDPPV1()
            {
                payerNumber = Convert.ToInt32(vrpShipment.Account.DecryptedAdditionalParam1),
                payerNumberSpecified = true,
                payerName = vrpShipment.Account.Company,
                payerCostCenter = vrpShipment.dpd_CostsCenter
            };

            return rlPickupPayer;
        }

        private pickupCustomerDPPV1 SetOrderCourierCustomerData(tb_cur_ShipmentDPD vrpShipment)
        {
            // The recipient company fills both customer name fields, and the recipient mobile is
            // the contact phone.
            pickupCustomerDPPV1 rlPickupCustomer = new pickupCustomerDPPV1()
            {
                customerFullName = vrpShipment.sh_rec_company,
                customerName = vrpShipment.sh_rec_company,
                customerPhone = vrpShipment.sh_rec_mobile
            };

            return rlPickupCustomer;
        }

        private pickupSenderDPPV1 SetOrderCourierSenderData(tb_cur_ShipmentDPD vrpShipment)
        {
            pickupSenderDPPV1 rlPickupSender = new pickupSenderDPPV1();
            // The flat number always gets a slot, so a missing one leaves a trailing slash such as
            // "Street 5/", which the next line trims to "Street 5"; "Street 5/3" stays unchanged.
            rlPickupSender.senderAddress = string.Format("{0} {1}/{2}", vrpShipment.Account.SenderStreet, vrpShipment.Account.SenderHouseNr, vrpShipment.Account.SenderFlatNr);
            rlPickupSender.senderAddress = rlPickupSender.senderAddress.LastOrDefault() == '/' ? rlPickupSender.senderAddress.Remove(rlPickupSender.senderAddress.Count() - 1, 1) : rlPickupSender.senderAddress;
            rlPickupSender.senderCity = vrpShipment.Account.SenderCity;
            rlPickupSender.senderFullName = vrpShipment.Account.Company;
            rlPickupSender.senderName = string.Format("{0} {1}", vrpShipment.Account.SenderName, vrpShipment.Account.SenderSurName);
            // Hyphens are stripped from the phone and the postal code, so "00-950" becomes
            // "00950". Both sender fields must be non-null because Replace is called on them.
            rlPickupSender.senderPhone = vrpShipment.Account.SenderPhone.Replace("-", "");
            rlPickupSender.senderPostalCode = vrpShipment.Account.SenderPostCode.Replace("-", "");

            return rlPickupSender;
        }
        private pickupPackagesParamsDPPV1 SetOrderCourierPackageData(tb_cur_ShipmentDPD vrpShipment)
        {
            // The three setters write disjoint fields, so their order does not change the result.
            pickupPackagesParamsDPPV1 rlPickupPackagesParams = new pickupPackagesParamsDPPV1();
            SetOrderCourierPackageDoxData(rlPickupPackagesParams, vrpShipment);
            SetOrderCourierPackagePalleteData(rlPickupPackagesParams, vrpShipment);
            SetOrderCourierPackageAllData(rlPickupPackagesParams, vrpShipment);
            return rlPickupPackagesParams;
        }

        private void SetOrderCourierPackageDoxData(pickupPackagesParamsDPPV1 vrpPickupPackagesParams, tb_cur_ShipmentDPD vrpShipment)
        {
            // Dox parcels are those whose package type converts to the Dox enum value, and the
            // count repeats the same filter.
            if (vrpShipment.tb_cur_Parcel.Where(x => Convert.ToInt32(x.par_packagetype) == (int)E_DPDPackageType.Dox).Any())
            {
                vrpPickupPackagesParams.dox = true;
                vrpPickupPackagesParams.doxSpecified = true;
                vrpPickupPackagesParams.doxCount = vrpShipment.tb_cur_Parcel.Where(x => Convert.ToInt32(x.par_packagetype) == (int)E_DPDPackageType.Dox).Count();
                vrpPickupPackagesParams.doxCountSpecified = true;
            }
            else
            {
                // With no dox parcels, false and zero are still flagged as specified so that they
                // are sent explicitly.
                vrpPickupPackagesParams.dox = false;
                vrpPickupPackagesParams.doxSpecified = true;
                vrpPickupPackagesParams.doxCount = 0;
                vrpPickupPackagesParams.doxCountSpecified = true;
            }
        }

        private void SetOrderCourierPackagePalleteData(pickupPackagesParamsDPPV1 vrpPickupPackagesParams, tb_cur_ShipmentDPD vrpShipment)
        {
            // GetPalletParcels is a lazy iterator, so each of Any, Count, Max and Sum below walks
            // the parcel collection again.
            IEnumerable<tb_cur_Parcel> vrlPalletParcels = GetPalletParcels(vrpShipment);
            if(vrlPalletParcels != null && vrlPalletParcels.Any())
            {
                vrpPickupPackagesParams.pallet = true;
                vrpPickupPackagesParams.palletSpecified = true;
                vrpPickupPackagesParams.palletsCount = vrlPalletParcels.Count();
                vrpPickupPackagesParams.palletsCountSpecified = true;
                // Height is passed through unrounded, while weights are rounded to two decimals.
                // For example, pallet-class parcels of 60 kg and 200 kg give palletsCount 2,
                // palletMaxWeight 200 and palletsWeight 260.
                vrpPickupPackagesParams.palletMaxHeight = Convert.ToDouble(vrlPalletParcels.Max(x => x.par_height));
                vrpPickupPackagesParams.palletMaxHeightSpecified = true;
                vrpPickupPackagesParams.palletMaxWeight = Math.Round(Convert.ToDouble(vrlPalletParcels.Max(x => x.par_weight)), 2);
                vrpPickupPackagesParams.palletMaxWeightSpecified = true;
                vrpPickupPackagesParams.palletsWeight = Math.Round(Convert.ToDouble(vrlPalletParcels.Sum(x => x.par_weight)), 2);
                vrpPickupPackagesParams.palletsWeightSpecified = true;
            }
            else
            {
                vrpPickupPackagesParams.pallet = false;
                vrpPickupPackagesParams.palletSpecified = true;
                vrpPickupPackagesParams.palletMaxHeight = 0;
                vrpPickupPackagesParams.palletMaxHeightSpecified = true;
                vrpPickupPackagesParams.palletMaxWeight = 0;
                vrpPickupPackagesParams.palletMaxWeightSpecified = true;
                vrpPickupPackagesParams.palletsCount = 0;
                vrpPickupPackagesParams.palletsCountSpecified = true;
                vrpPickupPackagesParams.palletsWeight = 0;
                vrpPickupPackagesParams.palletsWeightSpecified = true;
            }
        }

        private IEnumerable<tb_cur_Parcel> GetPalletParcels(tb_cur_ShipmentDPD vrpShipment)
        {
            foreach(tb_cur_Parcel vrlParcel in vrpShipment.tb_cur_Parcel)
            {
                // && binds tighter than ||, so a parcel qualifies when it is a Palette, or when it
                // is a Standard parcel heavier than 50. A 60 kg Standard parcel therefore counts
                // as a pallet, and a 50 kg one does not.
                if(vrlParcel.par_packagetype == (int)E_DPDPackageType.Palette ||
                    vrlParcel.par_packagetype == (int)E_DPDPackageType.Standard && vrlParcel.par_weight > 50)
                {
                    yield return vrlParcel;
                }
            }
        }

        private void SetOrderCourierPackageAllData(pickupPackagesParamsDPPV1 vrpPickupPackagesParams, tb_cur_ShipmentDPD vrpShipment)
        {
            // This is the complement of the Standard rule in GetPalletParcels: it is true when any
            // Standard parcel weighs 50 or less. A shipment whose only Standard parcels are
            // heavier gets false here and is reported among the pallets instead.
            vrpPickupPackagesParams.standardParcel = vrpShipment.tb_cur_Parcel.Where(x => Convert.ToInt32(x.par_packagetype) == (int)E_DPDPackageType.Standard && x.par_weight <= 50).Any();
            vrpPickupPackagesParams.standardParcelSpecified = true;
            // The maxima, the count and the weight total below cover every parcel, dox and
            // pallet-class ones included, so they overlap the dox and pallet figures; par_length
            // is reported as depth. For example, parcels of 30, 60 and 200 kg give parcelsCount 3,
            // parcelMaxWeight 200 and parcelsWeight 290.
            vrpPickupPackagesParams.parcelMaxDepth = Convert.ToDouble(vrpShipment.tb_cur_Parcel.Max(x => x.par_length));
            vrpPickupPackagesParams.parcelMaxDepthSpecified = true;
            vrpPickupPackagesParams.parcelMaxHeight = Convert.ToDouble(vrpShipment.tb_cur_Parcel.Max(x => x.par_height));
            vrpPickupPackagesParams.parcelMaxHeightSpecified = true;
            vrpPickupPackagesParams.parcelMaxWeight = Math.Round(Convert.ToDouble(vrpShipment.tb_cur_Parcel.Max(x => x.par_weight)), 2); ;
            vrpPickupPackagesParams.parcelMaxWeightSpecified = true;
            vrpPickupPackagesParams.parcelMaxWidth = Convert.ToDouble(vrpShipment.tb_cur_Parcel.Max(x => x.par_width));
            vrpPickupPackagesParams.parcelMaxWidthSpecified = true;
            vrpPickupPackagesParams.parcelsCount = Convert.ToInt32(vrpShipment.tb_cur_Parcel.Count);
            vrpPickupPackagesParams.parcelsCountSpecified = true;
            vrpPickupPackagesParams.parcelsWeight = Math.Round(Convert.ToDouble(vrpShipment.tb_cur_Parcel.Sum(x => x.par_weight)), 2);
            vrpPickupPackagesParams.parcelsWeightSpecified = true;
        }
    }
}
