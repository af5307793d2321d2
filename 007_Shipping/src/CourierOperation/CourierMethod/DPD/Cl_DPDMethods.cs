/*
 * Registers shipments with one courier's package web service, orders courier pickups and downloads
 * and prints dispatch confirmations. Notification builds a package from the shipment entity
 * through CreatePackageData and sends it. On success it writes the returned package id and parcel
 * waybills back onto the shipment and its parcels. The bulk operations validate the selection and
 * its statuses, then call the API mapper per shipment or per domestic or international group.
 * Every outcome goes to one shared event manager, whose EventManager the bulk methods return.
 * Entity changes are persisted only where Cl_Model.Instance.SaveChanges is called.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Cl_DPDWebService;
using Shipping.Context;
using Shipping.CourierOperation.CourierEventManager;
using Shipping.CourierOperation.CourierMethod.DPD.API;
using Shipping.CourierOperation.CourierMethod.EventData;
using Shipping.CourierOperation.CourierMethod.EventData.Entity;
using Shipping.CourierOperation.CourierMethod.Interface;
using Shipping.CourierOperation.CourierMethod.Validator;
using Shipping.DAL;
using Shipping.Model;
using Shipping.Print.DispatchConfirmation.Interface;
using Shipping.Properties;
using Shipping.Utilities;
using Shipping.Utilities.DPD.AuthorizationData;
using Shipping.Utilities.DPD.Enumeration;
using Shipping.Utilities.DPD.Extension;
using Shipping.Utilities.EventViewer;
using static ShippingCommon.Cl_Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace Shipping.CourierOperation.CourierMethod.DPD
{
    using Resources = Shipping.Properties.Resources;

    /// <summary>
    /// Implements I_CourierMethods for tb_cur_ShipmentDPD shipments. Callers pass base
    /// tb_cur_Shipment collections, which are cast to the courier type once they pass validation.
    /// </summary>
    public class Cl_DPDMethods : I_CourierMethods
    {
        /// <summary>
        /// Value of xd_type used by SetServices to find the dictionary that holds the
        /// delivery-period names for the current program.
        /// </summary>
        private const int cnsShippingExtendedRangeDictionaryType = 10;

        /// <summary>
        /// Runs the shared selection checks: that the shipments fit this courier and that their
        /// status is allowed for the operation.
        /// </summary>
        private Cl_CourierMethodValidator<tb_cur_ShipmentDPD> vrcValidator;
        /// <summary>
        /// One event manager serves every operation on this instance. Each method adds its events
        /// here, and the bulk methods return its EventManager.
        /// </summary>
        private Cl_CourierEventManager vrcCourierEventManager;
        /// <summary>
        /// Sends a saved dispatch-confirmation file to printing. It is injected so the caller
        /// decides how printing happens.
        /// </summary>
        private I_DispatchConfirmationPrinter vrcDispatchConfirmationPrinter;
        /// <summary>
        /// Wraps the order-courier and dispatch-confirmation web calls that the bulk operations
        /// use.
        /// </summary>
        private Cl_DPDAPIMapper vrcDPDAPIMapper;
        private authDataV1 vrcAuthorizationData;

        public Cl_DPDMethods(I_DispatchConfirmationPrinter vrpDispatchConfirmationPrinter)
        {
            vrcDispatchConfirmationPrinter = vrpDispatchConfirmationPrinter;
            vrcValidator = new Cl_CourierMethodValidator<tb_cur_ShipmentDPD>();
            vrcCourierEventManager = new Cl_CourierEventManager(ECourierType.DPD);
            vrcDPDAPIMapper = new Cl_DPDAPIMapper();
            // Builds authorization data from the default courier account. If no account for this
            // courier is marked default, First throws and construction fails.
            vrcAuthorizationData = CreateAuthorizationData();
        }

        public Cl_EventManager GetEventManager()
        {
            return vrcCourierEventManager.EventManager;
        }


        /// <summary>
        /// Registers one shipment with the courier. An OK status stores the returned ids and marks
        /// the shipment Accepted. Any other status logs the response's validation messages. An
        /// exception is logged as an error event instead of being rethrown. Both kinds of failure
        /// set NotificationError and save. On success this method does not call SaveChanges itself.
        /// </summary>
        public bool Notification(tb_cur_ShipmentDPD shipment, string vrpReferenceNumber = "")
        {
            var result = false;

            try
            {
                // With one argument, overload resolution picks the private one-parameter
                // Notification, because it needs no default value filled in. There is no recursion
                // here.
                var response = Notification(shipment);

                // The response status is text, so it is compared with the enum member's name
                // rather than with a number.
                if (response.Status == E_DPDPackagesGenerationStatus.OK.ToString())
                {
                    SetNotificationData(shipment, response);
                    result = true;
                }
                else
                {
                    GetNotificationError(shipment, response);
                }
            }
            catch (Exception ex)
            {
                string messageError;

                // Exception text containing the next-day error marker is replaced by a fixed,
                // readable message. Any other exception text is logged as it is.
                if (ex.Message.Contains(Resources.DPDNextDayError))
                {
                    messageError = Resources.DPDNextDayUnavailableInDevAPIErrorMessage;
                }
                else
                {
                    messageError = ex.Message;
                }

                vrcCourierEventManager.AddEvent(messageError, shipment.sh_fullnumber, Resources.cnsOperationNotification,
                    shipment.StatusEnum, E_EventType.Error);
            }

            // The result is false both for a non-OK status and for an exception, so both paths end
            // with the NotificationError status saved.
            if (!result)
            {
                shipment.sh_status = (int)E_ShipmentStatus.NotificationError;
                Cl_Model.Instance.SaveChanges();
            }

            return result;
        }

        /// <summary>
        /// Turns a failed generation response into error events. For a non-null package it logs the
        /// package-level and then the parcel-level validation Info texts. A null package entry
        /// carries no details, so a likely cause is inferred in a fixed order. First comes the
        /// dedicated-delivery flag. Next comes any parcel with zero height, length or width, or a
        /// weight under 1. Only when neither applies is every parcel checked by the API parcel
        /// validator.
        /// </summary>
        private void GetNotificationError(tb_cur_ShipmentDPD shipment, packagesGenerationResponseV2 vrpResponse)
        {
            foreach (var package in vrpResponse.Packages)
            {
                if (package != null)
                {
                    if (package.ValidationDetails != null)
                    {
                        foreach (var validationDetail in package.ValidationDetails)
                        {
                            vrcCourierEventManager.AddEvent(validationDetail.Info, shipment.sh_fullnumber,
                                Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                        }
                    }

                    // This assumes every non-null package has a Parcels collection, since the
                    // collection is iterated without a null check.
                    foreach (var parcel in package.Parcels)
                    {
                        if (parcel.ValidationDetails != null)
                        {
                            foreach (var validationDetail in parcel.ValidationDetails)
                            {
                                vrcCourierEventManager.AddEvent(validationDetail.Info, shipment.sh_fullnumber,
                                    Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                            }
                        }
                    }
                }
                else
                {
                    if (Convert.ToBoolean(shipment.dpd_DedicatedDelivery))
                    {
                        vrcCourierEventManager.AddEvent(Resources.DPDServiceDedicatedDeliveryWebServiceError,
                            shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum,
                            E_EventType.Error);
                    }
                    else if (shipment.tb_cur_Parcel.Where(x => x.par_height == 0 || x.par_length == 0 || x.par_weight < 1 || x.par_width == 0).Any())
                    {
                        vrcCourierEventManager.AddEvent(Resources.DPDParcelsValuesWebServiceError,
                            shipment.sh_fullnumber, Resources.cnsOperationNotification, shipment.StatusEnum,
                            E_EventType.Error);
                    }
                    else
                    {
                        var dpdParcelValidator = new Shipping.API.Validation.Cl_DPDParcelValidator();

                        foreach (var parcel in shipment.tb_cur_Parcel)
                        {
                            // The parcel's values are copied into the API entity shape so the same
                            // validator used by the API layer can run on them.
                            var parcelData = new Shipping.API.Entity.ClE_ParcelData()
                            {
                                PackageType = Convert.ToInt32(parcel.par_packagetype),
                                Weight = Convert.ToDecimal(parcel.par_weight),
                                Height = Convert.ToDecimal(parcel.par_height),
                                Length = Convert.ToDecimal(parcel.par_length),
                                Width = Convert.ToDecimal(parcel.par_width)
                            };

                            var validationResult = dpdParcelValidator.Validate(shipment, parcel, parcelData);

                            if (validationResult.IsError)
                            {
                                vrcCourierEventManager.AddEvent(validationResult.MessageError, shipment.sh_fullnumber,
                                    Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Orders a pickup for each selected shipment that passes the checks, one web call per
        /// shipment. The event data is built before the try block so that selection-wide errors can
        /// still be logged against the whole selection.
        /// </summary>
        public Cl_EventManager OrderCourierBulk(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            var eventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            try
            {
                if (vrpShipments == null || !vrpShipments.Any())
                {
                    throw new ArgumentException(Shipping.Resources.Errors.ErrorMessageResources.NoSelectedShipment);
                }

                // Both checks must pass before any web call is made. An exception from either one
                // skips the whole loop and goes straight to the catch blocks.
                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);
                vrcValidator.CheckSuitableStatus(new List<E_ShipmentStatus> {E_ShipmentStatus.Accepted}, vrpShipments);

                // Cast is lazy, so each element is converted only as the loop reaches it. The fit
                // check above runs first.
                IEnumerable<tb_cur_ShipmentDPD> dpdShipments = vrpShipments.Cast<tb_cur_ShipmentDPD>();

                var dpdAPIOrderCourierDataCreator = new Cl_DPDAPIOrderCourierDataCreator();

                foreach (var dpdShipment in dpdShipments)
                {
                    var packagesPickupCallParmsV3 = dpdAPIOrderCourierDataCreator.GetOrderCourierData(dpdShipment);

                    // Authorization is built from each shipment's own account, so shipments from
                    // different accounts can be ordered in one call.
                    packagesPickupCallResponseV3 responseDpdData =
                        vrcDPDAPIMapper.OrderCourier(packagesPickupCallParmsV3,
                            CreateAuthorizationData(dpdShipment));

                    statusInfoPCRV2 vrlStatus = responseDpdData.statusInfo;

                    // Only the exact status text "OK" counts as success. Every other status
                    // becomes one error event per returned error detail.
                    if (responseDpdData.statusInfo.status.Equals("OK"))
                    {
                        dpdShipment.sh_status = (int)E_ShipmentStatus.CourierOrdered;
                        vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded, dpdShipment.sh_fullnumber,
                            Resources.cnsOperationOrderCourier, dpdShipment.StatusEnum, E_EventType.Message);
                    }
                    else
                    {
                        // A failed order leaves the shipment's status unchanged, so it stays
                        // Accepted and can be ordered again.
                        GetOrderCourierError(vrlStatus, dpdShipment);
                    }
                }
            }
            catch (ArgumentException ex)
            {
                vrcCourierEventManager.AddEvent(ex.Message, eventData.FullShipmentNumber,
                    Resources.cnsOperationOrderCourier, eventData.ShipmentStatus, E_EventType.Error);
            }
            catch (Exception ex)
            {
                vrcCourierEventManager.AddEvent(ex.Message, eventData.FullShipmentNumber,
                    Resources.cnsOperationOrderCourier, eventData.ShipmentStatus, E_EventType.Error);
            }

            // Runs after success and after failure. Shipments already set to CourierOrdered before
            // an exception ended the loop are saved, while the shipments after it stay untouched.
            Cl_Model.Instance.SaveChanges();

            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Downloads and prints dispatch confirmations. It produces one document for the national
        /// shipments and one for the international ones, each with the parcel total of its group.
        /// Only after both succeed are all selected shipments set to CourierOrdered and saved. Any
        /// exception is logged as one event for the selection, and no status is saved in that case.
        /// </summary>
        public Cl_EventManager PrintDispatchConfirmation(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            var eventData = new Cl_CourierOperationEventData().CourierOperationEventData(vrpShipments);

            try
            {
                if (vrpShipments == null || !vrpShipments.Any())
                {
                    throw new ArgumentException(Shipping.Resources.Errors.ErrorMessageResources.NoSelectedShipment);
                }

                vrcValidator.CheckShipmentsToFitCourier(vrpShipments);

                // Confirmations can be printed for shipments already in CourierOrdered, so
                // printing can be repeated.
                var acceptedOrCreateedStatusList = new List<E_ShipmentStatus>
                {
                    E_ShipmentStatus.Accepted,
                    E_ShipmentStatus.CourierOrdered,
                };

                vrcValidator.CheckSuitableStatus(acceptedOrCreateedStatusList, vrpShipments);

                var allShipmentDPDDomestic = new List<tb_cur_ShipmentDPD>();
                var allShipmentDPDForeign = new List<tb_cur_ShipmentDPD>();
                var parcelQuantityDomestic = 0;
                var parcelQuantityForeign = 0;

                // Example: national shipments with 3 and 2 parcels give parcelQuantityDomestic =
                // 5. An international one with 1 parcel gives parcelQuantityForeign = 1.
                foreach (var shipment in vrpShipments)
                {
                    if (shipment.CourierType == ECourierType.DPD)
                    {
                        if (Convert.ToInt32(((tb_cur_ShipmentDPD) shipment).dpd_OrderType) == (int)E_OrderTypeDPD.National)
                        {
                            allShipmentDPDDomestic.Add((tb_cur_ShipmentDPD) shipment);
                            parcelQuantityDomestic += shipment.tb_cur_Parcel.Count();
                        }
                        else if (Convert.ToInt32(((tb_cur_ShipmentDPD) shipment).dpd_OrderType) == (int)E_OrderTypeDPD.International)
                        {
                            allShipmentDPDForeign.Add((tb_cur_ShipmentDPD) shipment);
                            parcelQuantityForeign += shipment.tb_cur_Parcel.Count();
                        }
                    }
                }

                if (allShipmentDPDDomestic.Any())
                {
                    // If the national download throws, the international group is not attempted
                    // and no statuses are changed.
                    DownloadDispatchConfirmation(allShipmentDPDDomestic, parcelQuantityDomestic, eventData);
                }

                if (allShipmentDPDForeign.Any())
                {
                    DownloadDispatchConfirmation(allShipmentDPDForeign, parcelQuantityForeign, eventData);
                }

                // Every selected shipment is set here, including any whose order type is neither
                // National nor International and which therefore was in no group.
                foreach (var shipment in vrpShipments)
                {
                    shipment.sh_status = (int) E_ShipmentStatus.CourierOrdered;
                }

                Cl_Model.Instance.SaveChanges();
            }
            catch (Exception ex)
            {
                vrcCourierEventManager.AddEvent(ex.Message, eventData.FullShipmentNumber,
                    Resources.cnsOperationPrintDispatchConfirmation, eventData.ShipmentStatus, E_EventType.Error);
            }

            return vrcCourierEventManager.EventManager;
        }

        /// <summary>
        /// Stores the result of a successful generation. The shipment id comes from the first
        /// package's PackageId, and the status is set to Accepted before the success event is
        /// added. Document information is saved last, and a failure there is only logged.
        /// </summary>
        private void SetNotificationData(tb_cur_ShipmentDPD shipment, packagesGenerationResponseV2 vrpResponse)
        {
            shipment.dpd_ShipmentId = Convert.ToInt32(vrpResponse.Packages[0].PackageId);
            shipment.sh_status = (int) E_ShipmentStatus.Accepted;

            SetParcelNotificationData(shipment, vrpResponse);

            vrcCourierEventManager.AddEvent(Resources.cnsOperationSucceded, shipment.sh_fullnumber,
                Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Message);
            SetDocumentData(shipment);
        }

        /// <summary>
        /// Saves the shipment's document information. A failure is logged but does not undo the
        /// acceptance or the result of Notification.
        /// </summary>
        private void SetDocumentData(tb_cur_ShipmentDPD shipment)
        {
            try
            {
                var documentShipmentInformation = new Cl_DocumentShipmentInformation(shipment);
                documentShipmentInformation.SaveDocumentShipmentInformation();
            }
            catch (Exception ex)
            {
                vrcCourierEventManager.AddEvent(ex.Message, shipment.sh_fullnumber,
                    Resources.cnsOperationNotification, shipment.StatusEnum, E_EventType.Error);
            }
        }

        /// <summary>
        /// Sends one package, built from the shipment, to the package-number generation call, with
        /// the language code taken from the PL enum member. The service client is disposed when the
        /// call returns.
        /// </summary>
        private packagesGenerationResponseV2 Notification(tb_cur_ShipmentDPD shipment)
        {
            using (DPDPackageObjServicesService dpdPackageObjServicesService = new DPDPackageObjServicesService())
            {
                var package = new packageOpenUMLFeV3[] { CreatePackageData(shipment)};

                var response = dpdPackageObjServicesService.generatePackagesNumbersV4(package, (pkgNumsGenerationPolicyV1)1, true, E_DPDLanguageCode.PL.ToString(), CreateAuthorizationData(shipment));

                return response;
            }
        }

        /// <summary>
        /// Builds the full request package. The parcels array is sized to the shipment's parcel
        /// count first, because CreateParcels fills it by index.
        /// </summary>
        private packageOpenUMLFeV3 CreatePackageData(tb_cur_ShipmentDPD shipment)
        {
            var package = new packageOpenUMLFeV3();

            package.parcels = new parcelOpenUMLFeV1[shipment.tb_cur_Parcel.Count];

            SetPayer(shipment, package);

            SetSender(shipment, package);

            SetReceiver(shipment, package);

            SetServices(shipment, package);

            CreateParcels(shipment, package);

            SetReferenceNumbers(shipment, package);

            return package;
        }

        /// <summary>
        /// For a recipient country that is set and is not 1, the parcel contents are joined with
        /// spaces, for example "Books" and "Toys" become "Books Toys". That text is then split by
        /// the extension called with 2 and 35. A null entry leaves ref1 or ref2 unset. Shipments
        /// with no country or country 1 get no reference fields.
        /// </summary>
        private void SetReferenceNumbers(tb_cur_ShipmentDPD shipment, packageOpenUMLFeV3 vrpPackage)
        {
            if (shipment.sh_rec_country.HasValue && shipment.sh_rec_country.Value != 1 ) // Nie PL
            {
                var parcelsReferenceNumbers = string.Join(" ", shipment.tb_cur_Parcel.Select(x => x.par_content)).SplitStringToCharsFields(2, 35);

                if (parcelsReferenceNumbers[0] != null)
                {
                    vrpPackage.ref1 = parcelsReferenceNumbers[0];
                }
                
                if (parcelsReferenceNumbers[1] != null)
                {
                    vrpPackage.ref2 = parcelsReferenceNumbers[1];
                }
            }
        }

        /// <summary>
        /// The sender is always the payer. The third-party FID is the account's decrypted first
        /// parameter, and Convert.ToInt32 throws if that parameter is not numeric.
        /// </summary>
        private void SetPayer(tb_cur_ShipmentDPD shipment, packageOpenUMLFeV3 vrpPackage)
        {
            vrpPackage.payerType = payerTypeEnumOpenUMLFeV1.SENDER;
            vrpPackage.payerTypeSpecified = true;
            vrpPackage.thirdPartyFID = Convert.ToInt32(shipment.Account.DecryptedAdditionalParam1);
            vrpPackage.thirdPartyFIDSpecified = true;
        }

        /// <summary>
        /// Builds the sender from the courier account, with the country code fixed to "PL".
        /// </summary>
        private void SetSender(tb_cur_ShipmentDPD shipment, packageOpenUMLFeV3 vrpPackage)
        {
            var packageAddress = new packageAddressOpenUMLFeV1();
            packageAddress.address = string.Format("{0} {1}/{2}", shipment.Account.SenderStreet, shipment.Account.SenderHouseNr, shipment.Account.SenderFlatNr);
            // The address is formatted as "street house/flat". An empty flat leaves a trailing
            // slash, which is removed, so "Main 5/" becomes "Main 5".
            packageAddress.address = packageAddress.address.LastOrDefault() == '/' ? packageAddress.address.Remove(packageAddress.address.Count() - 1, 1) : packageAddress.address;
            packageAddress.city = shipment.Account.SenderCity;
            packageAddress.company = shipment.Account.Company;
            packageAddress.countryCode = "PL";
            packageAddress.fid = Convert.ToInt32(shipment.Account.DecryptedAdditionalParam1);
            packageAddress.fidSpecified = true;
            packageAddress.name = string.Format("{0} {1}", shipment.Account.SenderName, shipment.Account.SenderSurName);
            // Dashes are removed from the phone and the postcode, so "00-950" is sent as "00950".
            packageAddress.phone = shipment.Account.SenderPhone.Replace("-", "");
            packageAddress.postalCode = shipment.Account.SenderPostCode.Replace("-", "");
        
            vrpPackage.sender = packageAddress;
        }

        /// <summary>
        /// Builds the receiver from the shipment's recipient fields, using the same trailing-slash
        /// trimming as the sender address.
        /// </summary>
        private void SetReceiver(tb_cur_ShipmentDPD shipment, packageOpenUMLFeV3 vrpPackage)
        {
            var packageAddress = new packageAddressOpenUMLFeV1();
            packageAddress.address = string.Format("{0} {1}/{2}", shipment.sh_rec_street, shipment.sh_rec_house, shipment.sh_rec_flat);
            packageAddress.address = packageAddress.address.LastOrDefault() == '/' ? packageAddress.address.Remove(packageAddress.address.Count() - 1, 1) : packageAddress.address;
            packageAddress.city = shipment.sh_rec_city;
            packageAddress.company = shipment.sh_rec_company;
            // A missing recipient country falls back to id 1 before the country code is looked up
            // for this courier type.
            var countryId = shipment.sh_rec_country.HasValue ? shipment.sh_rec_country.Value : 1;
            packageAddress.countryCode = new Cl_CountryCode().GetCountryCode(shipment.CourierType, countryId);
            packageAddress.email = shipment.sh_rec_mail;
            packageAddress.name = string.Format("{0} {1}", shipment.sh_rec_firstname, shipment.sh_rec_lastname);
            packageAddress.phone = shipment.sh_rec_mobile;
            // The postcode loses both dashes and spaces. The mobile number is sent unchanged.
            packageAddress.postalCode = shipment.sh_rec_postcode.Replace("-", "").Replace(" ", "");

            vrpPackage.receiver = packageAddress;
        }

        /// <summary>
        /// Builds the optional services, each of which is created only when its flag or condition
        /// holds and is otherwise left null. The database context is opened only for the
        /// delivery-period dictionary lookup.
        /// </summary>
        private void SetServices(tb_cur_ShipmentDPD shipment, packageOpenUMLFeV3 vrpPackage)
        {
            var dpdServiceCurrencyEnum = GetDPDserviceCurrencyEnum(shipment.sh_currency);

            using (var dbContext = new Cl_MyContext(Cl_Model.CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString)))
            {
                var services = new servicesOpenUMLFeV4()
                {
                    carryIn = Convert.ToBoolean(shipment.dpd_CarryIn) ? new serviceCarryInOpenUMLFeV1(){} : null,
                    cod = Convert.ToBoolean(shipment.dpd_Cod) ? new serviceCODOpenUMLFeV1()
                    {
                        amount = Convert.ToString(shipment.dpd_CodValue).Replace(',', '.'),
                        currency = dpdServiceCurrencyEnum,
                        currencySpecified = true
                    } : null,
                    declaredValue = Convert.ToBoolean(shipment.dpd_DeclaredValue) ? new serviceDeclaredValueOpenUMLFeV1()
                    {
                        amount = Convert.ToString(shipment.dpd_DeclaredValueAmount).Replace(',', '.'),
                        currency = (serviceCurrencyEnum)shipment.dpd_DeclaredValueCurrency.Value,
                        currencySpecified = true
                    } : null,
                    dedicatedDelivery = Convert.ToBoolean(shipment.dpd_DedicatedDelivery) ? new serviceDedicatedDeliveryOpenUMLFeV1(){} : null,
                    inPers = Convert.ToBoolean(shipment.dpd_HandDelivery) ? new serviceInPersOpenUMLFeV1(){} : null,
                    dox = shipment.tb_cur_Parcel.Any(x => x.par_packagetype == (int)E_DPDPackageType.Dox) ? new servicePalletOpenUMLFeV1() { } : null,
                    duty = Convert.ToBoolean(shipment.dpd_Duty) ? new serviceDutyOpenUMLeFV2 { } : null,
                    pallet = shipment.tb_cur_Parcel.Any(x => x.par_packagetype == (int)E_DPDPackageType.Palette) ? new servicePalletOpenUMLFeV1() { } : null,
                };

                // The return services are exclusive. A return delivery sets only cud, and a
                // returned document sets only rod.
                if (Convert.ToInt32(shipment.dpd_ReturnService) == (int)E_ReturnServiceDPD.ReturnDelivery)
                {
                    services.cud = new serviceCUDOpenUMLeFV1() { };
                }
                else if (Convert.ToInt32(shipment.dpd_ReturnService) == (int)E_ReturnServiceDPD.ReturnDocument)
                {
                    services.rod = new serviceRODOpenUMLFeV1() { };
                }

                if (Convert.ToInt32(shipment.dpd_DeliveryType) == (int)E_DeliveryKindDPD.OwnReceive)
                {
                    // Self-collection takes its receiver type from the stored customer type.
                    // Reading Value throws if that type is null.
                    services.selfCol = new serviceSelfColOpenUMLFeV1() { receiver = (serviceSelfColReceiverTypeEnumOpenUMLFeV1)shipment.dpd_DeliveryCustomerType.Value, receiverSpecified = true};
                }

                // A period type of -1 means no guarantee service is sent. Any other value is cast
                // directly to the guarantee type enum.
                if (Convert.ToInt32(shipment.dpd_DeliveryPerionType) != -1)
                {
                    services.guarantee = new serviceGuaranteeOpenUMLFeV1(){type = (serviceGuaranteeTypeEnumOpenUMLFeV1) shipment.dpd_DeliveryPerionType.Value, typeSpecified = true};

                    if (Convert.ToInt32(shipment.dpd_DeliveryPerionType) == (int)E_DeliveryTypeItem.GuaranteePeriodTime)
                    {
                        if (shipment.dpd_DeliveryPeriodId.HasValue)
                        {
                            // The name comes from the dictionary whose xd_type is the constant and
                            // whose program id is the current license's. Its value is the one with
                            // xv_int1 equal to DeliveryPeriod and xv_obid equal to the shipment's
                            // period id. First throws when no such dictionary exists, and a
                            // missing value becomes an empty string.
                            var value = dbContext.tb_dic_Dictionary.First(y => y.xd_type == cnsShippingExtendedRangeDictionaryType && y.xd_prid == ShippingCommon.Cl_Common.Common.CurrentLicense.ProgramId).tb_dic_Value.Where(x => x.xv_int1 == (int)E_DictionaryDPD.DeliveryPeriod && x.xv_obid == shipment.dpd_DeliveryPeriodId).FirstOrDefault()?.xv_name;
                            services.guarantee.value = value != null ? value : string.Empty;
                        }
                    }
                    else if (Convert.ToInt32(shipment.dpd_DeliveryPerionType) == (int)E_DeliveryTypeItem.GuaranteeTime)
                    {
                        if (shipment.dpd_DeliveryPeriodHour.HasValue)
                        {
                            // A stored hour such as 14:30 is sent as "14:30".
                            services.guarantee.value = shipment.dpd_DeliveryPeriodHour.Value.ToString("HH:mm");
                        }
                    }
                }

                vrpPackage.services = services;
            }
        }

        /// <summary>
        /// Maps a currency code to the service enum. Only text that exactly matches a member name,
        /// with case sensitivity, is parsed. Null or unmatched text yields UNKNOWN.
        /// </summary>
        private serviceCurrencyEnum GetDPDserviceCurrencyEnum(string vrpShipmentCurrency)
        {
            var dpdCurrency = serviceCurrencyEnum.UNKNOWN;
           
            if (Cl_DictionaryObject.ReturnListFromEnum<serviceCurrencyEnum>().Any(x => x.Name == vrpShipmentCurrency))
            {
                Enum.TryParse(vrpShipmentCurrency, out dpdCurrency);
            }

            return dpdCurrency;
        }

        /// <summary>
        /// Fills the pre-sized parcels array in the order the parcel collection enumerates. Width
        /// maps to sizeX, height to sizeY and length to sizeZ. Fractional dimensions are rounded by
        /// Convert.ToInt32 to the nearest integer, with halves going to even.
        /// </summary>
        private void CreateParcels(tb_cur_ShipmentDPD shipment, packageOpenUMLFeV3 vrpPackage)
        {
            int i = 0;

            foreach (var parcel in shipment.tb_cur_Parcel)
            {
                var packageParcel = new parcelOpenUMLFeV1()
                {
                    content = parcel.par_content,
                    sizeX = Convert.ToInt32(parcel.par_width),
                    sizeXSpecified = true,
                    sizeY = Convert.ToInt32(parcel.par_height),
                    sizeYSpecified = true,
                    sizeZ = Convert.ToInt32(parcel.par_length),
                    sizeZSpecified = true,
                    weight = Convert.ToDouble(parcel.par_weight),
                    weightSpecified = true,
                };

                vrpPackage.parcels[i] = packageParcel;
                i++;
            }
        }

        /// <summary>
        /// Flattens the parcel waybills of several shipments into one array, shipment by shipment.
        /// The caller must size vrpPackage.parcels to the total number of parcels.
        /// </summary>
        private void CreateParcelsWaybillData(packageDSPV1 vrpPackage, List<tb_cur_ShipmentDPD> vrlShipmentsDPD)
        {
            int i = 0;
            foreach (var shipmentDPD in vrlShipmentsDPD)
            {
                foreach (var parcel in shipmentDPD.tb_cur_Parcel)
                {
                    vrpPackage.parcels[i] = CreateParcelWaybillData(parcel.par_waybillnumber);
                    i++;
                }
            }
        }

        private parcelDSPV1 CreateParcelWaybillData(string vrpWaybillNumber)
        {
            var packageParcel = new parcelDSPV1()
            {
                waybill = vrpWaybillNumber
            };

            return packageParcel;
        }

        /// <summary>
        /// Copies the response identifiers onto the shipment. sh_waybillnumber is overwritten for
        /// each package, so the last package's id remains. Returned parcels are matched by position
        /// to the shipment's parcels, and ElementAt throws if the response has more parcels than
        /// the shipment.
        /// </summary>
        private void SetParcelNotificationData(tb_cur_ShipmentDPD shipment, packagesGenerationResponseV2 vrpResponse)
        {
            var i = 0;

            foreach (var package in vrpResponse.Packages)
            {
                shipment.sh_waybillnumber = Convert.ToString(package.PackageId);

                foreach (var parcel in package.Parcels)
                {
                    var parcelItem = shipment.tb_cur_Parcel.ElementAt(i);

                    parcelItem.par_waybillnumber = parcel.Waybill;
                    i++;
                }
            }
        }

        /// <summary>
        /// Without a shipment, authorization data is built from the default courier account of this
        /// type, loaded through the DAO. With a shipment, the creator builds it from that shipment.
        /// </summary>
        private authDataV1 CreateAuthorizationData(tb_cur_ShipmentDPD vrpShipment = null)
        {
            authDataV1 authData;

            if (vrpShipment == null)
            {
                I_ShippingDAO vrlShippingDAO = new Cl_ShippingDAO(elmeTia.Utilities.Cl_Connection.ConnectionString);

                // First throws when no courier account of this type is marked IsDefault.
                int courierAccountId = vrlShippingDAO.Query.CourierAccountQueryService
                    .CourierAccountListLoad((int)ECourierType.DPD).First(x => x.IsDefault).Id;

                var courierAccount = (vrlShippingDAO.Query.CourierAccountQueryService.CourierAccountGet(courierAccountId));

                authData = new Cl_DPDAuthorizationDataCreator().CreateAuthorizationData(courierAccount.DecryptedAdditionalParam1, courierAccount.Login, courierAccount.DecryptedPassword);
            }
            else
            {
                authData = new Cl_DPDAuthorizationDataCreator().CreateAuthorizationData(vrpShipment);
            }

            return authData;
        }

        private void GetOrderCourierError(statusInfoPCRV2 vrpStatusInfo, tb_cur_ShipmentDPD vrpShipment)
        {
            // Each error detail becomes one event that combines its code, description and fields
            // using the message template in the code.
            List<errorDetailsPCRV2> vrpErrorList = new List<errorDetailsPCRV2>(vrpStatusInfo.errorDetails);

            foreach (var error in vrpErrorList)
            {
                vrcCourierEventManager.AddEvent(
                    $"Kod błędu: {error.code} Opis błędu: {error.description} Lista błędnych pól {error.fields}",
                    vrpShipment.sh_fullnumber, Resources.cnsOperationOrderCourier, vrpShipment.StatusEnum,
                    E_EventType.Error);
            }
        }

        /// <summary>
        /// Requests one dispatch confirmation for a group of shipments with its parcel total. The
        /// authorization comes from the first shipment's account, so the whole group is sent under
        /// that account. On success the document is saved to the configured catalog and printed
        /// once.
        /// </summary>
        private void DownloadDispatchConfirmation(List<tb_cur_ShipmentDPD> vrlShipmentsDPD, int vrlPackageQuantity, ClE_EventData vrpEventData)
        {
            using (DPDPackageObjServicesService dpdPackageEndpoint = new DPDPackageObjServicesService())
            {
                var dpdAPIDispatchConfirmationDataCreator = new Cl_DPDAPIDispatchConfirmationDataCreator();

                var dpdServicesParameters = dpdAPIDispatchConfirmationDataCreator
                    .GetDispatchConfirmationParameters(vrlShipmentsDPD, vrlPackageQuantity);

                var responseDPDData = vrcDPDAPIMapper
                    .PrintDispatchConfirmation(dpdServicesParameters, CreateAuthorizationData(vrlShipmentsDPD.First()));

                // Only a status of 0 saves and prints the document. Any other value throws, so the
                // caller logs the failure and sets no status.
                if ((int)responseDPDData.session.statusInfo.status == 0)
                {
                    // The file name is the first shipment's full number with "/" replaced by "_",
                    // so "S/12" becomes "S_12". The extension is taken from the configured
                    // protocol format.
                    string pickupCustomerLabelPath = string.Format("{0}\\{1}.{2}",
                        ShippingParameters.DPDDocumentCatalogPath, vrlShipmentsDPD.First().sh_fullnumber.Replace("/", "_"),
                        ((outputDocFormatDSPEnumV1)ShippingParameters.DPDProtocolFormat)
                        .GetLabelTypeStringValue());

                    try
                    {
                        // Any failure while writing or printing is replaced by an
                        // InvalidOperationException with a fixed message, and the original
                        // exception is dropped.
                        System.IO.File.WriteAllBytes(pickupCustomerLabelPath, responseDPDData.documentData);
                        vrcDispatchConfirmationPrinter.PrintDispatchConfirmation(pickupCustomerLabelPath, 1);
                    }
                    catch
                    {
                        throw new InvalidOperationException(
                            "Nie pobrano pobrania. Plik o takiej nazwie już istnieje.");
                    }

                    // The success event carries the whole selection's number from the event data,
                    // not the number of this group.
                    vrcCourierEventManager.AddEvent(Resources.ProofOfDespatchPrinted,
                        vrpEventData.FullShipmentNumber,
                        Resources.cnsOperationPrintDispatchConfirmation,
                        E_ShipmentStatus.CourierOrdered, E_EventType.Message);

                    // Returning here keeps the failure below from being raised after a
                    // success.
                    return;
                }

                // Reached for any status other than 0. PrintDispatchConfirmation catches the
                // exception and logs its message.
                throw new InvalidOperationException(Resources.cnsOperationFailed);
            }

        }
    }
}
