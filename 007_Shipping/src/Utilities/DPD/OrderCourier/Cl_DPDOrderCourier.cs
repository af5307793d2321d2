/*
 * Orders a DPD courier pickup for one shipment. OrderCourier builds the top-level pickup
 * parameters and then the payer, customer, sender and package sections, attaches them with
 * credentials, and sends one packagesPickupCallV4 request. An OK status marks the shipment
 * CourierOrdered and logs a message event. Any other status leaves sh_status unchanged and logs
 * one error event per error detail. All events go through the event manager passed to the
 * constructor.
 */
namespace Shipping.Utilities.DPD.OrderCourier
{
    using Resources = Shipping.Properties.Resources;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Shipping.API.ContactData.Receiver;
    using Shipping.Cl_DPDWebService;
    using Shipping.Context;
    using Shipping.Properties;
    using Shipping.Resources.Errors;
    using Shipping.Utilities.DPD.AuthorizationData;
    using Shipping.Utilities.EventViewer;

    /// <summary>
    /// Klasa odpowiedzialna za zamówienie kuriera.
    /// </summary>
    internal class Cl_DPDOrderCourier
    {
        #region Pola

        /// <summary>
        /// Receives every event this class logs; it is set once in the constructor.
        /// </summary>
        private Cl_EventManager vrcEventManager;

        #endregion

        #region Konstruktory

        internal Cl_DPDOrderCourier(Cl_EventManager vrpEventManager)
        {
            this.vrcEventManager = vrpEventManager;
        }

        #endregion

        #region Metody

        /// <summary>
        /// Throws ArgumentException for a null shipment. Needs dpd_ReceiveDate to have a value and
        /// the account's first additional parameter to parse as an int; otherwise a building step
        /// throws before any request is sent. A rejected order does not throw; it is only logged.
        /// </summary>
        public void OrderCourier(tb_cur_ShipmentDPD vrpShipment)
        {
            if (vrpShipment == null) throw new ArgumentException(ErrorMessageResources.NoSelectedShipment);

            // The service proxy is disposed when the block ends, after the response has been
            // handled.
            using (var vrlDpdService = new DPDPackageObjServicesService())
            {
                // The top-level parameters are built first; the four detail sections are collected
                // in vrlDetailsDpp and attached just before the call.
                var vrlPickupCallParams = this.SetOrderCourierBasicData(vrpShipment);
                var vrlDetailsDpp = new pickupCallSimplifiedDetailsDPPV1();

                var vrlPickupPayer = this.SetOrderCourierPayerData(vrpShipment);
                vrlDetailsDpp.pickupPayer = vrlPickupPayer;

                var vrlPickupCustomer = this.SetOrderCourierCustomerData(vrpShipment);
                vrlDetailsDpp.pickupCustomer = vrlPickupCustomer;

                var vrlPickupSender = this.SetOrderCourierSenderData(vrpShipment);
                vrlDetailsDpp.pickupSender = vrlPickupSender;

                var vrlPickupPackagesParams = this.SetOrderCourierPackageData(vrpShipment);
                vrlDetailsDpp.packagesParams = vrlPickupPackagesParams;

                vrlPickupCallParams.pickupCallSimplifiedDetails = vrlDetailsDpp;
                // Credentials come from the shipment's account through
                // Cl_DPDAuthorizationDataCreator.
                var vrlAuthData = this.CreateAuthorizationData(vrpShipment);
                // Sends a single request; exceptions from the call itself are not caught here and
                // propagate to the caller.
                var vrlAddresult = vrlDpdService.packagesPickupCallV4(vrlPickupCallParams, vrlAuthData);
                var vrlStatusInfo = vrlAddresult.statusInfo;

                // Only the exact, case-sensitive status text OK counts as success.
                if (vrlAddresult.statusInfo.status.Equals("OK"))
                {
                    // zamówienie się powiodło
                    vrpShipment.sh_status = (int)E_ShipmentStatus.CourierOrdered;
                    // sh_status was changed in memory just above; this method does not save the
                    // shipment itself.
                    this.AddEvent(Resources.cnsOperationSucceded, vrpShipment.sh_fullnumber, Resources.cnsOperationOrderCourier,
                        vrpShipment.StatusEnum, E_EventType.Message);
                }
                else
                {
                    // zamówienie się nie powiodło
                    this.GetOrderCourierError(vrlStatusInfo, vrpShipment);
                }
            }
        }

        /// <summary>
        /// Tworzy strukturę zawierającą dane dostępu.
        /// </summary>
        /// <returns></returns>
        private authDataV1 CreateAuthorizationData(tb_cur_ShipmentDPD vrpShipment)
        {
            var vrlAuthCreator = new Cl_DPDAuthorizationDataCreator();
            return vrlAuthCreator.CreateAuthorizationData(vrpShipment);
        }


        /// <summary>
        /// Logs one Error event per entry in errorDetails, with that entry's code, description and
        /// fields; nothing is logged when the list is empty.
        /// </summary>
        private void GetOrderCourierError(statusInfoPCRV2 vrpStatusInfo, tb_cur_ShipmentDPD vrpShipment)
        {
            var vrlStatusInfoList = vrpStatusInfo.errorDetails.ToList();
            foreach (var vrlStatus in vrlStatusInfoList)
            {
                this.AddEvent(string.Format("Kod błędu: {0} Opis błędu: {1} Lista błędnych pól {2}", vrlStatus.code, vrlStatus.description, vrlStatus.fields),
                    vrpShipment.sh_fullnumber, Resources.cnsOperationOrderCourier, vrpShipment.StatusEnum, E_EventType.Error);
            }
        }

        /// <summary>
        /// Uses a fixed pickup window of 12:00 to 16:00 on the receive date formatted as
        /// yyyy-MM-dd. A receiver country that converts to 1 gives a DOMESTIC order and any other
        /// value INTERNATIONAL.
        /// </summary>
        private dpdPickupCallParamsV3 SetOrderCourierBasicData(tb_cur_ShipmentDPD vrpShipment)
        {
            return new dpdPickupCallParamsV3
            {
                operationType = pickupCallOperationTypeDPPEnumV1.INSERT,
                operationTypeSpecified = true,
                pickupDate = vrpShipment.dpd_ReceiveDate.Value.ToString("yyyy-MM-dd"),
                pickupTimeFrom = "12:00",
                pickupTimeTo = "16:00",
                orderType = Convert.ToInt32(vrpShipment.sh_rec_country) == 1 ? pickupCallOrderTypeDPPEnumV1.DOMESTIC : pickupCallOrderTypeDPPEnumV1.INTERNATIONAL,
                orderTypeSpecified = true,
                waybillsReady = true,
                waybillsReadySpecified = true
            };
        }

        /// <summary>
        /// The payer number is the same account value used as masterFid in the credentials, so both
        /// fail together when it isn't numeric.
        /// </summary>
        private pickupPayerDPPV1 SetOrderCourierPayerData(tb_cur_ShipmentDPD vrpShipment)
        {
            var vrlPayer = new pickupPayerDPPV1();
            {
                vrlPayer.payerNumber = Convert.ToInt32(vrpShipment.Account.DecryptedAdditionalParam1);
                vrlPayer.payerNumberSpecified = true;
                vrlPayer.payerName = vrpShipment.Account.Company;
                vrlPayer.payerCostCenter = vrpShipment.dpd_CostsCenter;
            }
            return vrlPayer;
        }

        /// <summary>
        /// The pickup customer comes from the receiver: its company fills both name fields, and its
        /// mobile number, trimmed, is the phone.
        /// </summary>
        private pickupCustomerDPPV1 SetOrderCourierCustomerData(tb_cur_ShipmentDPD vrpShipment)
        {
            var vrlCustomerDpp = new pickupCustomerDPPV1();
            {
                var vrlPhoneTrimmer = new Cl_PhoneTrimmer();
                vrlCustomerDpp.customerFullName = vrpShipment.sh_rec_company;
                vrlCustomerDpp.customerName = vrpShipment.sh_rec_company;
                vrlCustomerDpp.customerPhone = vrlPhoneTrimmer.TrimPhoneNumber(vrpShipment.sh_rec_mobile);
            }
            return vrlCustomerDpp;
        }

        /// <summary>
        /// Sender data comes entirely from the shipment's account, not from the shipment's own
        /// fields.
        /// </summary>
        private pickupSenderDPPV1 SetOrderCourierSenderData(tb_cur_ShipmentDPD vrpShipment)
        {
            var vrlSender = new pickupSenderDPPV1();
            {
                vrlSender.senderAddress =
                   string.Format("{0} {1}/{2}", vrpShipment.Account.SenderStreet, vrpShipment.Account.SenderHouseNr, vrpShipment.Account.SenderFlatNr);
                // Drops a trailing slash left by an empty flat number, e.g. street Long, house 5,
                // no flat gives "Long 5/" and then "Long 5". Only one character is removed.
                vrlSender.senderAddress = vrlSender.senderAddress.LastOrDefault() == '/' ? vrlSender.senderAddress.Remove(vrlSender.senderAddress.Count() - 1, 1) : vrlSender.senderAddress;
                vrlSender.senderCity = vrpShipment.Account.SenderCity;
                vrlSender.senderFullName = vrpShipment.Account.Company;
                vrlSender.senderName =
                   string.Format("{0} {1}", vrpShipment.Account.SenderName, vrpShipment.Account.SenderSurName);
                var vrlPhoneTrimmer = new Cl_PhoneTrimmer();
                vrlSender.senderPhone =
                   vrlPhoneTrimmer.TrimPhoneNumber(vrpShipment.Account.SenderPhone);
                // The postal code is sent without hyphens, e.g. 12-345 becomes 12345. A null
                // SenderPostCode throws here.
                vrlSender.senderPostalCode = vrpShipment.Account.SenderPostCode.Replace("-", "");
            }

            return vrlSender;
        }

        /// <summary>
        /// The three helpers write separate fields of the same object, so their order does not
        /// change the result.
        /// </summary>
        private pickupPackagesParamsDPPV1 SetOrderCourierPackageData(tb_cur_ShipmentDPD vrpShipment)
        {
            var vrlPickupPackagesParams = new pickupPackagesParamsDPPV1();

            this.SetOrderCourierPackageDoxData(vrlPickupPackagesParams, vrpShipment);
            this.SetOrderCourierPackagePalleteData(vrlPickupPackagesParams, vrpShipment);
            this.SetOrderCourierPackageAllData(vrlPickupPackagesParams, vrpShipment);

            return vrlPickupPackagesParams;
        }

        private void SetOrderCourierPackageDoxData(pickupPackagesParamsDPPV1 vrpPickupPackagesParams, tb_cur_ShipmentDPD vrpShipment)
        {
            // Parcels of package type Dox are sent as documents, and their count becomes doxCount.
            if (vrpShipment.tb_cur_Parcel.Where(x => Convert.ToInt32(x.par_packagetype) == (int)Enumeration.E_DPDPackageType.Dox).Any())
            {
                // doxCount is the number of Dox parcels, e.g. two Dox and one Standard parcel give
                // 2.
                vrpPickupPackagesParams.dox = true;
                vrpPickupPackagesParams.doxSpecified = true;
                vrpPickupPackagesParams.doxCount = vrpShipment.tb_cur_Parcel.Where(x => Convert.ToInt32(x.par_packagetype) == (int)Enumeration.E_DPDPackageType.Dox).Count();
                vrpPickupPackagesParams.doxCountSpecified = true;
            }
            else
            {
                // Without Dox parcels the fields are still sent, explicitly set to false and 0.
                vrpPickupPackagesParams.dox = false;
                vrpPickupPackagesParams.doxSpecified = true;
                vrpPickupPackagesParams.doxCount = 0;
                vrpPickupPackagesParams.doxCountSpecified = true;
            }
        }
        /// <summary>
        /// Every pallet field and its Specified flag is set in both branches, so the request always
        /// carries explicit pallet values, zeros when there are no pallets.
        /// </summary>
        private void SetOrderCourierPackagePalleteData(pickupPackagesParamsDPPV1 vrpPickupPackagesParams, tb_cur_ShipmentDPD vrpShipment)
        {
            // GetPalletParcels is lazy, so Any, Count, each Max and Sum below each walk the
            // shipment's parcels again.
            var vrlPalletParcels = this.GetPalletParcels(vrpShipment);
            if (vrlPalletParcels != null && vrlPalletParcels.Any())
            {
                vrpPickupPackagesParams.pallet = true;
                vrpPickupPackagesParams.palletSpecified = true;
                vrpPickupPackagesParams.palletsCount = vrlPalletParcels.Count();
                vrpPickupPackagesParams.palletsCountSpecified = true;
                // Height is not rounded, while the weights are rounded to two decimal places, e.g.
                // 12.3456 becomes 12.35.
                vrpPickupPackagesParams.palletMaxHeight = Convert.ToDouble(vrlPalletParcels.Max(x => x.par_height));
                vrpPickupPackagesParams.palletMaxHeightSpecified = true;
                vrpPickupPackagesParams.palletMaxWeight = Math.Round(Convert.ToDouble(vrlPalletParcels.Max(x => x.par_weight)), 2);
                vrpPickupPackagesParams.palletMaxWeightSpecified = true;
                // Sums pallet parcels only; parcelsWeight later sums every parcel, pallets
                // included.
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

        /// <summary>
        /// A parcel counts as a pallet if its package type is Palette, or if its type is Standard
        /// and it weighs over 50. For example a Standard parcel of 50 is not a pallet, but one of
        /// 50.5 is. The two conditions never both hold, so a parcel is never yielded twice.
        /// </summary>
        private IEnumerable<tb_cur_Parcel> GetPalletParcels(tb_cur_ShipmentDPD vrpShipment)
        {
            foreach (var vrlParcel in vrpShipment.tb_cur_Parcel)
            {
                if (vrlParcel.par_packagetype == (int)Enumeration.E_DPDPackageType.Palette)
                {
                    yield return vrlParcel;
                }

                if (vrlParcel.par_packagetype == (int)Enumeration.E_DPDPackageType.Standard && vrlParcel.par_weight > 50)
                {
                    yield return vrlParcel;
                }
            }
        }

        private void SetOrderCourierPackageAllData(pickupPackagesParamsDPPV1 vrpPickupPackagesParams, tb_cur_ShipmentDPD vrpShipment)
        {
            // True if any parcel is Standard, including a heavy Standard parcel that is also
            // counted as a pallet above.
            vrpPickupPackagesParams.standardParcel = vrpShipment.tb_cur_Parcel.Where(x => Convert.ToInt32(x.par_packagetype) == (int)Enumeration.E_DPDPackageType.Standard).Any();
            vrpPickupPackagesParams.standardParcelSpecified = true;
            // Depth is taken from par_length. Each maximum here covers every parcel regardless of
            // package type, so dox and pallet parcels are included.
            vrpPickupPackagesParams.parcelMaxDepth = Convert.ToDouble(vrpShipment.tb_cur_Parcel.Max(x => x.par_length));
            vrpPickupPackagesParams.parcelMaxDepthSpecified = true;
            vrpPickupPackagesParams.parcelMaxHeight = Convert.ToDouble(vrpShipment.tb_cur_Parcel.Max(x => x.par_height));
            vrpPickupPackagesParams.parcelMaxHeightSpecified = true;
            vrpPickupPackagesParams.parcelMaxWeight = Math.Round(Convert.ToDouble(vrpShipment.tb_cur_Parcel.Max(x => x.par_weight)), 2);
            vrpPickupPackagesParams.parcelMaxWeightSpecified = true;
            vrpPickupPackagesParams.parcelMaxWidth = Convert.ToDouble(vrpShipment.tb_cur_Parcel.Max(x => x.par_width));
            vrpPickupPackagesParams.parcelMaxWidthSpecified = true;
            // Counts all parcels, so dox and pallet parcels are counted here as well.
            vrpPickupPackagesParams.parcelsCount = Convert.ToInt32(vrpShipment.tb_cur_Parcel.Count);
            vrpPickupPackagesParams.parcelsCountSpecified = true;
            vrpPickupPackagesParams.parcelsWeight = Math.Round(Convert.ToDouble(vrpShipment.tb_cur_Parcel.Sum(x => x.par_weight)), 2);
            vrpPickupPackagesParams.parcelsWeightSpecified = true;
        }

        /// <summary>
        /// Metoda dodająca zdarzenie.
        /// </summary>
        private void AddEvent(string vrpMessage, string vrpShipmentFullNumber,
          string vrpOperation, E_ShipmentStatus vrpShipmentStatus, E_EventType vrpType)
        {
            // Every event is tagged with the DPD courier name and the shipment status as its int
            // value.
            this.vrcEventManager.AddEvent(
              new ClE_Event
              {
                  EventType = vrpType,
                  Message = vrpMessage,
                  ObjectName = vrpShipmentFullNumber,
                  Operation = vrpOperation,
                  Courier = Resources.cnsDPD,
                  ShipmentStatus = (int)vrpShipmentStatus
              });
        }
        #endregion
    }
}
