/*
 * Turns one stored order and one of the company's FedEx shipping profiles into a typed ship
 * request for one of four services: adult-signature priority overnight, Smart Post, ground home
 * delivery or plain ground. Each builder reads the profile and the order through _context,
 * filtered by company and excluding soft-deleted rows. It maps the profile onto the shipper and
 * the order onto the single recipient, then adds one package line item whose weight comes from
 * OrderParcelWeight. Each also fixes sender payment, a PDF label, scheduled pickup and a UTC ship
 * date, and wraps everything with the profile's account number and URL_ONLY. The builders share no
 * state and need no call order; they only read the database and return the request without sending
 * it.
 */
using Shipping.Helpers;
using Shipping.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using RestSharp;
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;
using System.Net.Http;
using Microsoft.Extensions.Configuration;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using EntityState = Microsoft.EntityFrameworkCore.EntityState;
using Newtonsoft.Json;
using Shipping.Models.FedExModel;
using System.Text.Json;
using Shipping.Models;
using System.Net.Http.Json;

namespace Shipping.Services
{
    public partial class FedExService : IFedExService
    {
        /// <summary>
        /// The order's parcel weight as the batch shipment sends it: ounces as pounds, another unit
        /// upper-cased, LB when the order has none.
        /// </summary>
        private static (string units, double value) OrderParcelWeight(WelnoRexOrders order)
        {
            // The null-conditional makes a missing unit compare as not-ounces instead of throwing,
            // and upper-casing lets "oz" and "Oz" match as well as "OZ".
            bool ounces = order.weightUnit?.ToUpper() == "OZ";
            // Worked values: unit "oz" with ParcelWeight 32 gives ("LB", 2); unit "kg" with 3
            // gives ("KG", 3); a null unit with 5 gives ("LB", 5), so a unitless weight is read as
            // pounds unchanged.
            return (ounces ? "LB" : (order.weightUnit ?? "LB").ToUpper(), Convert.ToDouble(ounces ? order.ParcelWeight / 16 : order.ParcelWeight));
        }

        /// <summary>
        /// Builds an adult-signature priority-overnight request for one order. The shipper profile
        /// and the order are both looked up scoped to CompanyID and excluding soft-deleted rows. If
        /// either is missing, the first dereference throws, and the catch rethrows it to the caller.
        /// </summary>
        private async Task<CreateUSDomesticAdultSignatureShipment> AdultReqObj(int CompanyID, int orderid, int ShippingProfileID, string FedExService)
        {
            // The return sits only at the end of the try block, so a caller receives either a
            // fully assembled request or an exception, never a half-filled object.
            try
            {
                // Both strings start empty and are given fixed values further down, before they
                // are copied onto ReqShip, so the empty values never reach the request.
                string ServiceType = "";
                string PackagingType = "";
                // Matching on CompanyID as well as ID means a profile ID belonging to another
                // company yields null rather than that company's account.
                FedEx fdx = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == ShippingProfileID && f.CompanyID == CompanyID && f.isDeleted == false);
                // The order lookup mirrors the profile lookup: an order ID belonging to another
                // company, or a soft-deleted order, returns null, and the first objOrder read
                // below then throws.
                WelnoRexOrders objOrder = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == orderid && f.CompanyId == CompanyID && f.isDeleted == false);

                AccountNumber ActNbr = new AccountNumber();
                // The account number sent with the request comes only from the stored profile, so
                // billing follows the chosen shipping profile.
                ActNbr.value = fdx.FedExAccountNumber;


                CreateShipmentAddress AddP = new CreateShipmentAddress();
                // Only AddressStreet goes into streetLines, so the shipper address carries a
                // single street line.
                AddP.streetLines.Add(fdx.AddressStreet);
                AddP.city = fdx.City;
                AddP.stateOrProvinceCode = fdx.StateShort;
                AddP.postalCode = fdx.PostalCode;
                AddP.countryCode = fdx.CountryShort;


                CreateShipmentContact ContP = new CreateShipmentContact();
                // C# concatenation treats a null part as empty, so a profile with no last name
                // yields the first name followed by a trailing space rather than an exception.
                ContP.personName = fdx.ContactFirstName + " " + fdx.ContactLastName;
                ContP.phoneNumber = fdx.PhoneNumber;
                ContP.companyName = fdx.CompanyName;

                ShipmentShipper ShipperAddress = new ShipmentShipper();
                ShipperAddress.address = AddP;
                ShipperAddress.contact = ContP;

                CreateShipmentAddress AddR = new CreateShipmentAddress();
                // The recipient likewise gets only StreetAddress1 as its one street line.
                AddR.streetLines.Add(objOrder.StreetAddress1);
                AddR.city = objOrder.City;
                AddR.stateOrProvinceCode = objOrder.StateShort;
                AddR.postalCode = objOrder.ZipCode;
                AddR.countryCode = objOrder.CountryShort;

                CreateShipmentContact ContR = new CreateShipmentContact();
                ContR.personName = objOrder.RecipientName;
                ContR.phoneNumber = objOrder.Phone;
                ContR.companyName = objOrder.CompanyName;

                ShipmentRecipient RecipientContact = new ShipmentRecipient();
                RecipientContact.address = AddR;
                RecipientContact.contact = ContR;

                // ReqShip collects the requestedShipment body. Shipper and recipient go in first,
                // and the service, packaging, dates, payment and label are assigned further down.
                // All of these are plain property sets on an unsent object, so their order does
                // not change the result.
                CreateAdulRequestedShipment ReqShip = new CreateAdulRequestedShipment();

                ReqShip.shipper = ShipperAddress;
                // recipients is a list, and exactly one recipient, the order's, is added per
                // request.
                ReqShip.recipients.Add(RecipientContact);

                ShippingChargesPayment Scp = new ShippingChargesPayment();
                Scp.paymentType = "SENDER";
                //service Priority_overnight
                ServiceType = "PRIORITY_OVERNIGHT";
                // YOUR_PACKAGING declares the shipper's own packaging, so the package is described
                // only by the weight and any dimensions this code supplies.
                PackagingType = "YOUR_PACKAGING";

                LabelSpecification Ls = new LabelSpecification();
                Ls.imageType = "PDF";
                Ls.labelStockType = "PAPER_4X6";

                CreateADULTShipmentRequestedPackageLineItem rpli = new CreateADULTShipmentRequestedPackageLineItem();
                Weight w = new Weight();
                (w.units, w.value) = OrderParcelWeight(objOrder);

                AdultSignaturePackageSpecialServices pss = new AdultSignaturePackageSpecialServices();
                // The adult signature sits on the package line item, not on the shipment.
                // SIGNATURE_OPTION must be listed in specialServiceTypes for signatureOptionType
                // to be considered.
                pss.specialServiceTypes.Add("SIGNATURE_OPTION");
                pss.signatureOptionType = "ADULT";
                // Weight and the adult-signature option both sit on this one line item; it is
                // added to the request only at the end of the builder.
                rpli.weight = w;
                rpli.packageSpecialServices = pss;

                // Create Shipment level special services
                CreateAdultShipmentSpecialServices SS = new CreateAdultShipmentSpecialServices();
                // HOLD_AT_LOCATION in the type list is paired with holdAtLocationDetail below. The
                // two are set together so the shipment-level service has its location details.
                SS.specialServiceTypes.Add("HOLD_AT_LOCATION");
                HoldAtLocationDetailAddress HAd = new HoldAtLocationDetailAddress();
                HAd.streetLines.Add("100 Sample Street");
                HAd.city = "Irving";
                HAd.stateOrProvinceCode = "TX";
                HAd.postalCode = "75063";
                HAd.countryCode = "US";
                HoldAtLocationDetailContact HLc = new HoldAtLocationDetailContact();
                HLc.companyName = "Sample Pickup Point";
                HoldAtLocationContactAndAddress HCA = new HoldAtLocationContactAndAddress();
                HCA.address = HAd;
                HCA.contact = HLc;
                ShipmentHoldAtLocationDetail SHLD = new ShipmentHoldAtLocationDetail();
                SHLD.locationContactAndAddress = HCA;
                SS.holdAtLocationDetail = SHLD;

                // The ship date is the current UTC date as yyyy-MM-dd. Near midnight this can
                // differ from the shipper's local calendar day.
                ReqShip.shipDatestamp = DateTime.UtcNow.ToString("yyyy-MM-dd");
                ReqShip.serviceType = ServiceType;
                ReqShip.packagingType = PackagingType;
                // USE_SCHEDULED_PICKUP hands the package to an existing scheduled pickup rather
                // than requesting a separate one for this shipment.
                ReqShip.pickupType = "USE_SCHEDULED_PICKUP";
                ReqShip.blockInsightVisibility = false;
                ReqShip.shippingChargesPayment = Scp;
                ReqShip.labelSpecification = Ls;

                // Exactly one package line item is sent, so the whole order ships as a single
                // package carrying the order's full parcel weight.
                ReqShip.requestedPackageLineItems.Add(rpli);
                CreateUSDomesticAdultSignatureShipment CUDAS = new CreateUSDomesticAdultSignatureShipment();
                CUDAS.accountNumber = ActNbr;
                // URL_ONLY asks for a link to the PDF label rather than embedded label bytes.
                CUDAS.labelResponseOptions = "URL_ONLY";
                CUDAS.requestedShipment = ReqShip;
                // Nothing is sent from here; the method only returns the assembled request, with
                // the account number, label option and requestedShipment set on the top-level
                // object.
                return CUDAS;
            }
            catch (Exception ex)
            {
                // The bare throw rethrows the same exception object with its original stack trace,
                // so a NullReferenceException from a missing row keeps pointing at the line that
                // failed.
                throw;
            }
        }
        /// <summary>
        /// Builds a postal-injected SMART_POST request. Shipper and recipient come from the same
        /// company-scoped lookups as the other builders, and a missing row throws to the caller.
        /// </summary>
        private async Task<CreateSmartPostShipment> SmartPostObject(int CompanyID, int orderid, int ShippingProfileID, string FedExService)
        {
            // Same shape as the adult-signature builder: either the complete request is returned
            // or the exception raised while building it propagates.
            try
            {
                string ServiceType = "";
                string PackagingType = "";
                // Besides the shipper address and account, this profile row also supplies the
                // Smart Post hub ID used further down, so the same company-scoped lookup governs
                // all three.
                FedEx fdx = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == ShippingProfileID && f.CompanyID == CompanyID && f.isDeleted == false);
                WelnoRexOrders objOrder = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == orderid && f.CompanyId == CompanyID && f.isDeleted == false);

                AccountNumber ActNbr = new AccountNumber();
                // As in the other builders, the account number comes only from the profile, not
                // from the order.
                ActNbr.value = fdx.FedExAccountNumber;


                CreateShipmentAddress AddP = new CreateShipmentAddress();
                AddP.streetLines.Add(fdx.AddressStreet);
                AddP.city = fdx.City;
                AddP.stateOrProvinceCode = fdx.StateShort;
                AddP.postalCode = fdx.PostalCode;
                AddP.countryCode = fdx.CountryShort;


                CreateShipmentContact ContP = new CreateShipmentContact();
                ContP.personName = fdx.ContactFirstName + " " + fdx.ContactLastName;
                ContP.phoneNumber = fdx.PhoneNumber;
                ContP.companyName = fdx.CompanyName;

                ShipmentShipper ShipperAddress = new ShipmentShipper();
                ShipperAddress.address = AddP;
                ShipperAddress.contact = ContP;

                CreateShipmentAddress AddR = new CreateShipmentAddress();
                AddR.streetLines.Add(objOrder.StreetAddress1);
                AddR.city = objOrder.City;
                AddR.stateOrProvinceCode = objOrder.StateShort;
                AddR.postalCode = objOrder.ZipCode;
                AddR.countryCode = objOrder.CountryShort;

                CreateShipmentContact ContR = new CreateShipmentContact();
                ContR.personName = objOrder.RecipientName;
                ContR.phoneNumber = objOrder.Phone;
                ContR.companyName = objOrder.CompanyName;

                ShipmentRecipient RecipientContact = new ShipmentRecipient();
                RecipientContact.address = AddR;
                RecipientContact.contact = ContR;

                CreateSmartPostRequestedShipment ReqShip = new CreateSmartPostRequestedShipment();

                ReqShip.shipper = ShipperAddress;
                ReqShip.recipients.Add(RecipientContact);

                ShippingChargesPayment Scp = new ShippingChargesPayment();
                Scp.paymentType = "SENDER";
                // SMART_POST is the only service value in this builder, and it needs the
                // smartPostInfoDetail attached below.
                ServiceType = "SMART_POST";
                PackagingType = "YOUR_PACKAGING";

                LabelSpecification Ls = new LabelSpecification();
                Ls.imageType = "PDF";
                // This builder uses STOCK_4X6, while the adult-signature builder uses PAPER_4X6.
                Ls.labelStockType = "STOCK_4X6";

                // This line item type is the one that carries dimensions; the other builders use
                // line item types that are given weight only here.
                CreateShipmentRequestedPackageLineItem rpli = new CreateShipmentRequestedPackageLineItem();
                Weight w = new Weight();
                (w.units, w.value) = OrderParcelWeight(objOrder);
                // Dimensions are sent only on this request. They are 4 x 4 x 6 inches.
                Dimensions d = new Dimensions();
                d.height = 6;
                d.length = 4;
                d.width = 4;
                // The single IN unit applies to all three values, so the box is sent as 4 x 4 x 6
                // inches whatever the order contains.
                d.units = "IN";
                rpli.weight = w;
                rpli.dimensions = d;


                SmartPostInfoDetailShipment SSHA = new SmartPostInfoDetailShipment();
                // The hub ID is the shipping profile's, as in the Smart Post rate quote; it and the
                // PARCEL_SELECT indicia travel in smartPostInfoDetail.
                SSHA.hubId = fdx.FedExSmartPostHubId;
                SSHA.indicia = "PARCEL_SELECT";


                // Same UTC stamp as the other builders: at 20:00 in a zone five hours behind UTC,
                // the stamp already reads the next calendar day.
                ReqShip.shipDatestamp = DateTime.UtcNow.ToString("yyyy-MM-dd");
                ReqShip.serviceType = ServiceType;
                ReqShip.packagingType = PackagingType;
                ReqShip.pickupType = "USE_SCHEDULED_PICKUP";
                ReqShip.blockInsightVisibility = false;
                ReqShip.shippingChargesPayment = Scp;
                ReqShip.labelSpecification = Ls;
                // Without smartPostInfoDetail, a SMART_POST service type has no hub or indicia
                // attached.
                ReqShip.smartPostInfoDetail = SSHA;

                // As elsewhere, one package is sent, here with both weight and the fixed
                // dimensions.
                ReqShip.requestedPackageLineItems.Add(rpli);
                CreateSmartPostShipment shipmentRequest = new CreateSmartPostShipment();
                shipmentRequest.accountNumber = ActNbr;
                shipmentRequest.labelResponseOptions = "URL_ONLY";
                shipmentRequest.requestedShipment = ReqShip;
                // The request is returned unsent, with the profile's account number and URL_ONLY
                // on the top-level object.
                return shipmentRequest;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds a GROUND_HOME_DELIVERY request with an appointment premium. It uses a residential
        /// address type, and a missing profile or order throws to the caller.
        /// </summary>
        private async Task<CreateGroundHomeDeliveryShipment> HomeDeliveryObject(int CompanyID, int orderid, int ShippingProfileID, string FedExService)
        {
            // The return comes only after every field is set, so a missing profile or order
            // surfaces as an exception rather than a partial request.
            try
            {
                string ServiceType = "";
                string PackagingType = "";
                // The profile and the order are fetched with the same CompanyID and soft-delete
                // filters as the other builders.
                FedEx fdx = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == ShippingProfileID && f.CompanyID == CompanyID && f.isDeleted == false);
                WelnoRexOrders objOrder = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == orderid && f.CompanyId == CompanyID && f.isDeleted == false);

                AccountNumber ActNbr = new AccountNumber();
                ActNbr.value = fdx.FedExAccountNumber;


                CreateShipmentAddress AddP = new CreateShipmentAddress();
                AddP.streetLines.Add(fdx.AddressStreet);
                AddP.city = fdx.City;
                AddP.stateOrProvinceCode = fdx.StateShort;
                AddP.postalCode = fdx.PostalCode;
                AddP.countryCode = fdx.CountryShort;


                CreateShipmentContact ContP = new CreateShipmentContact();
                ContP.personName = fdx.ContactFirstName + " " + fdx.ContactLastName;
                ContP.phoneNumber = fdx.PhoneNumber;
                ContP.companyName = fdx.CompanyName;

                ShipmentShipper ShipperAddress = new ShipmentShipper();
                ShipperAddress.address = AddP;
                ShipperAddress.contact = ContP;

                // HomeDeliveryAddress is used here instead of CreateShipmentAddress because it
                // carries the residential flag set below. The street, city, state, ZIP and country
                // mapping is otherwise the same as in the other builders.
                HomeDeliveryAddress AddR = new HomeDeliveryAddress();
                AddR.streetLines.Add(objOrder.StreetAddress1);
                AddR.city = objOrder.City;
                AddR.stateOrProvinceCode = objOrder.StateShort;
                AddR.postalCode = objOrder.ZipCode;
                AddR.countryCode = objOrder.CountryShort;
                // The recipient is flagged residential, which the home-delivery service type
                // relates to.
                AddR.residential = true;

                CreateShipmentContact ContR = new CreateShipmentContact();
                ContR.personName = objOrder.RecipientName;
                ContR.phoneNumber = objOrder.Phone;
                ContR.companyName = objOrder.CompanyName;

                // HomeDeliveryRecipient wraps the residential address type; the contact part is
                // the ordinary CreateShipmentContact.
                HomeDeliveryRecipient RecipientContact = new HomeDeliveryRecipient();
                RecipientContact.address = AddR;
                RecipientContact.contact = ContR;

                CreateHomeDeliveryRequestedShipment ReqShip = new CreateHomeDeliveryRequestedShipment();

                ReqShip.shipper = ShipperAddress;
                ReqShip.recipients.Add(RecipientContact);

                ShippingChargesPayment Scp = new ShippingChargesPayment();
                Scp.paymentType = "SENDER";
                // GROUND_HOME_DELIVERY is paired with the residential address above and the
                // home-delivery premium below.
                ServiceType = "GROUND_HOME_DELIVERY";
                PackagingType = "YOUR_PACKAGING";

                HomeDeliveryPhone HP = new HomeDeliveryPhone();
                // The appointment phone is the order's Phone string placed unchanged in
                // localNumber. It is the same value the recipient contact already carries.
                HP.localNumber = objOrder.Phone;

                // HDP holds the appointment details; it only reaches the request through HS, which
                // is attached to ReqShip further down.
                HomeDeliveryPremiumDetailShipment HDP = new HomeDeliveryPremiumDetailShipment();
                // The appointment delivery date is set to the same UTC day as the ship date.
                HDP.deliveryDate = DateTime.UtcNow.ToString("yyyy-MM-dd");
                HDP.homedeliveryPremiumType = "APPOINTMENT";
                HDP.phoneNumber = HP;

                CreateHomeDeliveryShipmentSpecialServices HS = new CreateHomeDeliveryShipmentSpecialServices();
                // HOME_DELIVERY_PREMIUM in the list is paired with homeDeliveryPremiumDetail. The
                // APPOINTMENT type carries its own phone number.
                HS.specialServiceTypes.Add("HOME_DELIVERY_PREMIUM");
                HS.homeDeliveryPremiumDetail = HDP;


                LabelSpecification Ls = new LabelSpecification();
                Ls.imageType = "PDF";
                // The label is a PDF on 4x6 stock, the same format the Smart Post and ground
                // builders use.
                Ls.labelStockType = "STOCK_4X6";

                HomeDeliveryRequestedPackageLineItem rpli = new HomeDeliveryRequestedPackageLineItem();
                Weight w = new Weight();
                (w.units, w.value) = OrderParcelWeight(objOrder);
                // Only weight is set on this line item; no dimensions are sent for home delivery.
                rpli.weight = w;

                // The ship date and HDP.deliveryDate come from separate UtcNow calls. A build that
                // straddles UTC midnight could therefore give the appointment date as the day
                // before the ship date.
                ReqShip.shipDatestamp = DateTime.UtcNow.ToString("yyyy-MM-dd");
                ReqShip.serviceType = ServiceType;
                ReqShip.packagingType = PackagingType;
                ReqShip.pickupType = "USE_SCHEDULED_PICKUP";
                ReqShip.blockInsightVisibility = false;
                ReqShip.shippingChargesPayment = Scp;
                // Attaching HS here is what puts the HOME_DELIVERY_PREMIUM service and its
                // appointment detail into the request; HDP on its own is not referenced by
                // ReqShip.
                ReqShip.shipmentSpecialServices = HS;
                ReqShip.labelSpecification = Ls;

                ReqShip.requestedPackageLineItems.Add(rpli);
                CreateGroundHomeDeliveryShipment shipmentRequest = new CreateGroundHomeDeliveryShipment();
                shipmentRequest.accountNumber = ActNbr;
                shipmentRequest.labelResponseOptions = "URL_ONLY";
                shipmentRequest.requestedShipment = ReqShip;
                // The request is returned unsent, carrying the profile's account number and the
                // URL_ONLY label option.
                return shipmentRequest;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds a plain FEDEX_GROUND request with weight only and no special services. A missing
        /// profile or order throws to the caller.
        /// </summary>
        private async Task<CreateGroundShipment> GroundShipmentObject(int CompanyID, int orderid, int ShippingProfileID, string FedExService)
        {
            // Like the other builders, the method either returns the finished request or lets the
            // exception raised during building propagate with its original trace.
            try
            {
                string ServiceType = "";
                string PackagingType = "";
                // The profile and order lookups match the other builders: IDs from another company
                // or soft-deleted rows come back null and fail at the first property read.
                FedEx fdx = await _context.FedEx.FirstOrDefaultAsync(f => f.ID == ShippingProfileID && f.CompanyID == CompanyID && f.isDeleted == false);
                WelnoRexOrders objOrder = await _context.WelnoRexOrders.FirstOrDefaultAsync(f => f.ID == orderid && f.CompanyId == CompanyID && f.isDeleted == false);

                AccountNumber ActNbr = new AccountNumber();
                ActNbr.value = fdx.FedExAccountNumber;


                CreateShipmentAddress AddP = new CreateShipmentAddress();
                AddP.streetLines.Add(fdx.AddressStreet);
                AddP.city = fdx.City;
                AddP.stateOrProvinceCode = fdx.StateShort;
                AddP.postalCode = fdx.PostalCode;
                AddP.countryCode = fdx.CountryShort;


                CreateShipmentContact ContP = new CreateShipmentContact();
                ContP.personName = fdx.ContactFirstName + " " + fdx.ContactLastName;
                ContP.phoneNumber = fdx.PhoneNumber;
                ContP.companyName = fdx.CompanyName;

                ShipmentShipper ShipperAddress = new ShipmentShipper();
                ShipperAddress.address = AddP;
                ShipperAddress.contact = ContP;

                // Unlike the home-delivery builder, the recipient uses CreateShipmentAddress, so
                // no residential flag is sent for plain ground.
                CreateShipmentAddress AddR = new CreateShipmentAddress();
                AddR.streetLines.Add(objOrder.StreetAddress1);
                AddR.city = objOrder.City;
                AddR.stateOrProvinceCode = objOrder.StateShort;
                AddR.postalCode = objOrder.ZipCode;
                AddR.countryCode = objOrder.CountryShort;


                CreateShipmentContact ContR = new CreateShipmentContact();
                ContR.personName = objOrder.RecipientName;
                ContR.phoneNumber = objOrder.Phone;
                ContR.companyName = objOrder.CompanyName;

                ShipmentRecipient RecipientContact = new ShipmentRecipient();
                RecipientContact.address = AddR;
                RecipientContact.contact = ContR;

                CreateGroundRequestedShipment ReqShip = new CreateGroundRequestedShipment();

                ReqShip.shipper = ShipperAddress;
                ReqShip.recipients.Add(RecipientContact);

                ShippingChargesPayment Scp = new ShippingChargesPayment();
                Scp.paymentType = "SENDER";
                // FEDEX_GROUND is set with no shipment special services, so only the weight,
                // addresses, payment and label describe this shipment.
                ServiceType = "FEDEX_GROUND";
                PackagingType = "YOUR_PACKAGING";

                LabelSpecification Ls = new LabelSpecification();
                Ls.imageType = "PDF";
                Ls.labelStockType = "STOCK_4X6";

                // The line item gets weight alone from OrderParcelWeight; for example a 48 oz
                // order is sent as 3 LB.
                HomeGroundRequestedPackageLineItem rpli = new HomeGroundRequestedPackageLineItem();
                Weight w = new Weight();
                (w.units, w.value) = OrderParcelWeight(objOrder);
                rpli.weight = w;

                // The ship date is today's UTC date.
                ReqShip.shipDatestamp = DateTime.UtcNow.ToString("yyyy-MM-dd");
                ReqShip.serviceType = ServiceType;
                ReqShip.packagingType = PackagingType;
                ReqShip.pickupType = "USE_SCHEDULED_PICKUP";
                ReqShip.blockInsightVisibility = false;
                ReqShip.shippingChargesPayment = Scp;
                ReqShip.labelSpecification = Ls;

                // One package line item is added, as in each builder, so the order ships as a
                // single package.
                ReqShip.requestedPackageLineItems.Add(rpli);
                CreateGroundShipment shipmentRequest = new CreateGroundShipment();
                shipmentRequest.accountNumber = ActNbr;
                // URL_ONLY returns a label link rather than label content.
                shipmentRequest.labelResponseOptions = "URL_ONLY";
                shipmentRequest.requestedShipment = ReqShip;
                // Nothing is posted here; the caller receives the complete request object to send.
                return shipmentRequest;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
