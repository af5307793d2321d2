/*
 * Builds the JSON bodies for carrier rate-quote requests, with one private builder for each kind
 * of shipment: international dry ice, international with hold-at-location and signature options,
 * international multi-piece, international return, domestic envelope and domestic one-rate. Each
 * builder fills a nested request model from the carrier account, the shipping profile's origin,
 * and the order's destination, weight and unit. The international builders also turn each order
 * item into a customs commodity. The builders share no state and do not call one another, so the
 * caller picks one, passes everything it needs, and gets back a serialized string that asks for
 * both ACCOUNT and LIST rates.
 */
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.EntityFrameworkCore;
using Shipping.Interfaces;
using Shipping.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using FedExModel = Shipping.Models.FedExModel;

namespace Shipping.Services
{
    public partial class FedExService : IFedExService
    {
        /// <summary>
        /// Builds the international rate request with a dry ice package and returns it as JSON.
        /// Customs commodities come one per order item; the physical package is a single line
        /// carrying the whole parcel weight.
        /// </summary>
        string International_Dry_Ice_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, List<OrderItems> _items, FedExShippingMethods _ShippingMethdod, string _PaymentType, FedExModel.RateQuote.RQPayor _Payor)
        {

            // Null country or postal code on the order becomes an empty string, so the request
            // always carries both keys. The shipper's values come straight from the profile with
            // no such fallback.
            var model = new FedExModel.RateQuote.International_Dry_Ice_Rate_Quote
            {
                accountNumber = new FedExModel.RateQuote.AccountNumber_International_Dry_Ice
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new FedExModel.RateQuote.RequestedShipment_International_Dry_Ice
                {
                    shipper = new FedExModel.RateQuote.Shipper_International_Dry_Ice
                    {
                        address = new FedExModel.RateQuote.Address_International_Dry_Ice
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new FedExModel.RateQuote.Recipient_International_Dry_Ice
                    {
                        address = new FedExModel.RateQuote.Address_International_Dry_Ice
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    shipDateStamp = DateTime.Now.ToString("yyyy-MM-dd"),
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    rateRequestType = new List<string> { "ACCOUNT", "LIST" },
                    customsClearanceDetail = new FedExModel.RateQuote.CustomsClearanceDetail_International_Dry_Ice
                    {
                        dutiesPayment = new FedExModel.RateQuote.DutiesPayment_International_Dry_Ice
                        {
                            paymentType = _PaymentType,
                            payor = _Payor
                        },
                        commodities = _items.Select(x => new FedExModel.RateQuote.Commodity_International_Dry_Ice
                        {
                            quantity = x.Quantity,
                            description = x.ItemDescription ?? "",
                            quantityUnits = "PCS",
                            customsValue = new FedExModel.RateQuote.CustomsValue_International_Dry_Ice
                            {
                                amount = Convert.ToDouble(x.SubTotal),
                                currency = "USD"
                            },
                            weight = new FedExModel.RateQuote.Weight_International_Dry_Ice
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight / _items.Count())
                            }
                        }).ToList()

                    },
                    requestedPackageLineItems = new List<FedExModel.RateQuote.RequestedPackageLineItem_International_Dry_Ice>
                    {
                        new FedExModel.RateQuote.RequestedPackageLineItem_International_Dry_Ice
                        {
                            // The package weight is the full parcel weight, not the per-commodity
                            // share. Multiplying the commodity shares back by the item count
                            // should give this figure.
                            weight = new FedExModel.RateQuote.Weight_International_Dry_Ice
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            },
                            packageSpecialServices = new FedExModel.RateQuote.PackageSpecialServices_International_Dry_Ice
                            {
                                specialServiceTypes = new List<string> { "DRY_ICE" },
                                dryIceWeight = new FedExModel.RateQuote.DryIceWeight_International_Dry_Ice
                                {
                                    units = "KG",
                                    value = 5
                                }
                            }
                        }
                    }
                }
            };

            // Serialization uses default options. Property names are written exactly as declared
            // on the model classes, which is why those classes use the carrier's lowercase field
            // names.
            return JsonSerializer.Serialize(model);
        }

        /// <summary>
        /// Builds an international request that can add hold-at-location and a package signature
        /// option. Each of the two is included only when its condition holds and is null otherwise.
        /// </summary>
        string International_HAL_With_Adult_Signature_Option(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, List<OrderItems> _items, FedExShippingMethods _ShippingMethdod, string _PaymentType, FedExModel.RateQuote.RQPayor _Payor, string _Signature)
        {
            // These defaults are always replaced by one branch or the other below, so neither
            // empty instance reaches the model.
            FedExModel.RateQuote.ShipmentSpecialServices_International_HAL shipmentSpecialServices = new();
            // The package-level default is kept apart from the shipment-level one because the two
            // options sit in different places in the request. Hold-at-location belongs to the
            // shipment, and the signature option belongs to the single package line. Each is
            // decided on its own, so an order can carry either option, both, or neither.
            FedExModel.RateQuote.PackageSpecialServices_International_HAL packageSpecialServices = new();

            // This compares against true so that a nullable flag left as null is treated the same
            // as false.
            if (_Order.HoldAtLocationIND == true)
            {
                // The block built here holds only this one service type string; this method sets
                // no other field of it.
                shipmentSpecialServices = new FedExModel.RateQuote.ShipmentSpecialServices_International_HAL
                {
                    specialServiceTypes = new List<string> { "HOLD_AT_LOCATION" }
                };
            }
            else
            {
                // With default serializer options a null member is still written to the JSON as
                // null rather than left out. The request body therefore always carries the key.
                shipmentSpecialServices = null;
            }

            // Any non-empty signature string is forwarded as the signature option type without
            // checking it against a list. An empty or null string drops the signature service
            // entirely.
            if (!string.IsNullOrEmpty(_Signature))
            {
                // The option value and its service type are set together, so they always travel as
                // a pair. For a signature value S, the package line gets signatureOptionType S,
                // and specialServiceTypes lists only SIGNATURE_OPTION.
                packageSpecialServices = new FedExModel.RateQuote.PackageSpecialServices_International_HAL
                {
                    signatureOptionType = _Signature,
                    specialServiceTypes = new List<string>
                    {
                        "SIGNATURE_OPTION"
                    }
                };
            }
            else
            {
                // A quote without a signature still has its package line and weight. Only the
                // package-level service slot is empty.
                packageSpecialServices = null;
            }


            // Apart from the two special-service slots, this request is built from the same inputs
            // as the dry ice builder: the same addresses, ship date, pickup type, rate types,
            // duties payor and per-item commodities. Example: an order with HoldAtLocationIND true
            // and an empty signature gives a shipment listing HOLD_AT_LOCATION and a package line
            // with a null service block. With the flag null and a signature set, the reverse
            // holds.
            var model = new FedExModel.RateQuote.International_HAL_With_Adult_Signature_Option
            {
                accountNumber = new FedExModel.RateQuote.AccountNumber_International_HAL
                {
                    value = _FedEx.FedExAccountNumber

                },
                requestedShipment = new FedExModel.RateQuote.RequestedShipment_International_HAL
                {
                    shipper = new FedExModel.RateQuote.Shipper_International_HAL
                    {
                        address = new FedExModel.RateQuote.Address_International_HAL
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new FedExModel.RateQuote.Recipient_International_HAL
                    {
                        address = new FedExModel.RateQuote.Address_International_HAL
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    shipDateStamp = DateTime.Now.ToString("yyyy-MM-dd"),
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    shipmentSpecialServices = shipmentSpecialServices,
                    rateRequestType = new List<string> { "ACCOUNT", "LIST" },
                    customsClearanceDetail = new FedExModel.RateQuote.CustomsClearanceDetail_International_HAL
                    {
                        dutiesPayment = new FedExModel.RateQuote.DutiesPayment_International_HAL
                        {
                            paymentType = _PaymentType,
                            payor = _Payor
                        },
                        commodities = _items.Select(x => new FedExModel.RateQuote.Commodity_International_HAL
                        {
                            quantity = x.Quantity,
                            description = x.ItemDescription ?? "",
                            quantityUnits = "PCS",
                            customsValue = new FedExModel.RateQuote.CustomsValue_International_HAL
                            {
                                amount = Convert.ToDouble(x.SubTotal),
                                currency = "USD"
                            },
                            weight = new FedExModel.RateQuote.Weight_International_HAL
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight / _items.Count())
                            }
                        }).ToList()
                    },
                    requestedPackageLineItems = new List<FedExModel.RateQuote.RequestedPackageLineItem_International_HAL>
                    {
                        new FedExModel.RateQuote.RequestedPackageLineItem_International_HAL
                        {
                            // The single package carries the whole parcel weight, while the
                            // commodities split it evenly per item.
                            weight = new FedExModel.RateQuote.Weight_International_HAL
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            },
                            packageSpecialServices = packageSpecialServices
                        }
                    }
                }
            };

            // The returned string is the whole request body. The account number is copied as it is
            // from the FedEx settings object, with no check, and nothing here sends the request.
            return JsonSerializer.Serialize(model);
        }

        /// <summary>
        /// Builds an international multi-piece request. It differs from the other builders because
        /// it has one package line per order item instead of a single package.
        /// </summary>
        string International_Multi_Piece_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, List<OrderItems> _items, FedExShippingMethods _ShippingMethdod, string _PaymentType, FedExModel.RateQuote.RQPayor _Payor)
        {
            // Weights are split twice here. Each commodity gets the parcel weight divided by the
            // number of items. Each package line divides that share again by its own item's
            // quantity and sets groupPackageCount to that quantity. Example: a 12 LB parcel with
            // three items, one of quantity 2, gives each commodity 4 LB, and that item gets a
            // package line of two pieces at 2 LB each. With an empty item list, both lists come
            // out empty, because the lambdas never run and no division happens.
            var model = new FedExModel.RateQuote.International_Multi_Piece_Rate_Quote
            {
                accountNumber = new FedExModel.RateQuote.AccountNumber_International_Multi_Piece
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new FedExModel.RateQuote.RequestedShipment_International_Multi_Piece
                {
                    shipper = new FedExModel.RateQuote.Shipper_International_Multi_Piece
                    {
                        address = new FedExModel.RateQuote.Address_International_Multi_Piece
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new FedExModel.RateQuote.Recipient_International_Multi_Piece
                    {
                        address = new FedExModel.RateQuote.Address_International_Multi_Piece
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    shipDateStamp = DateTime.Now.ToString("yyyy-MM-dd"),
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    rateRequestType = new List<string> { "ACCOUNT", "LIST" },
                    customsClearanceDetail = new FedExModel.RateQuote.CustomsClearanceDetail_International_Multi_Piece
                    {
                        dutiesPayment = new FedExModel.RateQuote.DutiesPayment_International_Multi_Piece
                        {
                            paymentType = _PaymentType,
                            payor = _Payor
                        },
                        commodities = _items.Select(x => new FedExModel.RateQuote.Commodity_International_Multi_Piece
                        {
                            quantity = x.Quantity,
                            description = x.ItemDescription ?? "",
                            quantityUnits = "PCS",
                            customsValue = new FedExModel.RateQuote.CustomsValue_International_Multi_Piece
                            {
                                amount = Convert.ToDouble(x.SubTotal),
                                currency = "USD"
                            },
                            weight = new FedExModel.RateQuote.Weight_International_Multi_Piece
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight / _items.Count())
                            }
                        }).ToList()

                    },
                    requestedPackageLineItems = _items.Select(x => new FedExModel.RateQuote.RequestedPackageLineItem_International_Multi_Piece
                    {
                        groupPackageCount = x.Quantity,
                        weight = new FedExModel.RateQuote.Weight_International_Multi_Piece
                        {
                            units = _Order.weightUnit.ToUpper(),
                            value = Convert.ToDouble(_Order.ParcelWeight / _items.Count() / x.Quantity)
                        }
                    }).ToList()
                }
            };

            // Each piece weight depends on its own item's quantity, so items with different
            // quantities get different piece weights even though their commodity weights are
            // equal. Example: an 8 LB parcel with two items of quantity 1 and 4 gives both
            // commodities 4 LB, but package pieces of 4 LB and 1 LB.
            return JsonSerializer.Serialize(model);
        }

        /// <summary>
        /// Builds an international return rate request. The return goes the other way from the
        /// outbound quotes: the order address is the shipper and the store's profile is the
        /// recipient.
        /// </summary>
        string International_Return_Rate_Quote(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, List<OrderItems> _items, FedExShippingMethods _ShippingMethdod, string _PaymentType, FedExModel.RateQuote.RQPayor _Payor)
        {
            // Because the two addresses trade places, the empty-string fallback for a null country
            // or postal code now applies to the shipper, and the profile's values go out unchanged
            // as the recipient. The return type and service type are fixed strings, so every quote
            // from this builder asks for a printed return label. Duties payment still uses the
            // payment type and payor passed in, and the commodities and single package line are
            // built the same way as for an outbound quote.
            var model = new FedExModel.RateQuote.Internation_Return_Rate_Quote
            {
                accountNumber = new FedExModel.RateQuote.AccountNumber_Internation_Return
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new FedExModel.RateQuote.RequestedShipment_Internation_Return
                {
                    shipper = new FedExModel.RateQuote.Shipper_Internation_Return
                    {
                        address = new FedExModel.RateQuote.Address_Internation_Return
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    recipient = new FedExModel.RateQuote.Recipient_Internation_Return
                    {
                        address = new FedExModel.RateQuote.Address_Internation_Return
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    shipDateStamp = DateTime.Now.ToString("yyyy-MM-dd"),
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    rateRequestType = new List<string> { "ACCOUNT", "LIST" },
                    shipmentSpecialServices = new FedExModel.RateQuote.ShipmentSpecialServices_Internation_Return
                    {
                        returnShipmentDetail = new FedExModel.RateQuote.ReturnShipmentDetail_Internation_Return
                        {
                            returnType = "PRINT_RETURN_LABEL"
                        },

                        specialServiceTypes = new List<string>
                    {
                        "RETURN_SHIPMENT"
                    }
                    },
                    customsClearanceDetail = new FedExModel.RateQuote.CustomsClearanceDetail_Internation_Return
                    {
                        dutiesPayment = new FedExModel.RateQuote.DutiesPayment_Internation_Return
                        {
                            paymentType = _PaymentType,
                            payor = _Payor
                        },
                        commodities = _items.Select(x => new FedExModel.RateQuote.Commodity_Internation_Return
                        {
                            quantity = x.Quantity,
                            description = x.ItemDescription ?? "",
                            quantityUnits = "PCS",
                            customsValue = new FedExModel.RateQuote.CustomsValue_Internation_Return
                            {
                                amount = Convert.ToDouble(x.SubTotal),
                                currency = "USD"
                            },
                            weight = new FedExModel.RateQuote.Weight_Internation_Return
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight / _items.Count())
                            }
                        }).ToList()
                    },
                    requestedPackageLineItems = new List<FedExModel.RateQuote.RequestedPackageLineItem_Internation_Return>
                    {
                        new FedExModel.RateQuote.RequestedPackageLineItem_Internation_Return
                        {
                            // The single package holds the full parcel weight, while the
                            // commodities above carry the per-item shares.
                            weight = new FedExModel.RateQuote.Weight_Internation_Return
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }
                    }
                }
            };

            // As in the other international builders, the ship date is the local date at the
            // moment the string is built, formatted year-month-day. A body built just before
            // midnight and sent after it therefore carries the previous day.
            return JsonSerializer.Serialize(model);
        }

        /// <summary>
        /// Builds a domestic envelope quote. It has no customs block and no ship date, and the item
        /// list is not used, so only the parcel weight matters.
        /// </summary>
        string Cal_US_DomesticEnvelop(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod)
        {
            // The recipient country is taken from the order and not forced to US. A domestic quote
            // therefore relies on the caller to send only domestic orders here.
            var model = new FedExModel.RateQuote.US_Domestic_Rate_shop
            {
                accountNumber = new FedExModel.RateQuote.AccountNumber_US_Domestic
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new FedExModel.RateQuote.RequestedShipment_US_Domestic
                {
                    shipper = new FedExModel.RateQuote.Shipper_US_Domestic
                    {
                        address = new FedExModel.RateQuote.Address_US_Domestic
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new FedExModel.RateQuote.Recipient_US_Domestic
                    {
                        address = new FedExModel.RateQuote.Address_US_Domestic
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    packagingType = "FEDEX_ENVELOPE",
                    rateRequestType = new List<string> { "ACCOUNT", "LIST" },
                    requestedPackageLineItems = new List<FedExModel.RateQuote.RequestedPackageLineItem_US_Domestic>
                    {
                        new FedExModel.RateQuote.RequestedPackageLineItem_US_Domestic
                        {
                            // The weight goes out in whatever unit the order holds, upper-cased.
                            // Unlike the recipient fields, weightUnit has no null fallback, so the
                            // order must carry a unit before any of these builders run, or ToUpper
                            // throws.
                            weight = new FedExModel.RateQuote.Weight_US_Domestic
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }
                    }
                }
            };

            // The envelope quote sends one package line with a fixed packaging type and no ship
            // date. Nothing about the contents or piece count enters the body, so two orders with
            // the same addresses, service, weight and unit produce identical requests.
            return JsonSerializer.Serialize(model);
        }

        /// <summary>
        /// Builds a flat-rate quote. It uses the same domestic model as the envelope quote but
        /// takes packaging from the order and adds the one-rate service.
        /// </summary>
        string Cal_US_DomesticOneRate(FedEx _FedEx, ShippingProfile _shippingProf, WelnoRexOrders _Order, FedExShippingMethods _ShippingMethdod)
        {
            // Unlike the envelope builder, this one takes the packaging type from the order with
            // no fallback, so a null PackageType is written to the JSON as null. The one-rate
            // service block is the only other difference, and it goes into the shipment-level
            // special-services slot of the shared domestic model.
            var model = new FedExModel.RateQuote.US_Domestic_Rate_shop
            {
                accountNumber = new FedExModel.RateQuote.AccountNumber_US_Domestic
                {
                    value = _FedEx.FedExAccountNumber
                },
                requestedShipment = new FedExModel.RateQuote.RequestedShipment_US_Domestic
                {
                    shipper = new FedExModel.RateQuote.Shipper_US_Domestic
                    {
                        address = new FedExModel.RateQuote.Address_US_Domestic
                        {
                            countryCode = _shippingProf.FromCountryShort,
                            postalCode = _shippingProf.FromZipCode
                        }
                    },
                    recipient = new FedExModel.RateQuote.Recipient_US_Domestic
                    {
                        address = new FedExModel.RateQuote.Address_US_Domestic
                        {
                            countryCode = _Order.CountryShort ?? "",
                            postalCode = _Order.ZipCode ?? ""
                        }
                    },
                    pickupType = "DROPOFF_AT_FEDEX_LOCATION",
                    serviceType = _ShippingMethdod.Enumerator,
                    packagingType = _Order.PackageType,
                    rateRequestType = new List<string> { "ACCOUNT", "LIST" },
                    shipmentSpecialServices = new FedExModel.RateQuote.ShipmentSpecialServices_OneRate
                    {
                        specialServiceTypes = new List<string> { "FEDEX_ONE_RATE" }
                    },
                    requestedPackageLineItems = new List<FedExModel.RateQuote.RequestedPackageLineItem_US_Domestic>
                    {
                        new FedExModel.RateQuote.RequestedPackageLineItem_US_Domestic
                        {
                            // The whole parcel weight is still sent with a one-rate quote,
                            // converted to double and with the same unit handling as the envelope
                            // quote.
                            weight = new FedExModel.RateQuote.Weight_US_Domestic
                            {
                                units = _Order.weightUnit.ToUpper(),
                                value = Convert.ToDouble(_Order.ParcelWeight)
                            }
                        }
                    }
                }
            };

            // The two domestic builders take only the account, profile, order and shipping method.
            // Neither receives the items, payment type or payor that the international builders
            // need.
            return JsonSerializer.Serialize(model);
        }

    }
}
