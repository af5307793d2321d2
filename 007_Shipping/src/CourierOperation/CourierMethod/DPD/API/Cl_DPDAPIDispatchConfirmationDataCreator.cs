/*
 * Builds the request parameters for a DPD dispatch-confirmation protocol from a batch of DPD
 * shipments. GetDispatchConfirmationParameters takes the session type from the first shipment's
 * order type. It puts every parcel waybill from all shipments into one package, then wraps that
 * session in service params whose pickup address comes from the first shipment's sender account.
 * Only the first shipment's order type and account are read; the other shipments contribute just
 * their waybills. The result is the parameter object that
 * Cl_DPDAPIMapper.PrintDispatchConfirmation sends.
 */
using Shipping.Context;
using Shipping.Cl_DPDWebService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.CourierOperation.CourierMethod.DPD.API
{
    public class Cl_DPDAPIDispatchConfirmationDataCreator
    {
        /// <summary>
        /// vrlPackageQuantity sizes the parcels array. It must be at least the total parcel count
        /// across all shipments, because CreateParcelsWaybillData writes parcels by a running
        /// index; any extra slots stay null. The list must hold at least one shipment, since the
        /// first one is dereferenced for the order type and the account.
        /// </summary>
        public dpdServicesParamsV1 GetDispatchConfirmationParameters(List<tb_cur_ShipmentDPD> vrpShipmentsDPD, int vrlPackageQuantity)
        {
            sessionDSPV1 rlSession = CreateSession(vrpShipmentsDPD.FirstOrDefault().dpd_OrderType);
            packageDSPV1 rlPackage = new packageDSPV1();
            rlPackage.parcels = new parcelDSPV1[vrlPackageQuantity];
            CreateParcelsWaybillData(rlPackage, vrpShipmentsDPD);

            rlSession.packages = new packageDSPV1[1];
            rlSession.packages[0] = rlPackage;

            dpdServicesParamsV1 rlServiceParams = CreateServiceParams(rlSession, vrpShipmentsDPD.FirstOrDefault());
            pickupAddressDSPV1 rlPickupAdress = new pickupAddressDSPV1();
            CreatePickupAdress(rlPickupAdress, vrpShipmentsDPD.FirstOrDefault());
            rlServiceParams.pickupAddress = rlPickupAdress;

            return rlServiceParams;
        }

        private sessionDSPV1 CreateSession(int? vrpOrderType)
        {
            sessionDSPV1 rlSession = new sessionDSPV1();

            if(!vrpOrderType.HasValue)
            {
                throw new ArgumentException("NIe podano typu zamówienia.");
            }

            // An order type of 0 gives a DOMESTIC session, and any other value, such as 1, gives
            // M_DOM. The generated SOAP proxy only serializes an optional value-type field when
            // its Specified companion is true, so the flag must be set with the value.
            rlSession.sessionType = Convert.ToInt32(vrpOrderType) == 0 ? sessionTypeDSPEnumV1.DOMESTIC : sessionTypeDSPEnumV1.M_DOM;
            rlSession.sessionTypeSpecified = true;

            return rlSession;
        }

        private void CreateParcelsWaybillData(packageDSPV1 vrpPackage, List<tb_cur_ShipmentDPD> vrlShipmentsDPD)
        {
            // One running index spans all shipments, so parcels are laid out flat in shipment
            // order: two shipments with 2 and 3 parcels fill slots 0 to 4.
            int vrlIndex = 0;

            foreach (var vrlShipmetDPD in vrlShipmentsDPD)
            {
                foreach (var vrlParcel in vrlShipmetDPD.tb_cur_Parcel)
                {
                    vrpPackage.parcels[vrlIndex] = CreateParcelWaybillData(vrlParcel.par_waybillnumber);
                    vrlIndex++;
                }
            }
        }

        private parcelDSPV1 CreateParcelWaybillData(string vrpWaybillNumber)
        {
            parcelDSPV1 rlParcel = new parcelDSPV1();
            rlParcel.waybill = vrpWaybillNumber;

            return rlParcel;
        }

        private dpdServicesParamsV1 CreateServiceParams(sessionDSPV1 vrpSession, tb_cur_ShipmentDPD vrpShipment)
        {
            dpdServicesParamsV1 rlServiceParams = new dpdServicesParamsV1();
            rlServiceParams.policy = policyDSPEnumV1.IGNORE_ERRORS;
            rlServiceParams.policySpecified = true;
            rlServiceParams.session = vrpSession;

            return rlServiceParams;
        }

        private void CreatePickupAdress(pickupAddressDSPV1 vrlPickupAdress, tb_cur_ShipmentDPD vrpShipment)
        {
            vrlPickupAdress.company = vrpShipment.Account.Company;
            vrlPickupAdress.city = vrpShipment.Account.SenderCity;
            // The flat number is appended after a slash only when present, giving for example
            // "Street 5/3" or just "Street 5".
            if (!string.IsNullOrEmpty(vrpShipment.Account.SenderFlatNr))
            {
                vrlPickupAdress.address = vrpShipment.Account.SenderStreet + " " + vrpShipment.Account.SenderHouseNr + "/" + vrpShipment.Account.SenderFlatNr;
            }
            else
            {
                vrlPickupAdress.address = vrpShipment.Account.SenderStreet + " " + vrpShipment.Account.SenderHouseNr;
            }

            vrlPickupAdress.postalCode = vrpShipment.Account.SenderPostCode;
            vrlPickupAdress.phone = vrpShipment.Account.SenderPhone;
            vrlPickupAdress.name = vrpShipment.Account.SenderName + " " + vrpShipment.Account.SenderSurName;
            // fid is the same account value that Cl_DPDAPIOrderCourierDataCreator sends as
            // payerNumber, and it must hold something Convert.ToInt32 accepts.
            vrlPickupAdress.fid = Convert.ToInt32(vrpShipment.Account.DecryptedAdditionalParam1);
            vrlPickupAdress.email = vrpShipment.Account.SenderEmail;
        }
    }
}
