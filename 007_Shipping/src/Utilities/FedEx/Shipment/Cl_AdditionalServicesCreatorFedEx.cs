/*
 * Builds the array of additional-service entries, each a serviceId with an optional list of
 * code/argValue arguments, that a shipment's boolean, numeric and hour settings call for.
 * CreateAdditionalServices turns settings that need no outside check straight into entries. It
 * then appends the output of CreatePickUpAdditionalServices, passing true for the notification
 * flag. That method asks the web service once which services exist at the recipient postcode. It
 * adds each postcode-dependent service only if the first returned availability entry contains its
 * marker. Nothing is kept between calls: every call builds fresh lists and returns them as a new
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Utilities.FedEx.Shipment
{
    /// <summary>
    /// Has no fields, so an instance can be reused for any number of shipments; every call contacts
    /// the web service once through CreatePickUpAdditionalServices.
    /// </summary>
    public class Cl_AdditionalServicesCreatorFedEx
    {
        /// <summary>
        /// Entries are added in a fixed order, with the settings that need no outside check first
        /// and the postcode-checked ones last. Any exception that CreatePickUpAdditionalServices
        /// passes on leaves this method too, so no partial array is returned.
        /// </summary>
        public Shipping.Cl_FedExWebService.uslugaDodatkowa[] CreateAdditionalServices(Context.tb_cur_ShipmentFedEx vrpShipment, string vrpAccessKey)
        {
            // Collects entries in the order they are checked; the list is turned into an array
            // only at the end.
            IList<Cl_FedExWebService.uslugaDodatkowa> List_AdditionalService = new List<Shipping.Cl_FedExWebService.uslugaDodatkowa>() { };

            if (vrpShipment.fex_ResidentialDelivery)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "HOME_DELIVERY";
                // Services that take no parameters get an empty argument array, so they are sent
                // with no arguments at all.
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] { };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            if (vrpShipment.fex_RetailDelivery)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "MARKET_DELIVERY";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] { };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            if (vrpShipment.fex_DeliveryToRecipient)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "PERSONALIZED_DELIVERY";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] { };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            if (vrpShipment.fex_ReturnCopyOfConsignmentNote)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "COLLECT_DELIVERY";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] { };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            if (vrpShipment.fex_ReturnDocuments)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "DOC_RETURN";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] { };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            // A single EMAIL entry covers both e-mail settings. With both set, the result holds
            // three entries: EMAIL, POD_EMAIL and DISPATCH_PROOF_EMAIL. With one set, EMAIL and
            // the matching specific entry give two.
            if (vrpShipment.fex_EmailProofOfDelivery || vrpShipment.fex_RecipientEmailAlert)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "EMAIL";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] 
                {
                    new Shipping.Cl_FedExWebService.argumentUslugi()
                    {
                        // The argument value is the constant 3 in text form, whichever e-mail
                        // setting caused the entry.
                        code = "VALUE",
                        argValue = 3.ToString()
                    }
                };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            if (vrpShipment.fex_EmailProofOfDelivery)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "POD_EMAIL";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] { };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            if (vrpShipment.fex_RecipientEmailAlert)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "DISPATCH_PROOF_EMAIL";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] { };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            // Convert.ToInt16 is used only for the zero test. The argument below sends the
            // setting's own ToString text, not the converted number.
            if (Convert.ToInt16(vrpShipment.fex_SmsService) != 0)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "SMS";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[]
                {
                    new Shipping.Cl_FedExWebService.argumentUslugi()
                    {
                        code = "VALUE",
                        argValue = vrpShipment.fex_SmsService.ToString()
                    }
                };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            // The entry is added whenever pallet return is requested. Its arguments depend on
            // which pallet counts are above zero, and a null count counts as 0.
            if (vrpShipment.fex_PalletsReturn)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "PALLET_RETURN";
                // Example: EP 2 and EU 3 give arguments EP "2" then EU "3". EP 2 with EU null
                // gives only EP "2", and EP 0 with EU 3 gives only EU "3".
                if ((vrpShipment.fex_EPPalletsNumber ?? 0) > 0 && (vrpShipment.fex_EUPalletsNumber ?? 0) > 0)
                {
                    Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[]
                    {
                        new Shipping.Cl_FedExWebService.argumentUslugi()
                        {
                            code = "EP",
                            argValue = vrpShipment.fex_EPPalletsNumber.ToString()
                        },
                        new Shipping.Cl_FedExWebService.argumentUslugi()
                        {
                            code = "EU",
                            argValue = vrpShipment.fex_EUPalletsNumber.ToString()
                        }
                    };
                }
                else if ((vrpShipment.fex_EPPalletsNumber ?? 0) > 0)
                {
                    Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[]
                    {
                        new Shipping.Cl_FedExWebService.argumentUslugi()
                        {
                            code = "EP",
                            argValue = vrpShipment.fex_EPPalletsNumber.ToString()
                        }
                    };
                }
                else if ((vrpShipment.fex_EUPalletsNumber ?? 0) > 0)
                {
                    Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[]
                    {
                        new Shipping.Cl_FedExWebService.argumentUslugi()
                        {
                            code = "EU",
                            argValue = vrpShipment.fex_EUPalletsNumber.ToString()
                        }
                    };
                }

                // If neither count is above zero, no branch assigns serviceArguments. The entry is
                // still added, and that field keeps whatever a new object holds.
                List_AdditionalService.Add(Item_AdditionalService);
            }

            if (vrpShipment.fex_CourierCall)
            {
                Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                Item_AdditionalService.serviceId = "PRE";
                Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[] { };

                List_AdditionalService.Add(Item_AdditionalService);
            }

            // Passing true enables the Saturday and delivery-by-hour checks there, so those
            // services come only through this path. Its entries are appended after all entries
            // above.
            CreatePickUpAdditionalServices(vrpShipment, vrpAccessKey, true).ToList().ForEach(x => List_AdditionalService.Add(x));

            // Holds nothing from the postcode check unless a matching service was requested and
            // found available.
            return List_AdditionalService.ToArray();
        }

        /// <summary>
        /// This queries the carrier for the services available at the recipient postcode and adds
        /// each requested service only if a matching marker appears there. When the query fails, or
        /// its answer has no entries, it throws if any such service was requested.
        /// </summary>
        public Shipping.Cl_FedExWebService.uslugaDodatkowa[] CreatePickUpAdditionalServices(Context.tb_cur_ShipmentFedEx vrpShipment, string vrpAccessKey, bool vrpNotificationOperation = false)
        {
            // Filled by the single web service call; it stays empty if that call throws.
            IList<Cl_FedExWebService.dostepneUslugi> List_AvailableServices = new List<Cl_FedExWebService.dostepneUslugi>() { };

            // Entries are added only inside the try. When a caught exception is swallowed,
            // whatever was added before it is returned.
            IList<Cl_FedExWebService.uslugaDodatkowa> List_AdditionalService = new List<Shipping.Cl_FedExWebService.uslugaDodatkowa>() { };

            try
            {
                // The using block disposes the client right after the availability query, before
                // any entry is built.
                using (Shipping.Cl_FedExWebService.iKlientService WebServiceService = new Shipping.Cl_FedExWebService.iKlientService() { })
                {
                    // The query is made with the access key and the recipient postcode, whatever
                    // was requested. A failure here, or a null result reaching ToList, goes
                    // straight to the catch filter.
                    List_AvailableServices = WebServiceService.pobierzDostepneUslugi(vrpAccessKey, vrpShipment.sh_rec_postcode).ToList();
                }

                // With the notification flag false, as in the default, a Saturday request adds
                // nothing, even if the postcode offers it.
                if (vrpShipment.fex_SaturdayDelivery && vrpNotificationOperation)
                {
                    // Only the first availability entry returned for the postcode is searched, and
                    // the match is a substring test. If that first entry is null, or the list is
                    // empty, the call throws and the catch below passes it on.
                    if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("SOBOTA")).Any())
                    {
                        Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                        Item_AdditionalService.serviceId = "SATURDAY_DELIVERY";
                        Item_AdditionalService.serviceArguments = new Cl_FedExWebService.argumentUslugi[]
                        {
                            new Shipping.Cl_FedExWebService.argumentUslugi()
                            {
                                // Only argValue is set on this argument; its code is left as a new
                                // object holds it.
                                argValue = "S"
                            }
                        };

                        List_AdditionalService.Add(Item_AdditionalService);
                    }
                }

                // This branch runs only with the notification flag true. With the flag false, or
                // with no delivery-by hour, control falls to the evening-window branch below. So
                // with the flag false, an evening window is still checked even when a delivery-by
                // hour is also set.
                if (!string.IsNullOrEmpty(vrpShipment.fex_DeliveryToHour) && vrpNotificationOperation)
                {
                    Utilities.FedEx.Dictionary.Cl_FedExOnTimeDeliveryDictionary Item_FedExOnTimeDelivery = new Dictionary.Cl_FedExOnTimeDeliveryDictionary();

                    Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                    // The hour text is matched exactly against the dictionary values, and the
                    // first matching key wins. An unmatched text yields the enum's default value,
                    // so the branch taken then depends on which member is zero.
                    Shipping.Utilities.FedEx.Enumeration.E_FedExOnTimeDelivery E_FedExOnTimeDelivery = Item_FedExOnTimeDelivery.OnTimeDeliveryDictionary.Where(x => x.Value == vrpShipment.fex_DeliveryToHour).Select(y => y.Key).FirstOrDefault();

                    // Each delivery-by hour is checked against its own marker. The serviceId is
                    // set only when that marker is available, otherwise the entry stays blank.
                    if (E_FedExOnTimeDelivery == Enumeration.E_FedExOnTimeDelivery.DeliveryTo09)
                    {
                        if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ND9")).Any())
                        {
                            Item_AdditionalService.serviceId = "ND9";
                            Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] { };
                        }
                    }
                    else if (E_FedExOnTimeDelivery == Enumeration.E_FedExOnTimeDelivery.DeliveryTo10)
                    {
                        if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ND10")).Any())
                        {
                            Item_AdditionalService.serviceId = "ND10";
                            Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] { };
                        }
                    }
                    else if (E_FedExOnTimeDelivery == Enumeration.E_FedExOnTimeDelivery.DeliveryTo12)
                    {
                        if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ND12")).Any())
                        {
                            Item_AdditionalService.serviceId = "ND12";
                            Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] { };
                        }
                    }

                    // The item is added only when a branch set it. An unmatched hour value, or a
                    // service that is unavailable at the postcode, adds nothing.
                    if (!string.IsNullOrEmpty(Item_AdditionalService.serviceId))
                        List_AdditionalService.Add(Item_AdditionalService);
                }
                else if (!string.IsNullOrEmpty(vrpShipment.fex_DeliveryBetweenHour))
                {
                    // Unlike the branch above, this one does not look at the notification flag.
                    Utilities.FedEx.Dictionary.Cl_FedExOnTimeDeliveryDictionary Item_FedExOnTimeDelivery = new Dictionary.Cl_FedExOnTimeDeliveryDictionary();

                    Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                    // The same exact-text lookup as for the delivery-by hour is used here, on the
                    // evening-window text.
                    Shipping.Utilities.FedEx.Enumeration.E_FedExOnTimeDelivery E_FedExOnTimeDelivery = Item_FedExOnTimeDelivery.OnTimeDeliveryDictionary.Where(x => x.Value == vrpShipment.fex_DeliveryBetweenHour).Select(y => y.Key).FirstOrDefault();

                    // Both evening windows produce the same EVENING_DELIVERY serviceId. They
                    // differ only in the marker checked, DOR1719 or DOR1922, and in the window
                    // text sent.
                    if (E_FedExOnTimeDelivery == Enumeration.E_FedExOnTimeDelivery.DeliveryBetween17And19)
                    {
                        if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("DOR1719")).Any())
                        {
                            Item_AdditionalService.serviceId = "EVENING_DELIVERY";
                            Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] 
                            {
                                new Shipping.Cl_FedExWebService.argumentUslugi()
                                {
                                    // The raw setting text is sent as the GODZ value, not the enum
                                    // key it matched.
                                    code = "GODZ",
                                    argValue = vrpShipment.fex_DeliveryBetweenHour
                                }
                            };
                        }
                    }
                    else if (E_FedExOnTimeDelivery == Enumeration.E_FedExOnTimeDelivery.DeliveryBetween19And22)
                    {
                        if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("DOR1922")).Any())
                        {
                            Item_AdditionalService.serviceId = "EVENING_DELIVERY";
                            Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[]
                            {
                                new Shipping.Cl_FedExWebService.argumentUslugi()
                                {
                                    code = "GODZ",
                                    argValue = vrpShipment.fex_DeliveryBetweenHour
                                }
                            };
                        }
                    }

                    // The item is added only if an evening window matched and was available,
                    // so no item without a serviceId reaches the list.
                    if (!string.IsNullOrEmpty(Item_AdditionalService.serviceId))
                        List_AdditionalService.Add(Item_AdditionalService);
                }

                // Like every check below, this looks only at the first availability entry. A
                // marker that appears only in later entries is not seen.
                if (vrpShipment.fex_CarryIn)
                {
                    if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("WN")).Any())
                    {
                        Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                        Item_AdditionalService.serviceId = "WN";
                        Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] { };

                        List_AdditionalService.Add(Item_AdditionalService);
                    }
                }

                // The carry-out services at shipper and at recipient both test the same ZN marker.
                // If it is present and both are requested, both ZN_NAD and ZN_ODB are added.
                if (vrpShipment.fex_CarryOutAtShipper)
                {
                    if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ZN")).Any())
                    {
                        Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                        Item_AdditionalService.serviceId = "ZN_NAD";
                        Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] { };

                        List_AdditionalService.Add(Item_AdditionalService);
                    }
                }

                if (vrpShipment.fex_CarryOutAtRecipient)
                {
                    if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ZN")).Any())
                    {
                        Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                        Item_AdditionalService.serviceId = "ZN_ODB";
                        Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] { };

                        List_AdditionalService.Add(Item_AdditionalService);
                    }
                }

                // This is a substring test, so any available entry that contains ZAL anywhere
                // counts as a match.
                if (vrpShipment.fex_PickUpLoad)
                {
                    if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ZAL")).Any())
                    {
                        Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                        Item_AdditionalService.serviceId = "ZAL";
                        Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] { };

                        List_AdditionalService.Add(Item_AdditionalService);
                    }
                }

                // Unload is checked apart from load. Each can be added without the other if only
                // its marker is present.
                if (vrpShipment.fex_PickUpUnload)
                {
                    if (List_AvailableServices.Select(x => x.availableService).FirstOrDefault().Where(y => y.Contains("ROZ")).Any())
                    {
                        Shipping.Cl_FedExWebService.uslugaDodatkowa Item_AdditionalService = new Shipping.Cl_FedExWebService.uslugaDodatkowa();

                        Item_AdditionalService.serviceId = "ROZ";
                        Item_AdditionalService.serviceArguments = new Shipping.Cl_FedExWebService.argumentUslugi[] { };

                        List_AdditionalService.Add(Item_AdditionalService);
                    }
                }
            }
            // A failed query is passed on when a postcode-dependent service was requested, so it
            // is not left out unnoticed; without one the shipment needs no answer.
            catch when (!vrpShipment.fex_SaturdayDelivery && string.IsNullOrEmpty(vrpShipment.fex_DeliveryToHour) && string.IsNullOrEmpty(vrpShipment.fex_DeliveryBetweenHour) && !vrpShipment.fex_CarryIn
                && !vrpShipment.fex_CarryOutAtShipper && !vrpShipment.fex_CarryOutAtRecipient && !vrpShipment.fex_PickUpLoad && !vrpShipment.fex_PickUpUnload) { }

            // When no postcode-dependent service was requested, the result is empty whether or not
            // the query succeeded.
            return List_AdditionalService.ToArray();
        }
    }
}
