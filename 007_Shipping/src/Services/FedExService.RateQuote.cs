/*
 * Builds the JSON bodies of FedEx rate-quote requests, with one private method per request shape:
 * a Saturday-pickup request with customs data, a PRIORITY_ALERT package request, a SmartPost
 * request, a multipiece request, a single-package request with an optional special service, an
 * appointment home-delivery request, and two international requests with customs data. Each method
 * copies three sets of values into its own model tree: the account number from the FedEx settings,
 * the origin country and postal code from the shipping profile, and the destination country and
 * postal code from the order. It then serializes the tree with System.Text.Json and returns the
 * string, and nothing is sent from here. In every method the service type comes from the chosen
 * shipping method's Enumerator, and the request asks for both ACCOUNT and LIST rates. The methods
 * share no state and may be called in any order; the only time-dependent value is the ship date
 * that three of them take from the local clock.
 */
using Shipping.Interfaces;
using Shipping.Models;
using Shipping.Models.FedExModel;
using Shipping.Models.FedExModel.RateQuote;
using System.Text.Json;

namespace Shipping.Services
{
    public partial class FedExService : IFedExService
    {
        /// <summary>
        /// Builds a quote for a shipment that FedEx is asked to pick up on Saturday, with one
        /// customs commodity per order item. The payment type and payor go unchanged into the
        /// duties payment block, so the caller decides who pays duties. The order's weightUnit must
        /// not be null, because ToUpper is called on it for every weight that is built.
        /// </summary>
        private string Express_Freight_Saturday_Pickup_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, List<OrderItems> _items, FedExShippingMethods _ShippingMethdod, string _PaymentType, RQPayor _Payor)
        {
            // The ship date is today's local date as yyyy-MM-dd, read when the method runs. Pickup
            // is CONTACT_FEDEX_TO_SCHEDULE here, while every other method uses drop-off. Each
            // commodity's weight is the parcel weight divided by the number of item lines, not by
            // quantity. For example, a parcel of 12 with three lines gives 4 per commodity,
            // whether the quantities are 1 or 5. With an empty item list the commodity list is
            // empty, because the lambda and its division never run.
            var Rate_Quote = new Express_Freight_Saturday_Pickup_Rate_Quote
            {
                accountNumber = new AccountNumber_E_F_Saturday_Pickup
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new RequestedShipment_E_F_Saturday_Pickup
                {
                    shipper = new Shipper_E_F_Saturday_Pickup
                    {
                        address = new Address_E_F_Saturday_Pickup
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new Recipient_E_F_Saturday_Pickup
                    {
                        address = new Address_E_F_Saturday_Pickup
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    shipDateStamp = DateTime.Now.ToString("yyyy-MM-dd"),
                    pickupType = "CONTACT_FEDEX_TO_SCHEDULE",
                    serviceType = _ShippingMethdod.Enumerator,
                    shipmentSpecialServices = new ShipmentSpecialServices_E_F_Saturday_Pickup
                    {
                        specialServiceTypes = new List<string>
                        {
                            "SATURDAY_PICKUP"
                        }
                    },
                    rateRequestType = new List<string>
                    {
                        "ACCOUNT",
                        "LIST"
                    },
                    customsClearanceDetail = new CustomsClearanceDetail_E_F_Saturday_Pickup
                    {
                        dutiesPayment = new DutiesPayment_E_F_Saturday_Pickup
                        {
                            paymentType = _PaymentType,
                            payor = _Payor
                        },
                        commodities = _items.Select(x => new Commodity_E_F_Saturday_Pickup
                        {
                            quantity = x.Quantity,
                            description = x.ItemDescription ?? "",
                            quantityUnits = "PCS",
                            customsValue = new CustomsValue_E_F_Saturday_Pickup
                            {
                                amount = Convert.ToDouble(x.SubTotal),
                                currency = "USD"
                            },
                            weight = new Weight_E_F_Saturday_Pickup
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight / _items.Count())
                            }
                        }).ToList()
                    },
                    requestedPackageLineItems = new List<RequestedPackageLineItem_E_F_Saturday_Pickup>
                    {
                        new RequestedPackageLineItem_E_F_Saturday_Pickup
                        {
                            // The package line carries the whole parcel weight as a single piece,
                            // worked out separately from the per-commodity split above.
                            weight = new Weight_E_F_Saturday_Pickup
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }
                    }
                }
            };

            // Uses default serializer options, so the JSON property names are the model property
            // names exactly as declared, with no case conversion.
            var RateQuote = JsonSerializer.Serialize(Rate_Quote);

            // Returns only the JSON text; no request is made here.
            return RateQuote;
        }
        /// <summary>
        /// Builds a drop-off quote for one package that asks for PRIORITY_ALERT on the package
        /// rather than on the shipment. It sets no ship date and no customs block, and it copies
        /// the packaging type from the order's PackageType as given.
        /// </summary>
        private string Priority_Alert_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod)
        {
            // The recipient's country and postal code fall back to an empty string when the order
            // leaves them null. The shipper's values from the profile are passed through with no
            // fallback.
            var Rate_Quote = new Priority_Alert_Rate_Quote
            {
                accountNumber = new AccountNumber_Priority_Alert
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new RequestedShipment_Priority_Alert
                {
                    shipper = new Shipper_Priority_Alert
                    {
                        address = new Address_Priority_Alert
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new Recipient_Priority_Alert
                    {
                        address = new Address_Priority_Alert
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    packagingType = _Order.PackageType,
                    rateRequestType = new List<string>
                    {
                        "ACCOUNT",
                        "LIST"
                    },
                    requestedPackageLineItems = new List<RequestedPackageLineItem_Priority_Alert>
                    {
                        new RequestedPackageLineItem_Priority_Alert
                        {
                            // PRIORITY_ALERT is attached to this single package line, so the quote
                            // covers exactly one package at the full parcel weight.
                            weight = new Weight_Priority_Alert
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            },
                            packageSpecialServices = new PackageSpecialServices_Priority_Alert
                            {
                                specialServiceTypes = new List<string>
                                {
                                    "PRIORITY_ALERT"
                                }
                            }
                        }

                    }
                }

            };

            // Uses the same default serialization as every other method in this class.
            var RateQuote = JsonSerializer.Serialize(Rate_Quote);

            // The returned string is the complete request body for this shape.
            return RateQuote;
        }
        /// <summary>
        /// Builds a SmartPost drop-off quote for one package. The hub id comes from the FedEx
        /// settings, and the indicia is fixed to PARCEL_SELECT.
        /// </summary>
        private string Smartpost_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod)
        {
            // The hub id is converted with ToString, so the request carries it as text whatever
            // type the settings hold it in. No packaging type or ship date is set for this shape.
            var Rate_Quote = new Smartpost_Rate_Quote
            {
                accountNumber = new AccountNumber_Smartpost
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new RequestedShipment_Smartpost
                {
                    shipper = new Shipper_Smartpost
                    {
                        address = new Address_Smartpost
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new Recipient_Smartpost
                    {
                        address = new Address_Smartpost
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    smartPostInfoDetail = new SmartPostInfoDetail_Smartpost
                    {
                        hubId = _FedEx.FedExSmartPostHubId.ToString(),
                        indicia = "PARCEL_SELECT"
                    },
                    rateRequestType = new List<string>
                    {
                        "ACCOUNT",
                        "LIST"
                    },
                    requestedPackageLineItems = new List<RequestedPackageLineItem_Smartpost>
                    {
                        new RequestedPackageLineItem_Smartpost
                        {
                            // Only the units and the full parcel weight describe the package; no
                            // dimensions are sent.
                            weight = new Weight_Smartpost
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }

                    }
                }

            };

            // Serialized the same way as the other request shapes.
            var RateQuote = JsonSerializer.Serialize(Rate_Quote);

            // Returns the SmartPost request body as a string.
            return RateQuote;
        }
        /// <summary>
        /// Builds a drop-off quote with one package line per order item, where groupPackageCount
        /// makes each line stand for Quantity identical packages. Summing groupPackageCount times
        /// the line weight over all lines gives back the parcel weight. For example, 12 over
        /// quantities 3 and 1 gives 3 per package, and 3×3 plus 1×3 is 12. This differs from the
        /// customs methods, which divide by the number of lines.
        /// </summary>
        private string US_Domestic_Multipiece_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, List<OrderItems> _items, FedExShippingMethods _ShippingMethdod)
        {

            // A line's weight is the parcel weight divided by the total quantity of all items, so
            // it is the weight of one package in the group. For example, 10 over two items with
            // quantities 3 and 1 gives 2.5 on each line.
            var Rate_Quote = new US_Domestic_Multipiece_Rate_Quote
            {
                accountNumber = new AccountNumber_US_Domestic_Multipiece
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new RequestedShipment_US_Domestic_Multipiece
                {
                    shipper = new Shipper_US_Domestic_Multipiece
                    {
                        address = new Address_US_Domestic_Multipiece
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new Recipient_US_Domestic_Multipiece
                    {
                        address = new Address_US_Domestic_Multipiece
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    rateRequestType = new List<string>
                    {
                        "ACCOUNT",
                        "LIST"
                    },
                    requestedPackageLineItems = _items.Select(x => new RequestedPackageLineItem_US_Domestic_Multipiece
                    {
                        groupPackageCount = x.Quantity,
                        weight = new Weight_US_Domestic_Multipiece
                        {
                            units = _Order.weightUnit.ToUpper(),
                            value = Convert.ToDouble(_Order.ParcelWeight / _items.Sum(i => i.Quantity))

                        }
                    }).ToList()
                }

            };

            // An empty item list has produced an empty package list by this point, because neither
            // the lambda nor its Sum ever runs. Items whose quantities total zero would make that
            // divisor zero.
            var RateQuote = JsonSerializer.Serialize(Rate_Quote);

            // Returns the multipiece request body as a string.
            return RateQuote;
        }
        /// <summary>
        /// Builds a drop-off quote for one package that uses the order's packaging type. It adds a
        /// shipment special service only when OneRateSpecialService has a value.
        /// </summary>
        private string US_Domestic_PriorityOvernight_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod, string OneRateSpecialService)
        {
            // When OneRateSpecialService is null or empty, shipmentSpecialServices stays null and
            // no special service is requested. Otherwise it holds a one-element list with that
            // string, passed through with no check on its value. The container object reuses the
            // ShipmentSpecialServices_E_F_Saturday_Pickup type rather than a type of its own.
            var Rate_Quote = new US_Domestic_PriorityOvernight_Rate_Quote
            {
                accountNumber = new AccountNumber_US_Domestic_PO
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new RequestedShipment_US_Domestic_PO
                {
                    shipper = new Shipper_US_Domestic_PO
                    {
                        address = new Address_US_Domestic_PO
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new Recipient_US_Domestic_PO
                    {
                        address = new Address_US_Domestic_PO
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    packagingType = _Order.PackageType,
                    rateRequestType = new List<string>
                    {
                        "ACCOUNT",
                        "LIST"
                    },
                    shipmentSpecialServices = string.IsNullOrEmpty(OneRateSpecialService) == false ?
                    new ShipmentSpecialServices_E_F_Saturday_Pickup
                    {
                        specialServiceTypes = new List<string>
                        {
                             OneRateSpecialService
                        }
                    } :
                    null
                    ,
                    requestedPackageLineItems = new List<RequestedPackageLineItem_US_Domestic_PO>
                    {
                        new RequestedPackageLineItem_US_Domestic_PO
                        {
                            // The single package line has the full parcel weight in the order's
                            // unit, upper-cased.
                            weight = new Weight_US_Domestic_PO
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }

                    }

                }
            };

            // Serialized with default options, like the rest.
            var RateQuote = JsonSerializer.Serialize(Rate_Quote);

            // Returns the request body, with or without the special-services block.
            return RateQuote;
        }
        /// <summary>
        /// Builds a quote for residential delivery by appointment. The recipient address is flagged
        /// residential, and the shipment asks for HOME_DELIVERY_PREMIUM with the APPOINTMENT
        /// premium type.
        /// </summary>
        private string Ground_Home_Delivery_AD_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod)
        {
            // Shipper and recipient use separate address types here, and only the recipient's type
            // sets residential; the shipper address carries just the country and postal code.
            var Rate_Quote = new Ground_Home_Delivery_AD_Rate_Quote
            {
                accountNumber = new AccountNumber_Ground_Home_Delivery
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new RequestedShipment_Ground_Home_Delivery
                {
                    shipper = new Shipper_Ground_Home_Delivery
                    {
                        address = new Shipper_Address_Ground_Home_Delivery
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode

                        }
                    },
                    recipient = new Recipient_Ground_Home_Delivery
                    {
                        address = new Recipient_Address_Ground_Home_Delivery
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? "",
                            residential = true
                        }
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    shipmentSpecialServices = new ShipmentSpecialServices_Ground_Home_Delivery
                    {
                        specialServiceTypes = new List<string>
                        {
                            "HOME_DELIVERY_PREMIUM"
                        },
                        homeDeliveryPremiumDetail = new HomeDeliveryPremiumDetail_Ground_Home_Delivery
                        {
                            homedeliveryPremiumType = "APPOINTMENT"
                        }
                    },

                    rateRequestType = new List<string>
                    {
                        "ACCOUNT",
                        "LIST"
                    },
                    requestedPackageLineItems = new List<RequestedPackageLineItem_Ground_Home_Delivery>
                    {
                        new RequestedPackageLineItem_Ground_Home_Delivery
                        {
                            // One package at the full parcel weight, the same as the other
                            // single-package requests.
                            weight = new Weight_Ground_Home_Delivery
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }

                    }

                }
            };

            // Serialized with default options.
            var RateQuote = JsonSerializer.Serialize(Rate_Quote);

            // Returns the home-delivery request body as a string.
            return RateQuote;
        }
        /// <summary>
        /// Builds an international drop-off quote with customs data. It uses today's local ship
        /// date, takes duties payment from the passed payment type and payor, and makes one
        /// commodity per order item valued at its SubTotal.
        /// </summary>
        private string International_Ground_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, List<OrderItems> _items, FedExShippingMethods _ShippingMethdod, string _PaymentType, RQPayor _Payor)
        {

            // The currency of every commodity's customs value is fixed to USD, and the quantity
            // unit is fixed to PCS. Commodity weight divides the parcel weight by the number of
            // item lines, as in the Saturday-pickup request, and not by quantity as in the
            // multipiece request.
            var Rate_Quote = new International_Ground_Rate_Quote
            {
                accountNumber = new AccountNumberInternational_Ground
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new RequestedShipmentInternational_Ground
                {
                    shipper = new ShipperInternational_Ground
                    {
                        address = new AddressInternational_Ground
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new RecipientInternational_Ground
                    {
                        address = new AddressInternational_Ground
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    shipDateStamp = DateTime.Now.ToString("yyyy-MM-dd"),
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    rateRequestType = new List<string>
                    {
                        "ACCOUNT",
                        "LIST"
                    },
                    customsClearanceDetail = new CustomsClearanceDetailInternational_Ground
                    {
                        dutiesPayment = new DutiesPaymentInternational_Ground
                        {
                            paymentType = _PaymentType,
                            payor = _Payor
                        },
                        commodities = _items.Select(x => new CommodityInternational_Ground
                        {
                            quantity = x.Quantity,
                            description = x.ItemDescription ?? "",
                            quantityUnits = "PCS",
                            customsValue = new CustomsValueInternational_Ground
                            {
                                amount = Convert.ToDouble(x.SubTotal),
                                currency = "USD"
                            },
                            weight = new WeightInternational_Ground
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight / _items.Count())
                            }
                        }).ToList()
                    },
                    requestedPackageLineItems = new List<RequestedPackageLineItemInternational_Ground>
                    {
                        new RequestedPackageLineItemInternational_Ground
                        {
                            // Summing the commodity weights over all lines gives back the parcel
                            // weight, so this single package matches them. For example, three
                            // lines of 4 make 12.
                            weight = new WeightInternational_Ground
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }
                    }
                }
            };

            // Serialized with default options.
            var RateQuote = JsonSerializer.Serialize(Rate_Quote);

            // Returns the international ground request body as a string.
            return RateQuote;
        }
        /// <summary>
        /// Builds the same request as the international ground method, field for field, using its
        /// own model types. The service itself is chosen only by the shipping method's Enumerator.
        /// </summary>
        private string International_Priority_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, List<OrderItems> _items, FedExShippingMethods _ShippingMethdod, string _PaymentType, RQPayor _Payor)
        {

            // An item with a null description gets an empty string, so every commodity carries a
            // description. A null weightUnit on the order stops the build, because ToUpper is
            // called on it once per commodity.
            var Rate_Quote = new International_Priority_Rate_Quote
            {
                accountNumber = new AccountNumberInternational_Priority
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new RequestedShipmentInternational_Priority
                {
                    shipper = new ShipperInternational_Priority
                    {
                        address = new AddressInternational_Priority
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new RecipientInternational_Priority
                    {
                        address = new AddressInternational_Priority
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    shipDateStamp = DateTime.Now.ToString("yyyy-MM-dd"),
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    rateRequestType = new List<string>
                    {
                        "ACCOUNT",
                        "LIST"
                    },
                    customsClearanceDetail = new CustomsClearanceDetailInternational_Priority
                    {
                        dutiesPayment = new DutiesPaymentInternational_Priority
                        {
                            paymentType = _PaymentType,
                            payor = _Payor
                        },
                        commodities = _items.Select(x => new CommodityInternational_Priority
                        {
                            quantity = x.Quantity,
                            description = x.ItemDescription ?? "",
                            quantityUnits = "PCS",
                            customsValue = new CustomsValueInternational_Priority
                            {
                                amount = Convert.ToDouble(x.SubTotal),
                                currency = "USD"
                            },
                            weight = new WeightInternational_Priority
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight / _items.Count())
                            }
                        }).ToList()
                    },
                    requestedPackageLineItems = new List<RequestedPackageLineItemInternational_Priority>
                    {
                        new RequestedPackageLineItemInternational_Priority
                        {
                            // The package line keeps the full parcel weight, while the commodities
                            // above each carry their per-line share.
                            weight = new WeightInternational_Priority
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }
                    }
                }
            };

            // Serialized with default options.
            var RateQuote = JsonSerializer.Serialize(Rate_Quote);

            // Returns the international priority request body as a string.
            return RateQuote;
        }




    }
}
