/*
 * Builds the PPL web-service shipment request (przesylkaType) for one stored shipment and its
 * parcels. CreatePackage walks the parcels in order. The first parcel becomes the main package,
 * built by one of three type-specific creators chosen by par_type (1, 2 or 3). Each later parcel
 * becomes a lighter sub-parcel built for its own type. The main package's existing items are read
 * back, the sub-parcels are appended, and the combined list is written onto the main package. The
 * helpers turn stored numeric codes and nullable flags into service enums and Specified flags,
 * scale money by 100 and weight by 1000, and one helper checks a receiving point against the
 * database.
 */
using Shipping.API.ContactData.Receiver;
using Shipping.Cl_PPLWebService;
using Shipping.Context;
using Shipping.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Utilities.PPL.Enumeration;

namespace Shipping.CourierOperation.CourierMethod.PPL.API
{
    /// <summary>
    /// Zajmuje się tworzeniem paczki ( głównej paczki dla całej przesyłki ).
    /// </summary>
    public class PPLPackageCreator
    {
        /// <summary>
        /// Returns a list holding exactly one element: the main package with all sub-parcels
        /// attached. For example, with parcels A (type 2), B and C in that order, A becomes a
        /// przesylkaBiznesowaType whose Items start as [receiving point], and B and C are appended,
        /// giving Items = [receiving point, B, C]. The order of shipment.tb_cur_Parcel therefore
        /// decides which parcel is the main one.
        /// </summary>
        public List<przesylkaType> CreatePackage(tb_cur_ShipmentPPL shipment)
        {
            // Set only from the first parcel.
            przesylkaType mainParcel = null;
            // After the first parcel this is replaced by a new list seeded from the main package,
            // and later parcels are appended to it.
            List<object> subParcels = new List<object>();
            // True only during the first loop pass, so at most one parcel is built as the main
            // package.
            var createMainParcel = true;

            // Parcels are processed in collection order, and every parcel after the first is
            // treated as a sub-parcel.
            foreach (tb_cur_Parcel parcel in shipment.tb_cur_Parcel)
            {
                var newParcel = CreateParcel(shipment, parcel, createMainParcel);

                if (newParcel != null && createMainParcel)
                {
                    mainParcel = newParcel;
                    // Seeds the list with what the creator already stored on the main package: the
                    // receiving point for types 1 and 2, or existing sub-parcels for type 3.
                    // SetMainPackageItems later overwrites the item array, so without this those
                    // entries would be lost.
                    subParcels = GetMainPackageItems(parcel.par_type, mainParcel).ToList();
                }

                if (!createMainParcel)
                {
                    // Later parcels are appended exactly as returned, which includes null when
                    // their par_type matches none of the known types.
                    subParcels.Add(newParcel);
                }

                // Cleared after the first pass whether or not a main package was produced, so no
                // later parcel is ever promoted to main.
                createMainParcel = false;
            }

            // Writes the collected items into the type-specific item array of the main package.
            mainParcel = SetMainPackageItems(mainParcel, subParcels);

            // The service call takes a list, but this always holds the single main package.
            return new List<przesylkaType> { mainParcel };
        }

        /// <summary>
        /// Dispatches on par_type: 1 uses the courier creators, 2 the business creators and 3 the
        /// Pocztex 2021 creators. vrpIsMainPackage picks the full package or the sub-parcel
        /// variant. Any other par_type returns null.
        /// </summary>
        public przesylkaType CreateParcel(tb_cur_ShipmentPPL shipment, tb_cur_Parcel vrpParcel, bool vrpIsMainPackage)
        {
            przesylkaType ParcelOrder = null;

            if (vrpParcel.par_type == 1) //POCZTEX
            {
                if (vrpIsMainPackage)
                {
                    ParcelOrder = CreatePocztexParcel(shipment, vrpParcel);
                }
                else
                {
                    ParcelOrder = CreatePocztexSubParcel(shipment, vrpParcel);
                }
            }
            else if (vrpParcel.par_type == 2) // BIZNES
            {
                if (vrpIsMainPackage)
                {
                    ParcelOrder = CreateBusinessParcel(shipment, vrpParcel);
                }
                else
                {
                    ParcelOrder = CreateBusinessSubParcel(shipment, vrpParcel);
                }
            }
            else if (vrpParcel.par_type == 3)
            {
                if (vrpIsMainPackage)
                {
                    ParcelOrder = CreatePocztex2021Parcel(shipment, vrpParcel);
                }
                else
                {
                    ParcelOrder = CreatePocztex2021SubParcel(shipment, vrpParcel);
                }
            }

            // Null only when par_type is not 1, 2 or 3, or when the courier main creator caught an
            // exception.
            return ParcelOrder;
        }

        /// <summary>
        /// Reads back the item array of a main package, casting by the same par_type that chose its
        /// creator, so the cast matches the object built in CreateParcel.
        /// </summary>
        private object[] GetMainPackageItems(int vrpParcelType, object vrpMainPackage)
        {
            if (vrpParcelType == 1)
            {
                return ((uslugaKurierskaType)vrpMainPackage).Items;
            }
            else if (vrpParcelType == 2)
            {
                return ((przesylkaBiznesowaType)vrpMainPackage).Items;
            }
            else if (vrpParcelType == 3)
            {
                // Returns an empty array when no sub-parcels exist yet, so the caller's ToList
                // always has a source.
                return ((pocztex2021KurierType)vrpMainPackage).subPrzesylka ?? new List<subPocztex2021KurierType>().ToArray();
            }

            // CreatePackage never reaches this, because it calls this method only for a non-null
            // main package, and CreateParcel returns null for unknown types.
            return null;
        }

        /// <summary>
        /// Replaces Items with a one-element array holding the receiving point. That element may be
        /// null when no point was requested, and CreatePackage keeps it as the first entry of the
        /// item list.
        /// </summary>
        private void SetReceivingPoint(uslugaKurierskaType vrpServiceType, urzadWydaniaEPrzesylkiType vrpReceivingPoint)
        {
            vrpServiceType.Items = new object[1];
            vrpServiceType.Items[0] = vrpReceivingPoint;
        }

        /// <summary>
        /// Same as the courier overload, for the business package type.
        /// </summary>
        private void SetReceivingPoint(przesylkaBiznesowaType vrpServiceType, urzadWydaniaEPrzesylkiType vrpReceivingPoint)
        {
            vrpServiceType.Items = new object[1];
            vrpServiceType.Items[0] = vrpReceivingPoint;
        }

        /// <summary>
        /// Attaches the collected items to the main package through the item field its type uses.
        /// </summary>
        private przesylkaType SetMainPackageItems(przesylkaType vrpMainPackage, IEnumerable<object> vrpPackages)
        {
            // Compares exact runtime types. Courier and business packages get Items overwritten
            // with the full list. For Pocztex 2021, subPrzesylka is set only when at least one
            // item exists, and each item is converted with as, so an entry of another type becomes
            // null.
            if (vrpMainPackage.GetType() == typeof(uslugaKurierskaType))
            {
                ((uslugaKurierskaType)vrpMainPackage).Items = vrpPackages.ToArray();
            }
            else if (vrpMainPackage.GetType() == typeof(przesylkaBiznesowaType))
            {
                ((przesylkaBiznesowaType)vrpMainPackage).Items = vrpPackages.ToArray();
            }
            else if (vrpMainPackage.GetType() == typeof(pocztex2021KurierType) &&
                     vrpPackages.Any())
            {
                ((pocztex2021KurierType)vrpMainPackage).subPrzesylka = vrpPackages.Select(x => x as subPocztex2021KurierType)
                                                                                      .ToArray();
            }

            // The same instance that was passed in is modified and returned.
            return vrpMainPackage;
        }

        /// <summary>
        /// Utworzenie paczki typu BIZNES
        ///
        /// W przypadku przesyłki BIZNES metoda zawsze tworzy paczkę główną.
        /// </summary>
        /// <param name="shipment">Obiekt zawierający dane paczki</param>
        /// <param name="vrpParcel">Paczka, na podstawie której tworzona jest przesyłka</param>
        /// <returns>Nowa paczka główna</returns>
        private przesylkaBiznesowaType CreateBusinessParcel(tb_cur_ShipmentPPL shipment, tb_cur_Parcel vrpParcel)
        {
            // Builds the business main package with address, weight, description, fragile flag,
            // declared value, cash on delivery, insurance, size class and receiving point. Unlike
            // the courier creator there is no try/catch, so a failure here propagates to
            // CreatePackage.
            const int packageToGrosz = 100; //przelicznik na PPL grosz.
            przesylkaBiznesowaType packageType = new przesylkaBiznesowaType();

            packageType.adres = GetAddress(shipment);

            // Weight is sent only when positive; a null weight compares false and leaves
            // masaSpecified unset.
            if (vrpParcel.par_weight > 0)
            {
                packageType.masaSpecified = true;
                packageType.masa = GetWeight(vrpParcel.par_weight);
            }

            packageType.guid = vrpParcel.par_guid;
            // A null description is sent as an empty string.
            packageType.opis = shipment.po_description ?? string.Empty;

            // Any non-null flag is sent, so a stored false is marked specified and sent
            // explicitly.
            if (shipment.po_fragilepackage != null)
            {
                packageType.ostroznieSpecified = true;
                packageType.ostroznie = (bool)shipment.po_fragilepackage;
            }

            if (shipment.po_valueservice != null)
            {
                if ((bool)shipment.po_valueservice)
                {
                    packageType.wartoscSpecified = true;
                    // Scaled by 100 and rounded to an integer, e.g. 12.34 becomes 1234; po_value
                    // must hold a value whenever the value service is on.
                    packageType.wartosc = Convert.ToInt32(shipment.po_value.Value * 100);
                }
            }

            if (shipment.po_cod != null)
            {
                if ((bool)shipment.po_cod)
                {
                    // Business cash on delivery always uses the bank-account method, so account
                    // number and title are sent whatever po_codmethod holds.
                    pobranieType cod = new pobranieType();
                    cod.kwotaPobraniaSpecified = true;
                    // e.g. a stored 150.50 becomes 15050.
                    cod.kwotaPobrania = Convert.ToInt32(shipment.po_codvalue * packageToGrosz);
                    cod.nrb = shipment.po_codbankaccount;
                    cod.sposobPobraniaSpecified = true;
                    cod.sposobPobrania = sposobPobraniaType.RACHUNEK_BANKOWY;
                    cod.tytulem = shipment.po_codtitle;
                    cod.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified = true;
                    // A missing content-check flag is sent as false.
                    cod.sprawdzenieZawartosciPrzesylkiPrzezOdbiorce = shipment.po_checkcontent.GetValueOrDefault();
                    packageType.pobranie = cod;
                }
            }

            // Insurance is attached whenever an amount is stored, independent of the value
            // service.
            if (shipment.po_InsuranceValue != null)
            {
                packageType.ubezpieczenie = GetPPLInsuranceType(shipment);
            }

            // The size class is always sent; a missing length maps to M in GetSize.
            packageType.gabarytSpecified = true;
            packageType.gabaryt = GetSize(vrpParcel.par_length);

            // Throws if the requested point id has no database row; returns null when no point is
            // requested.
            urzadWydaniaEPrzesylkiType receivingPoint = GetReceivingPoint(shipment);
            SetReceivingPoint(packageType, receivingPoint);

            return packageType;
        }

        /// <summary>
        /// Tworzy paczkę KURIERSKĄ.
        /// </summary>
        private uslugaKurierskaType CreatePocztexParcel(tb_cur_ShipmentPPL shipment, tb_cur_Parcel vrpParcel)
        {
            // Builds the courier main package: address, weight, term, options, confirmations,
            // delivery and pickup options, cash on delivery, insurance, return documents,
            // receiving point and payer.
            const int packageToGrosz = 100; //przelicznik na PPL grosz.
            uslugaKurierskaType packageType = new uslugaKurierskaType();

            // Any exception in this block, such as a .Value on a missing stored value or a
            // receiving point that does not exist, is logged in the catch below and turns the
            // result into null instead of propagating.
            try
            {
                packageType.adres = GetAddress(shipment);
                packageType.guid = vrpParcel.par_guid;

                if (vrpParcel.par_weight > 0)
                {
                    packageType.masaSpecified = true;
                    packageType.masa = GetWeight(vrpParcel.par_weight);
                }

                packageType.terminSpecified = true;
                // Codes GetDueDate does not know fall back to the 3-hour, 5 km city term.
                packageType.termin = GetDueDate(shipment.po_duedate);

                // The three direct terms need a distance; po_distance must then hold a value,
                // otherwise .Value throws and the catch returns null.
                if (packageType.termin == terminKurierskaType.BEZPOSREDNI_DO_20KG
                    || packageType.termin == terminKurierskaType.BEZPOSREDNI_OD_20KG_DO_30KG
                    || packageType.termin == terminKurierskaType.BEZPOSREDNI_OD_30KG_DO_100KG)
                {
                    packageType.odlegloscSpecified = true;
                    packageType.odleglosc = shipment.po_distance.Value;
                }

                // Content is passed on as stored, including null.
                packageType.zawartosc = vrpParcel.par_content;

                // From here most options are sent only when their stored flag is true; false or
                // null leaves the field unspecified.
                if (shipment.po_companyenvelope == true)
                {
                    packageType.opakowanieSpecified = true;
                    packageType.opakowanie = opakowanieKurierskaType.FIRMOWA_DO_1KG;
                }

                if (shipment.po_fragilepackage == true)
                {
                    packageType.ostroznieSpecified = true;
                    packageType.ostroznie = shipment.po_fragilepackage.Value;
                }

                if (shipment.po_confirmation == true)
                {
                    potwierdzenieDoreczeniaType confirmation = new potwierdzenieDoreczeniaType();
                    confirmation.sposobSpecified = true;
                    // The stored method number is cast straight to the service enum, so it must
                    // match that enum's underlying values, and it must not be null.
                    confirmation.sposob = (sposobDoreczeniaPotwierdzeniaType)shipment.po_deliveryconfirmationmethod.Value;
                    confirmation.kontakt = shipment.po_deliveryconfirmationdata;
                    packageType.potwierdzenieDoreczenia = confirmation;
                }

                if (shipment.po_receiptconfirmation == true)
                {
                    potwierdzenieOdbioruKurierskaType confirmation = new potwierdzenieOdbioruKurierskaType();
                    confirmation.sposobSpecified = true;
                    // The copy count below must be stored whenever receipt confirmation is
                    // requested.
                    confirmation.sposob = GetReceiptConfirmationMethod(shipment);
                    confirmation.iloscSpecified = true;
                    confirmation.ilosc = shipment.po_confirmationcount.Value;
                    packageType.potwierdzenieOdbioru = confirmation;
                }

                if (shipment.po_valueservice == true)
                {
                    packageType.wartoscSpecified = true;
                    // e.g. a declared value of 99.99 becomes 9999.
                    packageType.wartosc = Convert.ToInt32(shipment.po_value.Value * 100);
                }

                if (shipment.po_overgauge == true)
                {
                    packageType.ponadgabarytSpecified = true;
                    packageType.ponadgabaryt = (bool)shipment.po_overgauge;
                }

                doreczenieUslugaKurierskaType deliveryType;
                // The delivery block is always attached, even when none of the options below is
                // set.
                deliveryType = new doreczenieUslugaKurierskaType();

                if (shipment.po_deliverpersonally == true)
                {
                    deliveryType.doRakWlasnychSpecified = true;
                    deliveryType.doRakWlasnych = (bool)shipment.po_deliverpersonally;
                }

                if (shipment.po_deliveryonday == true)
                {
                    deliveryType.oczekiwanyTerminDoreczeniaSpecified = true;
                    // The stored day is converted with Convert.ToDateTime and sent only when
                    // delivery on a chosen day is requested.
                    deliveryType.oczekiwanyTerminDoreczenia = Convert.ToDateTime(shipment.po_deliveryondaydata);
                }

                if (shipment.po_deliverytotime == true)
                {
                    deliveryType.oczekiwanaGodzinaDoreczeniaSpecified = true;
                    deliveryType.oczekiwanaGodzinaDoreczenia = GetDeliveryTime(shipment);
                }
                // The Saturday, 90-minute, Sunday or holiday, and 20-to-7 delivery options are
                // specified whenever their flags are non-null, so a stored false is sent
                // explicitly, unlike the options above that require true.
                if (shipment.po_saturdaydelivery != null)
                {
                    deliveryType.wSoboteSpecified = true;
                    deliveryType.wSobote = (bool)shipment.po_saturdaydelivery;
                }
                if (shipment.po_deliveryin90minutes != null)
                {
                    deliveryType.w90MinutSpecified = true;
                    deliveryType.w90Minut = (bool)shipment.po_deliveryin90minutes;
                }
                if (shipment.po_deliveryonsunday != null)
                {
                    deliveryType.wNiedzieleLubSwietoSpecified = true;
                    deliveryType.wNiedzieleLubSwieto = (bool)shipment.po_deliveryonsunday;
                }

                if (shipment.po_delivery20to7 != null)
                {
                    deliveryType.wGodzinachOd20Do7Specified = true;
                    deliveryType.wGodzinachOd20Do7 = (bool)shipment.po_delivery20to7;
                }
                packageType.doreczenie = deliveryType;

                odbiorPrzesylkiOdNadawcyType sender;
                // The sender pickup block follows the same non-null rule and is always attached.
                sender = new odbiorPrzesylkiOdNadawcyType();

                if (shipment.po_receipt20to7 != null)
                {
                    sender.wGodzinachOd20Do7Specified = true;
                    sender.wGodzinachOd20Do7 = (bool)shipment.po_receipt20to7;
                }
                if (shipment.po_receiptonsaturday != null)
                {
                    sender.wSoboteSpecified = true;
                    sender.wSobote = (bool)shipment.po_receiptonsaturday;
                }
                if (shipment.po_receiptonsunday != null)
                {
                    sender.wNiedzieleLubSwietoSpecified = true;
                    sender.wNiedzieleLubSwieto = (bool)shipment.po_receiptonsunday;
                }
                packageType.odbiorPrzesylkiOdNadawcy = sender;

                // Always attached; it stays empty unless po_cod is true.
                pobranieType cod = new pobranieType();

                if (shipment.po_cod == true)
                {
                    cod.sposobPobraniaSpecified = true;
                    cod.sposobPobrania = GetCoD(shipment);
                    cod.kwotaPobraniaSpecified = true;
                    // e.g. 40.00 becomes 4000.
                    cod.kwotaPobrania = Convert.ToInt32(shipment.po_codvalue * 100);
                    // Account number and title are filled only for the bank-account method; the
                    // transfer method sends just method and amount.
                    if (cod.sposobPobrania == sposobPobraniaType.RACHUNEK_BANKOWY)
                    {
                        cod.nrb = shipment.po_codbankaccount;
                        cod.tytulem = shipment.po_codtitle;
                    }
                }
                packageType.pobranie = cod;

                if (shipment.po_InsuranceValue != null)
                {
                    packageType.ubezpieczenie = GetPPLInsuranceType(shipment);
                }

                zwrotDokumentowKurierskaType returnDocType;
                returnDocType = new zwrotDokumentowKurierskaType();

                // Return documents are attached only when requested. Method 1 sends a return term
                // from the po_returndocumentdate code, which must hold a value. Other methods send
                // a letter kind whose category and registered flag come from the switch. If the
                // method is null, an empty return-documents object is still attached.
                if (shipment.po_returndocument == true)
                {
                    if (shipment.po_returndocumentmethod != null)
                    {
                        if (shipment.po_returndocumentmethod == 1)
                        {
                            returnDocType.Item = GetReturnDocumentDate(shipment.po_returndocumentdate.Value);
                        }
                        else
                        {
                            var tmpReturnDocType = new rodzajListType();
                            tmpReturnDocType.kategoriaSpecified = true;
                            tmpReturnDocType.poleconySpecified = true;

                            switch ((E_PPLReturnDocumentMethod)shipment.po_returndocumentmethod)
                            {
                                case E_PPLReturnDocumentMethod.RegularPreferential:
                                    tmpReturnDocType.kategoria = kategoriaType.PRIORYTETOWA;
                                    tmpReturnDocType.polecony = false;
                                    break;

                                case E_PPLReturnDocumentMethod.RegularEconomical:
                                    tmpReturnDocType.kategoria = kategoriaType.EKONOMICZNA;
                                    tmpReturnDocType.polecony = false;
                                    break;

                                case E_PPLReturnDocumentMethod.RegisteredPreferential:
                                    tmpReturnDocType.kategoria = kategoriaType.PRIORYTETOWA;
                                    tmpReturnDocType.polecony = true;
                                    break;

                                case E_PPLReturnDocumentMethod.RegisteredEconomical:
                                    tmpReturnDocType.kategoria = kategoriaType.EKONOMICZNA;
                                    tmpReturnDocType.polecony = true;
                                    break;
                            }
                            returnDocType.Item = tmpReturnDocType;
                        }
                    }
                    packageType.zwrotDokumentow = returnDocType;
                }

                // Sets Items to [receiving point]; CreatePackage reads this array back before
                // appending sub-parcels.
                urzadWydaniaEPrzesylkiType receivingPoint = GetReceivingPoint(shipment);
                SetReceivingPoint(packageType, receivingPoint);
                // A null description is passed on as null here.
                packageType.opis = shipment.po_description;
                packageType.uiszczaOplateSpecified = true;
                // po_invoiceto true sends the payer member with underlying value 1, false the one
                // with 0.
                packageType.uiszczaOplate = (uiszczaOplateType)(shipment.po_invoiceto ? 1 : 0);
            }
            catch (Exception ex)
            {
                // The failure is logged and null is returned to CreateParcel.
                ShippingCommon.Cl_Common.SystemLog.HandleException(ex);
                packageType = null;
            }

            return packageType;
        }

        /// <summary>
        /// Zwraca ciężar paczki.
        /// </summary>
        private int GetWeight(decimal? vrpWeight)
        {
            // Null gives 0; otherwise the weight is scaled by 1000 and rounded to an integer, e.g.
            // 2.345 becomes 2345 and 0.0004 becomes 0.
            if (vrpWeight is null)
            {
                return 0;
            }

            return Convert.ToInt32(vrpWeight.Value * 1000);
        }

        /// <summary>
        /// Tworzy podpaczke typu KURIER, której wystawienie jest możliwe jeżeli wystawiono paczkę głowną.
        /// </summary>
        private subUslugaKurierskaType CreatePocztexSubParcel(tb_cur_ShipmentPPL shipment, tb_cur_Parcel vrpParcel)
        {
            // A courier sub-parcel carries no address, delivery, cash-on-delivery or
            // receiving-point data; those are set only on the main package. Options are sent only
            // when their flag is true, as in the main courier package. There is no try/catch here.
            subUslugaKurierskaType packageType = new subUslugaKurierskaType();
            packageType.guid = vrpParcel.par_guid;
            if (vrpParcel.par_weight > 0)
            {
                packageType.masaSpecified = true;
                packageType.masa = GetWeight(vrpParcel.par_weight);
            }

            if (shipment.po_companyenvelope == true)
            {
                packageType.opakowanieSpecified = true;
                packageType.opakowanie = opakowanieKurierskaType.FIRMOWA_DO_1KG;
            }
            if (shipment.po_fragilepackage == true)
            {
                packageType.ostroznieSpecified = true;
                packageType.ostroznie = shipment.po_fragilepackage.Value;
            }

            if (shipment.po_valueservice == true)
            {
                packageType.wartoscSpecified = true;
                packageType.wartosc = Convert.ToInt32(shipment.po_value.Value * 100);
            }

            if (shipment.po_overgauge == true)
            {
                packageType.ponadgabarytSpecified = true;
                packageType.ponadgabaryt = (bool)shipment.po_overgauge;
            }

            // Unlike the business and Pocztex 2021 creators, a null description stays null.
            packageType.opis = shipment.po_description;

            if (shipment.po_InsuranceValue != null)
            {
                packageType.ubezpieczenie = GetPPLInsuranceType(shipment);
            }

            return packageType;
        }

        /// <summary>
        /// The amount is the stored insurance value times 100 as a decimal, e.g. 250 becomes 25000,
        /// always with the STANDARD kind. Every caller checks po_InsuranceValue for null first.
        /// </summary>
        private ubezpieczenieType GetPPLInsuranceType(tb_cur_ShipmentPPL shipment)
        {
            return new ubezpieczenieType()
            {
                kwota = Convert.ToDecimal(shipment.po_InsuranceValue) * 100,
                rodzaj = rodzajUbezpieczeniaType.STANDARD,
            };
        }

        /// <summary>
        /// Zwraca obiekt adresType.
        /// </summary>
        private adresType GetAddress(tb_cur_ShipmentPPL shipment)
        {
            // Builds the recipient address from the shipment's sh_rec fields.
            const string emptyString = "";

            adresType address = new adresType();
            // Dashes are stripped, e.g. 00-950 becomes 00950. The postcode must not be null, or
            // Replace throws.
            address.kodPocztowy = shipment.sh_rec_postcode.Replace("-", emptyString);
            address.miejscowosc = shipment.sh_rec_city;

            var isCompanyNameEmpty = string.IsNullOrEmpty(shipment.sh_rec_company);
            // The company name is used when present; otherwise it is the first name, a space and
            // the last name.
            address.nazwa = !isCompanyNameEmpty ? shipment.sh_rec_company : shipment.sh_rec_firstname + " " + shipment.sh_rec_lastname;

            // With the global parameter on and a company present, the person's name goes to the
            // second name line in last-then-first order, the reverse of the fallback above.
            if (ShippingCommon.Cl_Common.ShippingParameters.AddRecipentNameToCompanyName && !isCompanyNameEmpty)
            {
                address.nazwa2 = $"{shipment.sh_rec_lastname} {shipment.sh_rec_firstname}";
            }

            address.numerDomu = shipment.sh_rec_house;
            address.numerLokalu = shipment.sh_rec_flat;
            // The mobile number passes through Cl_PhoneTrimmer before it is sent.
            address.mobile = new Cl_PhoneTrimmer().TrimPhoneNumber(shipment.sh_rec_mobile);
            address.email = shipment.sh_rec_mail;
            address.ulica = shipment.sh_rec_street;

            return address;
        }

        /// <summary>
        /// Zwraca wartość odpowiadającą sposobowi pobrania (COD) w formacie sposobPobraniaType z PPL API
        /// </summary>
        private sposobPobraniaType GetCoD(tb_cur_ShipmentPPL shipment)
        {
            // Only the bank-account code yields RACHUNEK_BANKOWY; the transfer code, a null method
            // and every other value yield PRZEKAZ.
            sposobPobraniaType result = sposobPobraniaType.PRZEKAZ;
            if ((int?)shipment.po_codmethod == (int)E_PPLCoD.Transfer)
            {
                return sposobPobraniaType.PRZEKAZ;
            }
            if ((int?)shipment.po_codmethod == (int)E_PPLCoD.BankAccount)
            {
                result = sposobPobraniaType.RACHUNEK_BANKOWY;
            }

            return result;
        }

        /// <summary>
        /// Returns appopriate delivery time value
        /// </summary>
        private oczekiwanaGodzinaDoreczeniaUslugiType GetDeliveryTime(tb_cur_ShipmentPPL shipment)
        {
            // Codes 1 to 11 map in order to the delivery-hour members from DO0800 up to NA2000.
            if ((int?)shipment.po_deliverytotimedata == 1)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.DO0800;
            }
            if ((int?)shipment.po_deliverytotimedata == 2)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.DO0900;
            }
            if ((int?)shipment.po_deliverytotimedata == 3)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.DO1200;
            }
            if ((int?)shipment.po_deliverytotimedata == 4)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.NA1300;
            }
            if ((int?)shipment.po_deliverytotimedata == 5)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.NA1400;
            }
            if ((int?)shipment.po_deliverytotimedata == 6)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.NA1500;
            }
            if ((int?)shipment.po_deliverytotimedata == 7)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.NA1600;
            }
            if ((int?)shipment.po_deliverytotimedata == 8)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.NA1700;
            }
            if ((int?)shipment.po_deliverytotimedata == 9)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.NA1800;
            }
            if ((int?)shipment.po_deliverytotimedata == 10)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.NA1900;
            }
            if ((int?)shipment.po_deliverytotimedata == 11)
            {
                return oczekiwanaGodzinaDoreczeniaUslugiType.NA2000;
            }
            // Null or any code outside 1 to 11 falls back to DO0800, the same as code 1.
            return oczekiwanaGodzinaDoreczeniaUslugiType.DO0800;
        }

        /// <summary>
        /// Zwraca typ terminu doreczenia dla danego typu paczki. Trzeba wiedzieć o jaki typ danej paczki chodzi.
        /// </summary>
        private terminKurierskaType GetDueDate(byte vrpType)
        {
            // Codes 1 to 14 each select a term. Code 12 maps to the 30 to 100 kg direct term and
            // 14 to the 20 to 30 kg one, so the direct codes are not in weight order.
            terminKurierskaType result = terminKurierskaType.MIEJSKI_DO_3H_DO_5KM;
            if (vrpType == 1)
            {
                result = terminKurierskaType.MIEJSKI_DO_3H_DO_5KM;
            }
            else if (vrpType == 2)
            {
                result = terminKurierskaType.MIEJSKI_DO_3H_DO_10KM;
            }
            else if (vrpType == 3)
            {
                result = terminKurierskaType.MIEJSKI_DO_3H_DO_15KM;
            }
            else if (vrpType == 4)
            {
                result = terminKurierskaType.MIEJSKI_DO_3H_POWYZEJ_15KM;
            }
            else if (vrpType == 5)
            {
                result = terminKurierskaType.MIEJSKI_DO_4H_DO_10KM;
            }
            else if (vrpType == 6)
            {
                result = terminKurierskaType.MIEJSKI_DO_4H_DO_15KM;
            }
            else if (vrpType == 7)
            {
                result = terminKurierskaType.MIEJSKI_DO_4H_DO_20KM;
            }
            else if (vrpType == 8)
            {
                result = terminKurierskaType.MIEJSKI_DO_4H_DO_30KM;
            }
            else if (vrpType == 9)
            {
                result = terminKurierskaType.MIEJSKI_DO_4H_DO_40KM;
            }
            else if (vrpType == 10)
            {
                result = terminKurierskaType.KRAJOWY;
            }
            else if (vrpType == 11)
            {
                result = terminKurierskaType.BEZPOSREDNI_DO_20KG;
            }
            else if (vrpType == 14)
            {
                result = terminKurierskaType.BEZPOSREDNI_OD_20KG_DO_30KG;
            }
            else if (vrpType == 12)
            {
                result = terminKurierskaType.BEZPOSREDNI_OD_30KG_DO_100KG;
            }
            else if (vrpType == 13)
            {
                result = terminKurierskaType.EKSPRES24;
            }

            // Any code outside 1 to 14 keeps the 3-hour, 5 km city term, the same result as code
            // 1.
            return result;
        }

        /// <summary>
        /// Zwraca wartość rozmiaru pobraną z parametrów paczki.
        /// </summary>
        /// <param name="vrpLength">Długość paczki.</param>
        private gabarytBiznesowaType GetSize(decimal? vrpLength)
        {
            // Each limit is an inclusive upper bound on length: up to 25 gives XS, up to 30 S, up
            // to 35 M, up to 45 L, up to 60 XL, and anything longer XXL. For example 30 gives S
            // and 40 gives L.
            const int X_SIZE = 25;
            const int S_SIZE = 30;
            const int M_SIZE = 35;
            const int L_SIZE = 45;
            const int XL_SIZE = 60;

            gabarytBiznesowaType result = gabarytBiznesowaType.XS;

            // A missing length gives M rather than the initial XS.
            if (vrpLength is null)
            {
                result = gabarytBiznesowaType.M;
            }
            else if (vrpLength <= X_SIZE)
            {
                result = gabarytBiznesowaType.XS;
            }
            else if (vrpLength <= S_SIZE)
            {
                result = gabarytBiznesowaType.S;
            }
            else if (vrpLength <= M_SIZE)
            {
                result = gabarytBiznesowaType.M;
            }
            else if (vrpLength <= L_SIZE)
            {
                result = gabarytBiznesowaType.L;
            }
            else if (vrpLength <= XL_SIZE)
            {
                result = gabarytBiznesowaType.XL;
            }
            else
            {
                result = gabarytBiznesowaType.XXL;
            }

            return result;
        }

        /// <summary>
        /// zwraca typ rozmiaru dla Poczex 2021.
        /// </summary>
        private formatPocztex2021Type GetPocztex2021Size(tb_cur_Parcel parcel)
        {
            // The stored package type is one-based and the enum is indexed from 0, so a stored 1
            // becomes underlying value 0. par_packagetype must hold a value or .Value throws.
            return (formatPocztex2021Type)(parcel.par_packagetype.Value - 1);
        }

        /// <summary>
        /// Tworzy subpaczke typu BIZNES to możliwe gdy paczka głowna jest biznesowa.
        /// </summary>
        private subPrzesylkaBiznesowaType CreateBusinessSubParcel(tb_cur_ShipmentPPL shipment, tb_cur_Parcel vrpParcel)
        {
            // Business sub-parcel with size class, guid, weight, description, fragile flag,
            // declared value and insurance. It follows the same rules as CreateBusinessParcel:
            // fragile is sent whenever non-null and a null description is sent as empty.
            subPrzesylkaBiznesowaType packageType = new subPrzesylkaBiznesowaType();

            packageType.gabarytSpecified = true;
            packageType.gabaryt = GetSize(vrpParcel.par_length);
            packageType.guid = vrpParcel.par_guid;

            if (vrpParcel.par_weight > 0)
            {
                packageType.masaSpecified = true;
                packageType.masa = GetWeight(vrpParcel.par_weight);
            }

            packageType.opis = shipment.po_description ?? string.Empty;

            if (shipment.po_fragilepackage != null)
            {
                packageType.ostroznieSpecified = true;
                packageType.ostroznie = (bool)shipment.po_fragilepackage;
            }

            if (shipment.po_valueservice != null)
            {
                if ((bool)shipment.po_valueservice)
                {
                    packageType.wartoscSpecified = true;
                    packageType.wartosc = Convert.ToInt32(shipment.po_value.Value * 100);
                }
            }

            if (shipment.po_InsuranceValue != null)
            {
                packageType.ubezpieczenie = GetPPLInsuranceType(shipment);
            }

            return packageType;
        }

        /// <summary>
        /// Zwraca obiekt <see cref="urzadWydaniaEPrzesylkiType"/>
        /// </summary>
        private urzadWydaniaEPrzesylkiType GetReceivingPoint(tb_cur_ShipmentPPL shipment)
        {
            // Returns null unless a receiving point is requested and its id is stored.
            urzadWydaniaEPrzesylkiType result = null;

            if (shipment.po_receivingpoint != null)
            {
                if ((bool)shipment.po_receivingpoint)
                {
                    if (shipment.po_receivingpointid != null)
                    {
                        // A new context is opened for this one query and disposed by the using
                        // block.
                        using (var context = new Cl_MyContext(Cl_Model.CreateConnString(elmeTia.Utilities.Cl_Connection.ConnectionString)))
                        {
                            // The stored id is matched against ReceivingPoints.rp_ob_id. A missing
                            // row throws InvalidOperationException, whose message tells the user
                            // the point with that code does not exist and must be chosen manually.
                            var receivingPoint = context.ReceivingPoints.Where(x => x.rp_ob_id == shipment.po_receivingpointid.Value).FirstOrDefault();

                            if (receivingPoint == null)
                            {
                                throw new InvalidOperationException("Punkt o Podanym kodzie nie istnieje. Należy samodzielnie wybrać punkt.");
                            }
                            // The result carries the shipment's stored id, not data from the row,
                            // with SMS notification switched on.
                            result = new urzadWydaniaEPrzesylkiType()
                            {
                                id = shipment.po_receivingpointid.Value,
                                powiadomienieSMSSpecified = true,
                                powiadomienieSMS = true,
                            };
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Zwraca termin zwrotu dokumentów.
        /// </summary>
        private terminZwrotDokumentowKurierskaType GetReturnDocumentDate(byte vrpType)
        {
            // Codes 1 to 4, 11 and 13 map to return terms. The courier creator calls this only for
            // return method 1, passing the return date code.
            terminZwrotDokumentowKurierskaType result = terminZwrotDokumentowKurierskaType.MIEJSKI_DO_3H_DO_5KM;

            if (vrpType == 1)
            {
                result = terminZwrotDokumentowKurierskaType.MIEJSKI_DO_3H_DO_5KM;
            }
            else if (vrpType == 2)
            {
                result = terminZwrotDokumentowKurierskaType.MIEJSKI_DO_3H_DO_10KM;
            }
            else if (vrpType == 3)
            {
                result = terminZwrotDokumentowKurierskaType.MIEJSKI_DO_3H_DO_15KM;
            }
            else if (vrpType == 4)
            {
                result = terminZwrotDokumentowKurierskaType.MIEJSKI_DO_3H_POWYZEJ_15KM;
            }
            else if (vrpType == 13)
            {
                result = terminZwrotDokumentowKurierskaType.EKSPRES24;
            }
            else if (vrpType == 11)
            {
                result = terminZwrotDokumentowKurierskaType.BEZPOSREDNI_DO_20KG;
            }

            // Any other code keeps the 3-hour, 5 km city term, the same result as code 1.
            return result;
        }

        private sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType GetReceiptConfirmationMethod(tb_cur_ShipmentPPL shipment)
        {
            // Codes 1 to 4 map to the city terms, 10 and 13 both to EKSPRES24, 11 to a priority
            // ordinary letter and 12 to the direct up-to-20 kg option.
            if ((int?)shipment.po_receiptconfirmationmethod == 1)
            {
                return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.MIEJSKI_DO_3H_DO_5KM;
            }
            if ((int?)shipment.po_receiptconfirmationmethod == 2)
            {
                return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.MIEJSKI_DO_3H_DO_10KM;
            }
            if ((int?)shipment.po_receiptconfirmationmethod == 3)
            {
                return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.MIEJSKI_DO_3H_DO_15KM;
            }
            if ((int?)shipment.po_receiptconfirmationmethod == 4)
            {
                return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.MIEJSKI_DO_3H_POWYZEJ_15KM;
            }
            if ((int?)shipment.po_receiptconfirmationmethod == 10)
            {
                return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.EKSPRES24;
            }
            if ((int?)shipment.po_receiptconfirmationmethod == 11)
            {
                return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.LIST_ZWYKLY_PRIORYTETOWY;
            }
            if ((int?)shipment.po_receiptconfirmationmethod == 12)
            {
                return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.BEZPOSREDNI_DO_20KG;
            }
            if ((int?)shipment.po_receiptconfirmationmethod == 13)
            {
                return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.EKSPRES24;
            }

            // Null or any other code falls back to the 3-hour, 5 km city term.
            return sposobPrzekazaniaPotwierdzeniaOdbioruKurierskaType.MIEJSKI_DO_3H_DO_5KM;
        }

        /// <summary>
        /// Tworzy paczkę przesyłka POCZEX 2021.
        /// </summary>
        private pocztex2021KurierType CreatePocztex2021Parcel(tb_cur_ShipmentPPL shipment, tb_cur_Parcel vrpParcel)
        {
            // Builds the Pocztex 2021 main package. There is no try/catch, so exceptions reach
            // CreatePackage.
            const int packageToGrosz = 100; //przelicznik na PPL grosz.
            pocztex2021KurierType packageType = new pocztex2021KurierType();
            packageType.adres = GetAddress(shipment);
            packageType.guid = vrpParcel.par_guid;
            // masa is always assigned (0 for a missing weight), but it is marked specified only
            // for a positive weight.
            packageType.masaSpecified = vrpParcel.par_weight > 0;
            packageType.masa = GetWeight(vrpParcel.par_weight);

            // A null description is sent as an empty string.
            packageType.opis = shipment.po_description ?? string.Empty;

            if (shipment.po_fragilepackage == true)
            {
                packageType.ostroznieSpecified = true;
                packageType.ostroznie = (bool)shipment.po_fragilepackage;
            }

            if (shipment.po_confirmation == true)
            {
                potwierdzenieEDoreczeniaType confirmation = new potwierdzenieEDoreczeniaType();
                // Both confirmations cast stored numbers straight to the service enums and set no
                // Specified flag.
                confirmation.sposob = (eSposobPowiadomieniaType)shipment.po_deliveryconfirmationmethod;
                confirmation.kontakt = shipment.po_deliveryconfirmationdata;
                packageType.potwierdzenieDoreczenia = confirmation;
            }

            if (shipment.po_receiptconfirmation == true)
            {
                potwierdzenieOdbioruPocztex2021Type confirmation = new potwierdzenieOdbioruPocztex2021Type();
                confirmation.sposobPotwierdzeniaOdbioru = (sposobPrzekazaniaPotwierdzeniaOdbioruPocztex2021Enum)shipment.po_receiptconfirmationmethod;
                // po_confirmationcount must hold a value whenever receipt confirmation is on.
                confirmation.ilosc = shipment.po_confirmationcount.Value;
                packageType.potwierdzenieOdbioru = confirmation;
            }

            if (shipment.po_valueservice == true)
            {
                packageType.wartoscSpecified = true;
                packageType.wartosc = Convert.ToInt32(shipment.po_value.Value * 100);
            }

            if (shipment.po_overgauge == true)
            {
                packageType.ponadgabarytSpecified = true;
                packageType.ponadgabaryt = (bool)shipment.po_overgauge;
            }

            // From here on each option is marked specified whenever its stored flag is not null,
            // so a stored false is sent explicitly. The hour is sent whenever its flag is set,
            // even when that flag is false; the date is sent only when its flag is true.
            packageType.doreczenieDoRakWlasnychSpecified = shipment.po_deliverpersonally != null;
            packageType.doreczenieDoRakWlasnych = shipment.po_deliverpersonally.GetValueOrDefault();

            packageType.doreczenieWeWskazanymDniuSpecified = shipment.po_deliveryonday == true;
            packageType.doreczenieWeWskazanymDniu = Convert.ToDateTime(shipment.po_deliveryondaydata);
            packageType.godzinaDoreczeniaSpecified = shipment.po_deliverytotime != null;
            packageType.godzinaDoreczenia = GetPocztex2021DeliveryTime(shipment);

            packageType.odbiorWSoboteSpecified = shipment.po_receiptonsaturday != null;
            packageType.odbiorWSobote = shipment.po_receiptonsaturday.GetValueOrDefault();
            packageType.kopertaPocztexSpecified = shipment.po_companyenvelope != null;
            packageType.kopertaPocztex = shipment.po_companyenvelope.GetValueOrDefault();

            // The pickup point is sent by stored id without the database check that
            // GetReceivingPoint does for the other types; po_receivingpointid must hold a value.
            if (shipment.po_receivingpoint == true)
            {
                packageType.punktOdbioru = new punktOdbioruType()
                {
                    id = shipment.po_receivingpointid.Value,
                };
            }

            pobranieType cod = new pobranieType();

            // Here cash on delivery also needs a stored method, so po_cod true with a null method
            // leaves the object empty.
            if (shipment.po_cod == true && shipment.po_codmethod != null)
            {
                cod.sposobPobraniaSpecified = true;
                cod.sposobPobrania = GetCoD(shipment);
                cod.kwotaPobraniaSpecified = true;
                cod.kwotaPobrania = Convert.ToInt32(shipment.po_codvalue * 100);
                if (cod.sposobPobrania == sposobPobraniaType.RACHUNEK_BANKOWY)
                {
                    cod.nrb = shipment.po_codbankaccount;
                    cod.tytulem = shipment.po_codtitle;
                }
            }
            packageType.pobranie = cod;

            if (shipment.po_InsuranceValue != null)
            {
                packageType.ubezpieczenie = GetPPLInsuranceType(shipment);
            }

            // The parcel content is wrapped in the Pocztex 2021 content type.
            packageType.zawartosc = new zawartoscPocztex2021Type() { Item = vrpParcel.par_content };
            packageType.formatSpecified = true;
            // Format is always sent and comes from par_packagetype, which must hold a value.
            packageType.format = GetPocztex2021Size(vrpParcel);
            packageType.uiszczaOplateSpecified = true;
            packageType.uiszczaOplate = (uiszczaOplateType)(shipment.po_invoiceto ? 1 : 0);

            // The return enum is assigned whenever a method is stored, by direct cast, but it is
            // marked specified only when return documents are also requested.
            packageType.zwrotDokumentowSpecified = shipment.po_returndocument == true && shipment.po_returndocumentmethod != null;
            if (shipment.po_returndocumentmethod != null)
            {
                packageType.zwrotDokumentow = (zwrotDokumentowPocztex2021Enum)shipment.po_returndocumentmethod;
            }

            // Any non-zero dispatch type sends the dispatch point, so po_DispatchPointId must then
            // hold a value.
            if (shipment.po_DispatchType != 0)
            {
                packageType.punktNadania = new punktNadaniaType()
                {
                    id = shipment.po_DispatchPointId.Value,
                };
            }

            return packageType;
        }

        /// <summary>
        /// Tworzy subprzesyłkę - możliwe gdy istnieje paczka główna. W przypadku braku paczki głównej nie wystawimy paczki.
        /// </summary>
        private subPocztex2021KurierType CreatePocztex2021SubParcel(tb_cur_ShipmentPPL shipment, tb_cur_Parcel vrpParcel)
        {
            // Pocztex 2021 sub-parcel with guid, weight, fragile flag, declared value, oversize
            // flag, description, insurance and format. Options are sent only when their flag is
            // true.
            subPocztex2021KurierType packageType = new subPocztex2021KurierType();

            packageType.guid = vrpParcel.par_guid;

            if (vrpParcel.par_weight > 0)
            {
                packageType.masaSpecified = true;
                packageType.masa = GetWeight(vrpParcel.par_weight);
            }

            if (shipment.po_fragilepackage == true)
            {
                packageType.ostroznieSpecified = true;
                packageType.ostroznie = shipment.po_fragilepackage.Value;
            }

            if (shipment.po_valueservice == true)
            {
                packageType.wartoscSpecified = true;
                packageType.wartosc = Convert.ToInt32(shipment.po_value.Value * 100);
            }

            if (shipment.po_overgauge == true)
            {
                packageType.ponadgabarytSpecified = true;
                packageType.ponadgabaryt = (bool)shipment.po_overgauge;
            }

            // A null description is sent as an empty string.
            packageType.opis = shipment.po_description ?? string.Empty;
            if (shipment.po_InsuranceValue != null)
            {
                packageType.ubezpieczenie = GetPPLInsuranceType(shipment);
            }
            packageType.formatSpecified = true;
            // Format is always sent; par_packagetype must hold a value.
            packageType.format = GetPocztex2021Size(vrpParcel);

            return packageType;
        }

        /// <summary>
        /// Zwraca Godzinę dostarczenia dokumentu do POCZTEX2021
        /// </summary>
        private godzinaDoreczeniaPocztex2021Enum GetPocztex2021DeliveryTime(tb_cur_ShipmentPPL shipment)
        {
            // Only codes 1 to 3 have a Pocztex 2021 equivalent, delivery by 8, by 9 and by 12.
            if ((int?)shipment.po_deliverytotimedata == 1)
            {
                return godzinaDoreczeniaPocztex2021Enum.DO_GODZ_8;
            }
            if ((int?)shipment.po_deliverytotimedata == 2)
            {
                return godzinaDoreczeniaPocztex2021Enum.DO_GODZ_9;
            }
            if ((int?)shipment.po_deliverytotimedata == 3)
            {
                return godzinaDoreczeniaPocztex2021Enum.DO_GODZ_12;
            }

            // Null and every other code, including ones the courier variant maps to fixed hours,
            // become PO_GODZ_17.
            return godzinaDoreczeniaPocztex2021Enum.PO_GODZ_17;
        }
    }
}
