/*
 * Checks shipments, parcels and source documents against per-courier rules before a shipment is
 * created. ValidateShipment builds an address validator and throws for a missing status, an
 * unsupported currency or an inactive carrier account. It then dispatches on CourierType to a
 * courier method and joins that result with the shared rules of ValidateShipmentBase. Courier
 * methods cast the shipment to its courier subtype and run per-parcel dimension methods;
 * ValidateParcel reaches those same methods for a single parcel. Results are ClE_ValidationResult
 * objects merged by JoinValidationResults, and their messages end in a newline so several errors
 * stack one per line, while ValidateShipmentInitData works a step earlier on the documents a
 * shipment is built from.
 */
using elmeTia.Document.Utilities;
using Shipping.API.ContactData.Receiver;
using Shipping.API.Exception;
using Shipping.API.Parcel.Value.COD.PaymentFormOnDocument;
using Shipping.API.Validation.Address;
using Shipping.API.Validation.Address.DTO;
using Shipping.API.Validation.Address.Interface;
using Shipping.API.Validation.Entity;
using Shipping.API.Validation.Enum;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.BackgroundShipment;
using Shipping.Context;
using Shipping.Couriers;
using Shipping.Currency;
using Shipping.Enumeration;
using Shipping.Resources.Errors;
using Shipping.Utilities;
using Shipping.Utilities.GLS;
using Shipping.Utilities.InPost;
using ShippingCommon;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;

namespace Shipping.API.Validation
{
    /// <summary>
    /// Keeps one field between calls, the address validator built by ValidateShipment. Each public
    /// entry point otherwise creates its own result objects, and the private courier methods hand
    /// results back through JoinValidationResults. That merge may return either of its arguments,
    /// so a result returned by a helper can be the same object another helper filled in.
    /// </summary>
    class Cl_ShipmentValidator
    {
        /// <summary>
        /// Set only in ValidateShipment, before the courier switch runs. The DHL, UPS, PPL, InPost,
        /// FedEx and Ruch shipment validators read its Company, Email and Mobile results. Those
        /// private methods depend on that order: reached any other way, the field would be null or
        /// would still hold the validator of an earlier shipment.
        /// </summary>
        private IShipmentAddressValidator vrcShipmentAddressValidator;

        public Cl_ShipmentValidator()
        {
        }

        /// <summary>
        /// Validates the source documents, loaded by id, before a shipment is built from them. The
        /// payment-form check runs for every courier. The pickup point consistency check runs only
        /// for InPost (box machines) or for GLS (receiving points), and the two couriers are
        /// exclusive, so at most one of those branches runs per call.
        /// </summary>
        public ClE_ShipmentValidationResult ValidateShipmentInitData(IEnumerable<int> vrpDocumentIds, ECourierType vrpCourier)
        {
            // Result is set to false only when a check fails; otherwise it keeps whatever value
            // the ClE_ShipmentValidationResult constructor gives it.
            var vrlResult = new ClE_ShipmentValidationResult();

            var vrlValidationResultsList = new List<ClE_ValidationResult>();

            var vrlGetter = new Documents.Cl_DocumentGetter();
            // The documents are loaded once and passed to every check below, so all checks look at
            // the same collection.
            var vrlDocuments = vrlGetter.GetDocuments(vrpDocumentIds);

            // The payment check compares payment forms across all the documents, so it only means
            // something when more than one id is passed. A single document always passes it.
            var vrlPaymentResult = CheckIfAllDocumentsHaveCoDPaymentMethod(vrlDocuments);

            // For couriers other than InPost and GLS, CreationValidationResultList is assigned
            // only here. After a passing payment check it therefore keeps the value the result
            // type starts with.
            if (vrlPaymentResult.IsError)
            {
                vrlValidationResultsList.Add(vrlPaymentResult);
                vrlResult.Result = false;
                vrlResult.CreationValidationResultList = vrlValidationResultsList;
            }


            if (vrpCourier == ECourierType.InPost)
            {
                var vrlInPostHelper = new Cl_InPostCourierTypeHelper();

                // The payment result variable is reused for the box-machine result. A payment
                // error that was already added to the list stays there, so both errors can be
                // reported together.
                vrlPaymentResult = CheckIfDocumentHaveTheSameInPostBoxMachine(vrlDocuments);

                if (vrlPaymentResult.IsError)
                {
                    vrlValidationResultsList.Add(vrlPaymentResult);
                    vrlResult.Result = false;
                }

                // Assigned even when the box-machine check passes, so an InPost result always
                // carries the list, which may be empty.
                vrlResult.CreationValidationResultList = vrlValidationResultsList;
            }


            if (vrpCourier == ECourierType.GLS)
            {
                // Same pattern as InPost, but it compares GLS receiving points. Both checks report
                // with the MachineBox validation type.
                vrlPaymentResult = CheckIfDocumentHaveTheSameGLSReceivingPoint(vrlDocuments);

                if (vrlPaymentResult.IsError)
                {
                    vrlValidationResultsList.Add(vrlPaymentResult);
                    vrlResult.Result = false;
                }

                vrlResult.CreationValidationResultList = vrlValidationResultsList;
            }


            // Returned for every courier. Couriers other than InPost and GLS get only the payment
            // check.
            return vrlResult;
        }

        /// <summary>
        /// Validates one parcel outside a full shipment, chosen by courier. vrpParcelType is the
        /// shipment's parcel type (sh_par_type) as the courier methods use it, not the parcel's own
        /// package type. The international flag matters only for GLS, InPost and DPD. DHL has no
        /// case-specific rule here and returns an empty result. Any courier value missing from the
        /// switch throws.
        /// </summary>
        public ClE_ValidationResult ValidateParcel(tb_cur_Parcel vrpParcel, ECourierType vrpCourier, int vrpParcelType, bool vrpInternationalShipment = false)
        {
            var vrlResult = new ClE_ValidationResult();

            switch (vrpCourier)
            {
                case ECourierType.DHL:
                    break;
                case ECourierType.PPL:
                    // PPL and UPS read vrpParcelType directly. FedEx, PEKAES, Ruch, CZL and
                    // AllegroOne ignore it and look only at the parcel.
                    vrlResult = ValidateParcelDimensionPPL(vrpParcel, vrpParcelType);
                    break;
                case ECourierType.UPS:
                    vrlResult = ValidateParcelDimensionsUPS(vrpParcel, vrpParcelType);
                    break;
                case ECourierType.GLS:
                    vrlResult = ValidateParcelDimensionsGLS(vrpParcel, vrpParcelType, vrpInternationalShipment);
                    break;
                case ECourierType.FedEx:
                    vrlResult = ValidateParcelDimensionsFedEx(vrpParcel);
                    break;
                case ECourierType.InPost:
                    vrlResult = ValidateParcelDimensionsInPost(vrpParcel, vrpParcelType, vrpInternationalShipment);
                    break;
                case ECourierType.DPD:
                    vrlResult = ValidateParcelDimensionsDPD(vrpParcel, vrpInternationalShipment);
                    break;
                case ECourierType.PEKAES:
                    vrlResult = ValidateParcelDimensionsPekaes(vrpParcel);
                    break;
                case ECourierType.Ruch:
                    vrlResult = ValidateParcelDimensionsRuch(vrpParcel);
                    break;
                case ECourierType.CZL:
                    vrlResult = ValidateParcelDimensionsCZL(vrpParcel);
                    break;
                case ECourierType.AllegroOne:
                    vrlResult = ValidateParcelDimensionsAllegroOne(vrpParcel);
                    break;
                default:
                    // Reached only for an ECourierType value that has no case above. Callers get
                    // an exception rather than a failed result.
                    throw new InvalidOperationException("Brak wybranego kuriera");
            }

            return vrlResult;
        }

        /// <summary>
        /// Maps the address validator's ValidateResult onto the result type used everywhere else,
        /// copying only the error flag and message.
        /// </summary>
        private ClE_ValidationResult CheckAddressField(ValidateResult result)
        {
            return new ClE_ValidationResult
            {
                IsError = result.IsError,
                MessageError = result.Message
            };
        }

        /// <summary>
        /// Full validation of one shipment. Mobile errors return early. Status, currency and
        /// account problems throw. Courier rules and base rules both run and are merged, so a
        /// caller may get several stacked error lines in one result.
        /// </summary>
        public ClE_ValidationResult ValidateShipment(tb_cur_Shipment vrpShipment)
        {
            // Must run first: the courier validators read vrcShipmentAddressValidator, and it is
            // built from this shipment.
            vrcShipmentAddressValidator = new ShipmentAddressValidator().CreateValidator(vrpShipment);

            ClE_ValidationResult vrlResult = new ClE_ValidationResult();

            // A mobile error returns at once, before the status, currency and account checks and
            // before any courier rule. The caller then sees only this message.
            vrlResult = CheckAddressField(vrcShipmentAddressValidator.Mobile);
            if (vrlResult.IsError)
            {
                return vrlResult;
            }

            // Status, currency and account problems throw InvalidOperationException instead of
            // returning a result. Callers must handle them apart from ordinary validation errors.
            if (vrpShipment.sh_status == (int)E_ShipmentStatus.NoStatus)
            {
                throw new InvalidOperationException("Nie można stworzyć przesyłki bez statusu. ");
            }

            var vrlShipmentCurrency = new Cl_ShipmentCurrency();

            // Cl_ShipmentCurrency decides from the shipment whether its currency is allowed for
            // the chosen carrier. A false answer ends validation with an exception.
            if (!vrlShipmentCurrency.CheckIfShipmentCanBeCreatedWithChoosenCurrency(vrpShipment))
            {
                throw new InvalidOperationException("Wybrany przewoźnik nie obsługuje waluty z dokumentu/ów. ");
            }

            // AllegroOne shipments skip the account check. For every other courier, Account must
            // be non-null because IsActive is read from it.
            if (vrpShipment.CourierType != ECourierType.AllegroOne)
            {
                if (!vrpShipment.Account.IsActive)
                {
                    throw new InvalidOperationException("Wybrane konto przewoźnika jest nie aktywne.");
                }
            }

            // Each case calls a method that casts the shipment to its courier subtype with as. A
            // shipment whose CourierType does not match its runtime type gets null there and fails
            // on the first member access.
            switch (vrpShipment.CourierType)
            {
                case ECourierType.DHL:
                    vrlResult = ValidateDHL(vrpShipment);
                    break;
                case ECourierType.PPL:
                    vrlResult = ValidatePPL(vrpShipment);
                    break;
                case ECourierType.UPS:
                    vrlResult = ValidateUPS(vrpShipment);
                    break;
                case ECourierType.GLS:
                    vrlResult = ValidateGLS(vrpShipment);
                    break;
                case ECourierType.FedEx:
                    vrlResult = ValidateFedEx(vrpShipment);
                    break;
                case ECourierType.InPost:
                    vrlResult = ValidateInPost(vrpShipment);
                    break;
                case ECourierType.DPD:
                    vrlResult = ValidateDPD(vrpShipment);
                    break;
                case ECourierType.PEKAES:
                    vrlResult = ValidatePEKAES(vrpShipment);
                    break;
                case ECourierType.Ruch:
                    vrlResult = ValidateRuch(vrpShipment);
                    break;
                case ECourierType.CZL:
                    vrlResult = ValidateCZL(vrpShipment);
                    break;
                case ECourierType.AllegroOne:
                    vrlResult = ValidateAllegroOne(vrpShipment);
                    break;
                default:
                    throw new InvalidOperationException("Brak wybranego kuriera");
            }

            // The base rules run after the courier rules and are joined into the courier result.
            // When both fail, the base messages follow the courier messages.
            var vrlBaseValidationResult = ValidateShipmentBase(vrpShipment);

            vrlResult = JoinValidationResults(vrlResult, vrlBaseValidationResult);

            return vrlResult;
        }

        /// <summary>
        /// Package type 1 above 31.5 kg fails: 31.6 fails and 31.5 passes. Comparisons with a null
        /// nullable are false in C#, so a null type or weight never fails. As in the other DHL
        /// helpers, MessageError is filled even when IsError is false; JoinValidationResults reads
        /// messages only from failing results.
        /// </summary>
        public ClE_ValidationResult DHLMaxStandardWeightValidation(int? vrpPackageType, decimal? vrpWeight)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = vrpPackageType == 1 && vrpWeight > 31.5m,
                MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight)
            };

            return vrlResult;
        }

        /// <summary>
        /// Fails at 1000 kg and above for any package type; 999.99 passes and a null weight passes.
        /// </summary>
        public ClE_ValidationResult DHLMaxWeightValidation(decimal? vrpWeight)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = vrpWeight >= 1000,
                MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight)
            };

            return vrlResult;
        }

        /// <summary>
        /// Fails at a height of 210 or more. A null height passes.
        /// </summary>
        public ClE_ValidationResult DHLMaxHeightValidation(decimal? vrpHeight)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = vrpHeight >= 210,
                MessageError = this.GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageHeight)
            };

            return vrlResult;
        }

        /// <summary>
        /// Fails only for package type 1 not marked non-standard whose width + length + height is
        /// not below 300. Example: 100 + 100 + 100 = 300 fails, while 100 + 100 + 99 passes. If any
        /// dimension is null the sum is null, the &lt; 300 test is false, and such a standard type
        /// 1 parcel fails.
        /// </summary>
        public ClE_ValidationResult DHLStandardValidation(int? vrpPackageType, bool vrpNonStandard, decimal? vrpWidth, decimal? vrplength, decimal? vrpheight)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = !(vrpPackageType != 1 || (vrpPackageType == 1 && vrpNonStandard) || vrpWidth + vrplength + vrpheight < 300),
                MessageError = this.GetErrorMessageInCorrectFormat("Łączne wymiary paczki nie mogą przekraczać 300 cm. Paczka musi być oznaczona jako drobnicowa")
            };

            return vrlResult;
        }

        /// <summary>
        /// Fails at a length of 400 or more. Shorter lengths are also limited by weight in
        /// DHLMaxNonPaletteWeigtValidation.
        /// </summary>
        public ClE_ValidationResult DHLMaxLengthValidation(decimal? vrpLength)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = vrpLength >= 400,
                MessageError = this.GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageLength)
            };

            return vrlResult;
        }

        /// <summary>
        /// For package type 1 not marked non-standard, each side is capped inclusively: length 140,
        /// width 60, height 60. Example: 140×60×60 passes and 141×60×60 fails. A null dimension
        /// makes its &lt;= test false, so the parcel fails.
        /// </summary>
        public ClE_ValidationResult DHLNonStandardValidationForStandardEx(int? PackageType, bool vrpNonStandard, decimal? vrpWidth, decimal? vrplength, decimal? vrpheight)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = !(PackageType != 1 || vrpNonStandard == true || (vrplength <= 140 && vrpWidth <= 60 && vrpheight <= 60)),
                MessageError = this.GetErrorMessageInCorrectFormat("Wymiary paczki standardowej nie mogą przekraczać 140x60x60")
            };

            return vrlResult;
        }

        /// <summary>
        /// Covers lengths in the range (200, 400]. A 250 cm parcel over 70 kg fails. A 200 cm
        /// parcel of any weight passes here because 200 is not above 200. Lengths of 400 or more
        /// are left to DHLMaxLengthValidation.
        /// </summary>
        public ClE_ValidationResult DHLMaxNonPaletteWeigtValidation(decimal? vrpLength, decimal? vrpWeight)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = vrpLength <= 400 && vrpLength > 200 && vrpWeight > 70m,
                MessageError = this.GetErrorMessageInCorrectFormat("Dla paczek o długości od 200cm do 400cm waga nie może przekraczać 70kg.")
            };

            return vrlResult;
        }

        /// <summary>
        /// Package type 4 is capped at 50 kg: 50 passes and 50.1 fails. Other package types are not
        /// affected.
        /// </summary>
        public ClE_ValidationResult DHLLogsValidation(int? vrpPackageType, decimal? vrpWeight)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = vrpPackageType == 4 && vrpWeight > 50,
                MessageError = this.GetErrorMessageInCorrectFormat("Maksymalna waga przesyłki dłużycowej to 50kg.)")
            };

            return vrlResult;
        }

        /// <summary>
        /// Package type 2 must weigh at least 31.5 kg: 31.4 fails and 31.5 passes. A null weight
        /// passes because the comparison is false.
        /// </summary>
        public ClE_ValidationResult DHLMinOver31WeightValidation(int? vrpPackageType, decimal? vrpWeight)
        {
            var vrlResult = new ClE_ValidationResult
            {
                IsError = vrpPackageType == 2 && vrpWeight < 31.5m,
                MessageError = this.GetErrorMessageInCorrectFormat("Dla wskazanego typu paczki waga nie może być mniejsza niż 31.5kg.")
            };

            return vrlResult;
        }


        /// <summary>
        /// parcelType is the shipment's sh_par_type. For values 2 and 3, any package type except 3
        /// above 31.5 kg fails. Every other shipment type gets a plain success with no message.
        /// </summary>
        public ClE_ValidationResult DHL12AndDHL09MaxWeightValidation(int parcelType, int? vrpPackageType, decimal? vrpWeight)
        {
            if (parcelType == 2 || parcelType == 3)
            {
                var vrlResult = new ClE_ValidationResult
                {
                    IsError = vrpPackageType != 3 && vrpWeight > 31.5m,
                    MessageError = this.GetErrorMessageInCorrectFormat("Dla typów przesyłki DHL09 i DHL12 waga nie może być większa niż 31.5kg.")
                };

                return vrlResult;
            }


            return new ClE_ValidationResult
            {
                IsError = false
            };
        }


        /// <summary>
        /// Reads each document's box-machine name from its own fields and compares it with the
        /// first non-empty name met. Documents before that first name are skipped, but once a
        /// reference exists an empty name counts as different. Example: names "", "A", "A" pass,
        /// while "A", "", "A" fail at the second document. The loop stops at the first mismatch,
        /// and an empty collection passes.
        /// </summary>
        private ClE_ValidationResult CheckIfDocumentHaveTheSameInPostBoxMachine(IEnumerable<Context.Document> vrpDocuments)
        {
            var result = new ClE_ValidationResult();
            string providedValue = string.Empty;

            var extendedOwnFieldsUtils = new Cl_ExtendedOwnFields();

            foreach(var document in vrpDocuments)
            {
                var currentReceivingPoint = 
                    extendedOwnFieldsUtils.GetReceivingPointNameFromOwnField(
                        document.dok_Id, 
                        document.DocumentType, 
                        (E_SubType)document.dok_Podtyp,
                        true,
                        E_ShipmentPointType.InPostBoxMachine);

                // IsNullOrEmpty is tested on the stored reference, not on the current name. While
                // no name has been found yet, each document simply replaces it.
                if (string.IsNullOrEmpty(providedValue))
                {
                    providedValue = currentReceivingPoint;
                }
                else 
                {
                    if (providedValue != currentReceivingPoint)
                    {
                        result.IsError = true;
                        result.MessageError = ErrorMessageResources.DocumentHasDifferentBoxMachines;
                        result.Type = E_ValidationType.MachineBox;
                        // Further documents are not read once one mismatch is found, so the result
                        // names no particular document.
                        break;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Same comparison as the box-machine check, using GLS receiving points. It reports with
        /// the same E_ValidationType.MachineBox, so callers cannot tell the two apart by Type
        /// alone.
        /// </summary>
        private ClE_ValidationResult CheckIfDocumentHaveTheSameGLSReceivingPoint(IEnumerable<Context.Document> vrpDocuments)
        {
            var result = new ClE_ValidationResult();
            string providedValue = string.Empty;

            var extendedOwnFieldsUtils = new Cl_ExtendedOwnFields();

            // As in the InPost check, leading documents with no point are skipped, and a later
            // empty point after a filled one counts as a mismatch.
            foreach (var document in vrpDocuments)
            {
                var currentReceivingPoint =
                    extendedOwnFieldsUtils.GetReceivingPointNameFromOwnField(
                        document.dok_Id,
                        document.DocumentType,
                        (E_SubType)document.dok_Podtyp,
                        true,
                        E_ShipmentPointType.GLSReceivingPoint);

                if (string.IsNullOrEmpty(providedValue))
                {
                    providedValue = currentReceivingPoint;
                }
                else
                {
                    if (providedValue != currentReceivingPoint)
                    {
                        result.IsError = true;
                        result.MessageError = "Dokumenty posiadają wybrane różne punkty odbioru.";
                        result.Type = E_ValidationType.MachineBox;
                        break;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Counts documents that have a credit or card payment entry with a positive amount; the
        /// continue statements count each such document once. A null id or a null amount means that
        /// payment form is not counted.
        /// </summary>
        private ClE_ValidationResult CheckIfAllDocumentsHaveCoDPaymentMethod(IEnumerable<Context.Document> vrpDocuments)
        {
            var result = new ClE_ValidationResult();

            var codPaymentChecker = new Cl_CodPaymentFormOnDocumentChecker();

            int errorIndex = 0;

            // Example: three documents, one with dok_KwKredyt 50 and the other two with no credit
            // or card amounts. The count is 1, which is above 0 and below 3, so the method fails.
            // With all three counted, or none, it passes.
            foreach (var document in vrpDocuments)
            {

                // A credit id without an amount, or with an amount of 0 or less, is not counted,
                // and the card fields are then checked.
                if (document.dok_KredytId != null)
                {
                    if (document.dok_KwKredyt != null)
                    {
                        if (document.dok_KwKredyt.Value > 0m)
                        {
                            errorIndex++;
                            continue;
                        }
                    }
                }
                

                if (document.dok_KartaId != null)
                {
                    if (document.dok_KwKarta != null)
                    {
                        if (document.dok_KwKarta.Value > 0m)
                        {
                            errorIndex++;
                            continue;
                        }
                    }
                }
            }

            // Some but not all documents counted means the documents mix payment forms.
            if (errorIndex > 0 && errorIndex < vrpDocuments.Count())
            {
                // Count() enumerates the documents again. An empty collection gives 0 for both
                // values and passes.
                result.IsError = true;
                result.MessageError = ErrorMessageResources.DocumentsHasDifferentPaymentWay;
                result.Type = E_ValidationType.PaymentMethod;
                return result;
            }

            return result;
        }


        /// <summary>
        /// DPD shipment rules followed by per-parcel checks. Each failing shipment-level check
        /// overwrites MessageError on the same result, so when several fail only the latest message
        /// remains while IsError stays true.
        /// </summary>
        private ClE_ValidationResult ValidateDPD(tb_cur_Shipment vrpShipment)
        {            
            var vrlResult = new ClE_ValidationResult();
            // The shipment must be a tb_cur_ShipmentDPD; ValidateShipment only sends DPD-typed
            // shipments here.
            var vrlShipmentdpd = vrpShipment as tb_cur_ShipmentDPD;

            // A missing delivery period type is an error but does not stop the later checks.
            if (vrlShipmentdpd.dpd_DeliveryPerionType == null)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoDeliveryPeriodType);
            }

            // Package type 2 parcels are judged by their summed weight, which must be above 0 and
            // at most 0.5 kg. Example: two such parcels of 0.3 kg sum to 0.6 and fail, one of 0.5
            // passes, and all-zero or all-null weights sum to 0 and fail. Shipments with no type 2
            // parcel skip this check.
            if (vrlShipmentdpd.tb_cur_Parcel.Any(x => x.par_packagetype == 2) && (vrlShipmentdpd.tb_cur_Parcel.Where(x => x.par_packagetype == 2).Sum(x => x.par_weight) > 0.5m || vrlShipmentdpd.tb_cur_Parcel.Where(x => x.par_packagetype == 2).Sum(x => x.par_weight) == 0))
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoPackageWeightOrSumOfWeightIsBigerThan0_5Kg);
            }

            // Order type 1 is the international DPD order.
            var vrlIsInternationalShipment = vrlShipmentdpd.dpd_OrderType == (int)Shipping.Utilities.DPD.Enumeration.E_OrderTypeDPD.International;
            // Each parcel's result is joined in turn, so errors from several parcels stack as
            // separate lines. A parcel result that has only a warning and no error adds nothing
            // here, because the merge passes on error state only.
            foreach (var item in vrpShipment.tb_cur_Parcel)
            {
                vrlResult = JoinValidationResults(vrlResult, ValidateParcelDimensionsDPD(item, vrlIsInternationalShipment));
            }

            // Pallets (package type 3) are also limited as a group: their weights must sum to at
            // most 700 kg. This runs after the parcel loop and, when it fails, overwrites any
            // earlier message.
            if (vrlShipmentdpd.tb_cur_Parcel.Where(x => x.par_packagetype == 3).Sum(x => x.par_weight) > 700m)
            {

                vrlResult.IsError = true;
                vrlResult.MessageError = $"Łączna waga palet nie może przekraczać {700m} kg.";
            }

            return vrlResult;
        }

        /// <summary>
        /// Rules for DPD standard parcels (package type 1). Every failing check overwrites
        /// MessageError, so only the last failing rule's text survives, and these texts carry no
        /// trailing newline. Domestic parcels over 50 kg use pallet-like limits when domestic
        /// pallet parcels are allowed; international parcels over 31.5 kg do the same when
        /// international pallet parcels are allowed.
        /// </summary>
        private ClE_ValidationResult ValidateStandardDPDPackage(tb_cur_Parcel vrpParcel, bool vrpInternationalShipment)
        {
            // This local is fixed at 2 and is used only as the multiplier in the international
            // girth formula below; it is not read from the parcel.
            int par_packagetype = 2;

            ClE_ValidationResult vrlResult = new ClE_ValidationResult();

            // A zero weight is an error on both paths. A null weight is not caught here, because
            // null == 0 is false.
            if (vrpParcel.par_weight == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = "Należy podać wagę paczki";
            }

            if (!vrpInternationalShipment)
            {
                // Example: a 60 kg domestic parcel with AllowDomesticPalletParcelDPD set is held
                // to height 180, length 120, width 80 and 700 kg. With the parameter off, the same
                // parcel falls to the else branch and fails the 50 kg limit.
                if (vrpParcel.par_weight > 50 && Cl_Common.ShippingParameters.AllowDomesticPalletParcelDPD)
                {
                    if (vrpParcel.par_height > 180)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Wysokość paczki nie może przekraczać {180} cm.";
                    }
                    if (vrpParcel.par_length > 120)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Długość paczki nie może przekraczać {120} cm.";
                    }
                    if (vrpParcel.par_width > 80)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Szerokość paczki nie może przekraczać {80} cm.";
                    }
                    if (vrpParcel.par_weight > 700)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Waga paczki nie może przekraczać {700} kg.";
                    }
                }
                else
                {
                    // Default domestic limits are no side over 150 cm, weight up to 50 kg, and
                    // length + width + height at most 300 cm. Example: 150×100×50 = 300 passes,
                    // while 150×100×51 fails.
                    if (vrpParcel.par_width > 150 || vrpParcel.par_height > 150 || vrpParcel.par_length > 150)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Długość najdłuższego boku paczki nie może przekraczać {150} cm.";
                    }
                    if (vrpParcel.par_weight > 50)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Waga paczki nie może przekraczać {50} kg.";
                    }
                    if ((vrpParcel.par_height + vrpParcel.par_length) + vrpParcel.par_width > 300)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Suma długości, szerokości i wysokości paczki nie może przekraczać {300} cm.";
                    }

                }
            }

            // A separate if rather than an else, but the flag is a plain bool, so exactly one of
            // the domestic or international blocks runs.
            if (vrpInternationalShipment)
            {
                if (vrpParcel.par_weight > (decimal)31.5 && Cl_Common.ShippingParameters.AllowInternationalPalletParcelDPD)
                {
                    // Heavier international parcels, with the parameter set, must stand on their
                    // base: height has to be at least as large as both width and length. Otherwise
                    // the parcel fails without its size limits being checked.
                    if (vrpParcel.par_height >= vrpParcel.par_width && vrpParcel.par_height >= vrpParcel.par_length)
                    {
                        if (vrpParcel.par_weight > 700)
                        {
                            vrlResult.IsError = true;
                            vrlResult.MessageError = $"Waga paczki nie może przekraczać {700} kg.";
                        }
                        if (vrpParcel.par_height > 170)
                        {
                            vrlResult.IsError = true;
                            vrlResult.MessageError = $"Wysokość paczki nie może przekraczać {170} cm.";
                        }
                        if (vrpParcel.par_length > 120)
                        {
                            vrlResult.IsError = true;
                            vrlResult.MessageError = $"Długość paczki nie może przekraczać {120} cm.";
                        }
                        if (vrpParcel.par_width > 80)
                        {
                            vrlResult.IsError = true;
                            vrlResult.MessageError = $"Szerokość paczki nie może przekraczać {80} cm.";
                        }
                    }
                    else
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Wysokość musi być najdłuższym bokiem paczki";
                    }
                }
                else
                {
                    // Light international parcels, or heavier ones when international pallets are
                    // not allowed. Here weight is capped at 31.5 kg and each side at 175 cm.
                    if (vrpParcel.par_weight == 0)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Należy podać wagę paczki";

                    }
                    if (vrpParcel.par_weight > 31.50m)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Waga paczki nie może przekroczyć {31.50m} kg.";
                    }
                    if (vrpParcel.par_width > 175 || vrpParcel.par_height > 175 || vrpParcel.par_length > 175)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Długość najdłuższego boku paczki nie może przekraczać {175} cm.";
                    }
                    // height + 2 × length + 2 × width must not exceed 300. Example: 120 + 2×50 +
                    // 2×40 = 300 passes, and a height of 121 gives 301 and fails.
                    if ((vrpParcel.par_height + (par_packagetype * vrpParcel.par_length)) + (par_packagetype * vrpParcel.par_width) > 300)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Suma obwodu podstawy i wysokości opakowania (2 x długość + 2x szerokość + wysokość) nie może przekraczać {300} cm.";
                    }
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Rules for DPD pallets (package type 3). Domestic and international pallets are each
        /// gated by their own parameter, and with it off the pallet fails outright. With it on,
        /// weight must lie in (31.5, 700] kg and sides within 170 high, 120 long and 80 wide.
        /// Example: 31.5 kg fails and 31.51 passes.
        /// </summary>
        private ClE_ValidationResult ValidatePalletteDPDPackage(tb_cur_Parcel vrpParcel, bool vrpInternationalShipment)
        {
            ClE_ValidationResult vrlResult = new ClE_ValidationResult();

            if (vrpInternationalShipment)
            {
                if(!ShippingCommon.Cl_Common.ShippingParameters.AllowInternationalPalletParcelDPD)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = $"Parametr pozwalający na wysyłkę przesyłek paletowych międzynarodowych jest wyłączony";
                }
                else
                {
                    if (vrpParcel.par_weight == 0)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Należy podać wagę palety.";

                    }
                    if (vrpParcel.par_weight > 700)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Waga palety nie może przekraczać {700} kg.";
                    }
                    if (vrpParcel.par_height > 170)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Wysokość palety nie może przekraczać {170} cm.";
                    }
                    if (vrpParcel.par_length > 120)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Długość palety nie może przekraczać {120} cm.";
                    }
                    if (vrpParcel.par_width > 80)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Szerokość palety nie może przekraczać {80} cm.";
                    }
                    // A zero weight fails both this and the earlier zero test. The message of this
                    // later test is the one kept.
                    if (vrpParcel.par_weight <= 31.50m)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Waga palety nie może być mniejsza niż {31.50m} kg.";
                    }
                }
            }

            // The domestic block uses the same numeric tests as the international one; only the
            // parameter that gates it differs.
            if (!vrpInternationalShipment)
            {
                if (!ShippingCommon.Cl_Common.ShippingParameters.AllowDomesticPalletParcelDPD)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = $"Parametr pozwalający na wysyłkę przesyłek paletowych krajowych jest wyłączony";
                }
                else
                {
                    if (vrpParcel.par_weight == 0)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Należy podać wagę palety.";

                    }
                    if (vrpParcel.par_weight > 700)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Waga palety nie może przekraczać {700} kg.";
                    }
                    if (vrpParcel.par_height > 170)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Wysokość palety nie może przekraczać {180} cm.";
                    }
                    if (vrpParcel.par_length > 120)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Długość palety nie może przekraczać {120} cm.";
                    }
                    if (vrpParcel.par_width > 80)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Szerokość palety nie może przekraczać {80} cm.";
                    }
                    if (vrpParcel.par_weight <= 31.50m)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = $"Waga palety nie może być mniejsza niż {31.50m} kg.";
                    }
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Dispatches on the parcel's own package type: 1 goes to the standard rules and 3 to the
        /// pallet rules. Other types get only the volumetric comparison. Called from ValidateDPD
        /// for every parcel and from ValidateParcel for one parcel.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsDPD(tb_cur_Parcel vrpParcel, bool vrpInternationalShipment)
        {
            var vrlResult = new ClE_ValidationResult();

            if (vrpParcel.par_packagetype == 1) //HC - Standard
            {
                vrlResult = ValidateStandardDPDPackage(vrpParcel, vrpInternationalShipment);
            }

            if (vrpParcel.par_packagetype == 3) //HP - Pallet
            {
                vrlResult = ValidatePalletteDPDPackage(vrpParcel, vrpInternationalShipment);
            }

            // Volumetric weight is width × height × length / 6000, rounded to two decimals, and
            // Convert.ToDecimal turns a null dimension into 0. Example: 60 × 40 × 50 = 120000, and
            // 120000 / 6000 = 20 kg, so a parcel declared at 15 kg gets a warning showing 20.
            var vrlWeight = Math.Round((Convert.ToDecimal(vrpParcel.par_width) * Convert.ToDecimal(vrpParcel.par_height) * Convert.ToDecimal(vrpParcel.par_length) / 6000), 2);

            if (vrlWeight > vrpParcel.par_weight)
            {
                var info = new StringBuilder();
                info.AppendLine("Waga gabarytowa: " + vrlWeight.ToString() + "kg.");
                info.AppendLine("Dla tych wymiarów waga gabarytowa jest większa niż podana waga."); 

                // This is a warning, not an error. IsError stays as the rule checks set it, so a
                // higher volumetric weight never blocks the parcel by itself. A null declared
                // weight makes the comparison false and gives no warning.
                vrlResult.IsWarning = true;
                vrlResult.MessageWarning = info.ToString();
            }

            return vrlResult;
        }

        /// <summary>
        /// vrpParcelType is the shipment's sh_par_type, not the parcel's package type: 0 means none
        /// chosen, 3 a pallet and 1 a parcel. Other values get no rules here. A later failing check
        /// overwrites an earlier message.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsGLS(tb_cur_Parcel vrpParcel, int vrpParcelType, bool vrpInternationalShipment = false)
        {
            var vrlMaxHeight = 60;
            var vrlMaxSize = 300;

            var vrlResult = new ClE_ValidationResult();

            // Convert.ToInt32 in ValidateGLS turns a null shipment type into 0, so a missing type
            // ends up here.
            if (vrpParcelType == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoPackageType);
            }

            // Pallets are rejected for domestic shipments. For international ones the limits are
            // length 120, width 80, height 170, and a weight above 0 and at most 700 kg, all
            // reported with one shared message.
            if (vrpParcelType == 3)
            {
                if (!vrpInternationalShipment)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.PaletteAvailableOnlyInternationalShipment);
                }
                else if (vrpParcelType == 3)
                {
                    if (vrpParcel.par_length > 120 || vrpParcel.par_width > 80 || vrpParcel.par_height > 170 || vrpParcel.par_weight == 0 || vrpParcel.par_weight > 700)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoInternationalPaletteDimension);
                    }
                }
            }

            if (vrpParcelType == 1)
            {
                // International parcels: a height above 175 fails. Otherwise, and only when height
                // is the longest side, height + 2 × length + 2 × width must stay within 300; if
                // length or width is longest, this girth rule is not applied. Example: 100 high,
                // 50 long and 50 wide gives 300 and passes. Weight is capped at 40 kg in every
                // case.
                if (vrpInternationalShipment)
                {
                    if (vrpParcel.par_height > 175)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageDimensionInInternationalShipment);
                    }
                    else if (vrpParcel.par_height >= vrpParcel.par_width && vrpParcel.par_height >= vrpParcel.par_length)
                    {
                        if ((vrpParcel.par_height + (2 * vrpParcel.par_length) + (2 * vrpParcel.par_width)) > (vrlMaxSize))
                        {
                            vrlResult.IsError = true;
                            vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageDimensionInInternationalShipment);
                        }
                    }

                    if (vrpParcel.par_weight > 40.00m)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
                    }
                }

                else
                {
                    // Domestic parcels: weight up to 31.5 kg, then at most one dimension error,
                    // tested in the order width 80, length 200, height 60, then the side sum of
                    // 300. Example: a parcel 90 wide and 250 long reports only the width failure.
                    if (vrpParcel.par_weight > 31.50m)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
                    }
                    if (vrpParcel.par_width > 80)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageDimensionInDomesticShipment);
                    }
                    else if (vrpParcel.par_length > 200)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageDimensionInDomesticShipment);
                    }
                    else if (vrpParcel.par_height > vrlMaxHeight)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageDimensionInDomesticShipment);
                    }
                    else if ((vrpParcel.par_height + vrpParcel.par_length + vrpParcel.par_width) > vrlMaxSize)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageDimensionInDomesticShipment);
                    }
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// GLS shipment rules. A shipment is international when sh_rec_country is not 1. Each
        /// parcel gets the dimension rules with the shipment's sh_par_type, and parcel errors are
        /// joined so they stack; the name and COD checks that follow overwrite the message
        /// directly.
        /// </summary>
        private ClE_ValidationResult ValidateGLS(tb_cur_Shipment vrpShipment)
        {
            var vrlResult = new ClE_ValidationResult();

            tb_cur_ShipmentGLS vrlShipment = vrpShipment as tb_cur_ShipmentGLS;
            E_GLSService vrlService = E_GLSService.BRAK;


            var codPrivilage = new Dictionary<E_GLSService, bool>();

            var vrlIsInternationalShipment = vrlShipment.sh_rec_country != 1;

            foreach (var item in vrpShipment.tb_cur_Parcel)
            {
                vrlResult = JoinValidationResults(vrlResult, ValidateParcelDimensionsGLS(item, Convert.ToInt32(vrpShipment.sh_par_type), vrlIsInternationalShipment));
            }

            // Delivery to company or recipient, and recipient identification, each require both a
            // first name and a last name.
            if (vrlShipment.gls_DeliveryToCompanyOrRecipient || vrlShipment.gls_RecipientIdentification)
            {
                if (string.IsNullOrEmpty(vrlShipment.sh_rec_name) || string.IsNullOrEmpty(vrlShipment.sh_rec_lastname))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(Properties.Resources.RequireFullName);
                }
            }
            #region USŁUGI DODATKOWE

            if (vrlService == E_GLSService.PR || vrlService == E_GLSService.PS || vrlService == E_GLSService.SRS)
            {
                if(codPrivilage.Where(x=> x.Value == true).ToList().Any())
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(Properties.Resources.GLSAdditionalService);
                }
            }

            else if (vrlService == E_GLSService.EXC)
            {
                if(codPrivilage[E_GLSService.EXCRETURN] || codPrivilage[E_GLSService.EXW] || codPrivilage[E_GLSService.IDENT]
                    || codPrivilage[E_GLSService.POD] || codPrivilage[E_GLSService.ROD])
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(Properties.Resources.GLSEXCService);
                }
            }

            // The COD ceiling comes from Cl_GLS built on this shipment. A gls_Cod above it fails,
            // an equal value passes, and a null gls_Cod is not checked.
            var vrlGls = new Cl_GLS(vrpShipment, false);

            var vrlCodMaxValue = vrlGls.GetMaxCODValue();

            if (vrlShipment.gls_Cod != null)
            {
                if (vrlShipment.gls_Cod.Value > vrlCodMaxValue)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Przekroczono wartość pobrania.");
                }
            }

            #endregion

            return vrlResult;
        }

        private ClE_ValidationResult ValidateParcelDimensionGLS(tb_cur_Parcel vrpParcel, int? vrpCountry, bool vrpInternationalShipment)
        {
            var vrlResult = new ClE_ValidationResult();

            if (Convert.ToDecimal(vrpParcel.par_height) > 60)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Wysokość paczki nie może przekraczać 60 cm.");
            }

            if (Convert.ToDecimal(vrpParcel.par_length) > 200)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Długość paczki nie może przekraczać 200cm");
            }

            if (Convert.ToDecimal(vrpParcel.par_width) > 80)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Szerokość paczki nie może przekraczać {0} cm.");
            }

            if (Convert.ToDecimal(vrpParcel.par_weight) > 31.5m && !vrpInternationalShipment)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Waga paczki nie może przekraczać {0} kg dla przesyłki krajowej.");
            }

            if (Convert.ToDecimal(vrpParcel.par_weight) > 40.0m && vrpInternationalShipment)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Waga paczki nie może przekraczać {0} kg dla przesyłki międzynarodowej.");
            }

            if (vrpParcel.par_weight <= 0.01m)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
            }

            if (vrpParcel.par_weight > 31.5m && vrpCountry == 1)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.DomesticPackageWeightCanNotBigerThan31_5kg);
            }

            if (vrpParcel.par_weight > 50.0m && vrpCountry != 1)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InternationalPackageWeightCanNotBigerThan50kg);
            }

            return vrlResult;
        }

        /// <summary>
        /// InPost rules. An order type of 2 marks the shipment international. Unlike most couriers,
        /// a mobile number is always required here, and a company error from the address validator
        /// is joined rather than ending the method. Parcel, mobile, company and delivery-place
        /// errors all stack through JoinValidationResults.
        /// </summary>
        private ClE_ValidationResult ValidateInPost(tb_cur_Shipment vrpShipment)
        {
            var vrlResult = new ClE_ValidationResult();
            tb_cur_ShipmentInPost vrlinShipment = vrpShipment as tb_cur_ShipmentInPost;

            var vrlEmptyParcelValidationResult = new ClE_ValidationResult();

            var vrlIsInternationalShipment = vrlinShipment.inp_OrderType == 2;
            foreach (var item in vrpShipment.tb_cur_Parcel)
            {
                // Each parcel is checked with the shipment's sh_par_type; a null type becomes 0
                // through Convert.ToInt32.
                vrlResult = JoinValidationResults(vrlResult, ValidateParcelDimensionsInPost(item, Convert.ToInt32(vrpShipment.sh_par_type), vrlIsInternationalShipment));
            }

            vrlResult = JoinValidationResults(vrlResult, vrlEmptyParcelValidationResult);

            // ValidateMobilePhone reads sh_rec_mobile directly, separately from the address
            // validator's Mobile result that ValidateShipment already checked.
            var mobileValidationResult = ValidateMobilePhone(vrlinShipment);
            vrlResult = JoinValidationResults(vrlResult, mobileValidationResult);

            if (vrcShipmentAddressValidator.Company.IsError)
            {
                vrlResult = JoinValidationResults(vrlResult, new ClE_ValidationResult
                {
                    IsError = vrcShipmentAddressValidator.Company.IsError,
                    MessageError = vrcShipmentAddressValidator.Company.Message
                });
            }

            // Sprawdzanie Paczkomatu domyślnego i alternatywnego
            var vrlInPostTypeHelper = new Cl_InPostCourierTypeHelper();

            // The default and alternative delivery places are compared only when
            // CheckIfInPostCourier returns false for sh_par_type, and only when both are filled.
            // Identical values fail.
            if (!vrlInPostTypeHelper.CheckIfInPostCourier(Convert.ToInt32(vrlinShipment.sh_par_type)))
            {
                if (!string.IsNullOrEmpty(vrlinShipment.inp_DeliveryPlace) && !string.IsNullOrEmpty(vrlinShipment.inp_AlternativeDeliveryPlace))
                {
                    if (vrlinShipment.inp_DeliveryPlace == vrlinShipment.inp_AlternativeDeliveryPlace)
                    {
                        var vrlValidationResult = new ClE_ValidationResult { IsError = true, MessageError = "Paczkomat domyślny nie może być taki sam jak paczkomat alternatywny" };
                        vrlResult = JoinValidationResults(vrlResult, vrlValidationResult);
                    }
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Rules for one InPost parcel. vrpParcelType is the shipment's sh_par_type and decides,
        /// through CheckIfInPostCourier, which rule set applies; the parcel's own par_packagetype
        /// picks limits within it. Messages are built by appending the limit number to the resource
        /// text, for example InPostPackageLenght followed by 350. The vrlInternationalMin constants
        /// are compared with &gt;, so they act as ceilings.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsInPost(tb_cur_Parcel vrpParcel, int vrpParcelType, bool vrpInternationalShipment = false)
        {
            const int vrlMaxSize = 350;
            const int vrlCountryMaxWeight = 50;
            const int vrlPalleteMaxWeight = 800;
            const int vrlMinWeight = 30;
            const int vrlMaxHeight = 240;
            const int vrlPalletteMaxHeight = 180;
            const int vrlMaxWidth = 240;
            const int vrlPalleteMaxWidth = 80;
            const int vrlInternationalMinLength = 60;
            const int vrlInternationalMinHeight = 40;
            const int vrlInternationalMinWidth = 40;
            const int vrlInternationalMinWeight = 25;
            var vrlInPostTypeHelper = new Cl_InPostCourierTypeHelper();
            // This flag and vrpInternationalShipment together choose the block: domestic courier
            // rules, international courier rules, or only the shared height and width rules.
            var vrlIsInPostCourier = vrlInPostTypeHelper.CheckIfInPostCourier(Convert.ToInt32(vrpParcelType));

            ClE_ValidationResult vrlResult = new ClE_ValidationResult();

            // A null or zero package type fails. The checks below still run, and their messages
            // may overwrite this one.
            if (vrpParcel.par_packagetype == null || vrpParcel.par_packagetype == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoPackageType);
            }

            // Domestic courier rules. Length must be above 0 and at most 350 for every type; the
            // message quotes 120 for type 8 and 350 for the others.
            if (vrlIsInPostCourier && !vrpInternationalShipment)
            {
                if (vrpParcel.par_length > vrlMaxSize || vrpParcel.par_length == 0)
                {
                    switch (vrpParcel.par_packagetype)
                    {
                        case 8:
                            vrlResult.IsError = true;
                            vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostPalletteLenght + 120);
                            break;
                        default:
                            vrlResult.IsError = true;
                            vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostPackageLenght + 350);
                            break;
                    }
                }

                // Weight caps: types 7 and 14 up to 50 kg, type 8 up to 800 kg, and any other type
                // up to 30 kg, with a zero weight failing in each case. Example: a type 7 parcel
                // of 45 kg passes, while a type 1 parcel of 45 kg fails the 30 kg rule.
                if (vrpParcel.par_packagetype == 7 || vrpParcel.par_packagetype == 14)
                {
                    if (vrpParcel.par_weight > vrlCountryMaxWeight || vrpParcel.par_weight == 0)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostCountryPackageWeight + vrlCountryMaxWeight);
                    }
                }
                else if (vrpParcel.par_packagetype == 8)
                {
                    if ((vrpParcel.par_weight > vrlPalleteMaxWeight || vrpParcel.par_weight == 0))
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostPaletteWeight + vrlPalleteMaxWeight);
                    }
                }
                else if (vrpParcel.par_weight > vrlMinWeight || vrpParcel.par_weight == 0)
                {
                    if (vrpParcel.par_packagetype != 8 && vrpParcel.par_packagetype != 7 && vrpParcel.par_packagetype != 14)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostCountryPackageWeight + vrlMinWeight);
                    }
                }
            }

            // The height rule applies to every InPost parcel, domestic or international, courier
            // or not. Height must be above 0 and at most 240; for type 8 the message quotes the
            // 180 pallet value.
            if (vrpParcel.par_height > vrlMaxHeight || vrpParcel.par_height == 0)
            {
                switch (vrpParcel.par_packagetype)
                {
                    case 8:
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostPaletteHeight + vrlPalletteMaxHeight);
                        break;
                    default:
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostPackageHeight + vrlMaxHeight);
                        break;
                }
            }

            // Width is compared with the same 240 value as height. The international courier
            // branch hangs on this else, so its checks run only when the width is above 0 and at
            // most 240.
            if (vrpParcel.par_width > vrlMaxHeight || vrpParcel.par_width == 0)
            {
                switch (vrpParcel.par_packagetype)
                {
                    case 8:
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostPaletteWidth + vrlPalleteMaxWidth);
                        break;
                    default:
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostPackageWidth + vrlMaxHeight);
                        break;
                }
            }
            else if (vrlIsInPostCourier && vrpInternationalShipment)
            {
                // International courier parcels are capped at 60 long, 40 high, 40 wide and 25 kg.
                // In each test the zero case checks par_length, so a zero length fails all four.
                if (vrpParcel.par_length > vrlInternationalMinLength || vrpParcel.par_length == 0)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostInternationalLenght + vrlInternationalMinLength);

                }

                if (vrpParcel.par_height > vrlInternationalMinHeight || vrpParcel.par_length == 0)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostInternationalHeight + vrlInternationalMinHeight);
                }

                if (vrpParcel.par_weight > vrlInternationalMinWeight || vrpParcel.par_length == 0)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostInternationalWeight + vrlInternationalMinWeight);
                }

                if (vrpParcel.par_width > vrlInternationalMinHeight || vrpParcel.par_length == 0)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InPostInternationalWidth + vrlInternationalMinWidth);
                }
            }

            // For courier parcels, package types 1, 2 and 3 always fail with the resource message
            // saying the parcel type does not match the dimensions. This text is not passed
            // through GetErrorMessageInCorrectFormat, so it has no trailing newline.
            if ((vrpParcel.par_packagetype == 1 || vrpParcel.par_packagetype == 2 || vrpParcel.par_packagetype == 3) && vrlIsInPostCourier)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = Properties.Resources.GiventParcelTypeIsNotConsistentWithSelectedDimensions;
            }

            return vrlResult;
        }

        /// <summary>
        /// Appends Environment.NewLine so that JoinValidationResults, which concatenates messages,
        /// shows each error on its own line. Two joined errors A and B read as A, line break, B,
        /// line break.
        /// </summary>
        private string GetErrorMessageInCorrectFormat(string vrpErrorMessage)
        {
            return vrpErrorMessage + Environment.NewLine;
        }

        /// <summary>
        /// DHL rules. A company error, a zero Subtype and an empty dhl_content each return
        /// immediately, so parcels are checked only when all three pass. Package type 5 parcels are
        /// left out of the per-parcel rules.
        /// </summary>
        private ClE_ValidationResult ValidateDHL(tb_cur_Shipment vrpShipment)
        {
            tb_cur_ShipmentDHL vrlDHLShipment = vrpShipment as tb_cur_ShipmentDHL;

            var vrlResult = new ClE_ValidationResult();

            if (vrcShipmentAddressValidator.Company.IsError)
            {
                vrlResult.IsError = vrcShipmentAddressValidator.Company.IsError;
                vrlResult.MessageError = vrcShipmentAddressValidator.Company.Message;
                return vrlResult;
            }

            if (vrlDHLShipment.Subtype == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoCourierType);
                return vrlResult;
            }

            if (string.IsNullOrEmpty(vrlDHLShipment.dhl_content))
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Brak uzupełnionej zawartości przesyłki");
                return vrlResult;
            }

            // Each remaining parcel's DHL result is joined, so errors from every parcel are
            // listed.
            foreach (tb_cur_Parcel item in vrlDHLShipment.tb_cur_Parcel.Where(x => x.par_packagetype != 5))
            {
                vrlResult = JoinValidationResults(vrlResult, ValidateParcelDimensionsDHL(item, vrpShipment));
            }

            // For sh_par_type 4 the shipment may hold only one parcel; the count is cast to
            // decimal for the comparison.
            if (vrlDHLShipment.sh_par_type == 4 && (decimal)vrlDHLShipment.tb_cur_Parcel.Count > 1)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Maksymalna ilość paczek dla przesyłek międzynarodowych wynosi 1.");
            }

            // For sh_par_type 4 to country 22 with a non-null dhl_deliverypoint, a filled point
            // also needs dhl_postnummer and dhl_pointPostCode. An empty-string point passes the
            // outer null test but not the inner IsNullOrEmpty test, so it triggers nothing.
            if (vrlDHLShipment.sh_par_type == 4 && vrlDHLShipment.sh_rec_country == 22 && vrlDHLShipment.dhl_deliverypoint != null)
            {
                if (!string.IsNullOrEmpty(vrlDHLShipment.dhl_deliverypoint) && (string.IsNullOrEmpty(vrlDHLShipment.dhl_postnummer) || string.IsNullOrEmpty(vrlDHLShipment.dhl_pointPostCode)))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("W przypadku określenia Punktu odbioru do Niemiec wymagane są uzupełnione dane 'numer klienta', 'punkt odbioru' oraz 'kod pocztowy punktu'.");
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Per-parcel DHL rules. A type 1 parcel over 31.5 kg and a type 2 parcel at or under 31.5
        /// kg fail first. Then the zero-value rules of ValidateDimensions and the DHL limit chain
        /// are joined in that order, so their messages come after these.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsDHL(tb_cur_Parcel vrpParcel, tb_cur_Shipment vrpShipment)
        {
            var vrlResult = new ClE_ValidationResult();
            if (vrpParcel.par_packagetype == 1 && Convert.ToDecimal(vrpParcel.par_weight) > 31.5m)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
            }

            if (vrpParcel.par_packagetype == 2 && Convert.ToDecimal(vrpParcel.par_weight) <= 31.5m)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
            }

            var validateResult1 = ValidateDimensions(vrpParcel);

             var validateResult2 = ValidateDHLDimension(vrpParcel, vrpShipment);

            vrlResult = JoinValidationResults(vrlResult, validateResult1);

            return JoinValidationResults(vrlResult, validateResult2);
        }

        /// <summary>
        /// Runs every DHL limit helper on one parcel and joins their results, so all failing limits
        /// are listed. A null par_nonstandard is first set to false on the parcel itself; this
        /// writes to the entity and is needed because the helpers read .Value. sh_par_type must
        /// hold a value, since the last helper reads .Value.
        /// </summary>
        private ClE_ValidationResult ValidateDHLDimension(tb_cur_Parcel vrpParcel, tb_cur_Shipment vrpShipment)
        {
            if (vrpParcel.par_nonstandard == null)
            {
                vrpParcel.par_nonstandard = false;
            }

            var vrlResult = new ClE_ValidationResult();

            vrlResult = DHLMaxStandardWeightValidation(vrpParcel.par_packagetype, vrpParcel.par_weight);

            vrlResult = JoinValidationResults(vrlResult, DHLMaxWeightValidation(vrpParcel.par_weight));

            vrlResult = JoinValidationResults(vrlResult, DHLMaxHeightValidation(vrpParcel.par_height));

            // The standard-size sum rule and the 140×60×60 side rule both apply to standard type 1
            // parcels, so one oversized parcel can report two lines.
            vrlResult = JoinValidationResults(vrlResult, DHLStandardValidation(vrpParcel.par_packagetype, vrpParcel.par_nonstandard.Value, vrpParcel.par_width, vrpParcel.par_length, vrpParcel.par_height));

            vrlResult = JoinValidationResults(vrlResult, DHLMaxLengthValidation(vrpParcel.par_length));

            vrlResult = JoinValidationResults(vrlResult, DHLNonStandardValidationForStandardEx(vrpParcel.par_packagetype, vrpParcel.par_nonstandard.Value, vrpParcel.par_width, vrpParcel.par_length, vrpParcel.par_height));

            vrlResult = JoinValidationResults(vrlResult, DHLMaxNonPaletteWeigtValidation(vrpParcel.par_length, vrpParcel.par_weight));

            vrlResult = JoinValidationResults(vrlResult, DHLLogsValidation(vrpParcel.par_packagetype, vrpParcel.par_weight));

            vrlResult = JoinValidationResults(vrlResult, DHLMinOver31WeightValidation(vrpParcel.par_packagetype, vrpParcel.par_weight));

            return JoinValidationResults(vrlResult, DHL12AndDHL09MaxWeightValidation(vrpShipment.sh_par_type.Value, vrpParcel.par_packagetype, vrpParcel.par_weight));
        }

        /// <summary>
        /// FedEx rules. Always required: the courier sub-name, a receiver e-mail according to the
        /// address validator, a house number, and either a last name or a company. The sender
        /// e-mail, SMS mobile and insurance description are required only when the matching
        /// ShippingParameters flag is on. Direct assignments overwrite the message, while the SMS
        /// mobile result is joined.
        /// </summary>
        private ClE_ValidationResult ValidateFedEx(tb_cur_Shipment vrpShipment)
        {
            tb_cur_ShipmentFedEx vrlFedExShipment = vrpShipment as tb_cur_ShipmentFedEx;

            var vrlResult = new ClE_ValidationResult();

            if (string.IsNullOrEmpty(vrlFedExShipment.sh_couriersubname))
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoCourierNumber);
            }

            foreach (var vrlParcel in vrlFedExShipment.tb_cur_Parcel)
            {
                ValidateParcelDimensionsFedEx(vrlParcel);
            }

            if (vrcShipmentAddressValidator.Email.IsError)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoReceiverEmail);
            }

            // Account must be non-null here; ValidateShipment has already read it for the active
            // check.
            var vrlEmailProofOfDelivery = vrpShipment.Account.SenderEmail;

            if (Cl_Common.ShippingParameters.FedExEmailProofOfDelivery)
            {
                if(string.IsNullOrEmpty(vrlEmailProofOfDelivery))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoSenderEmail);
                }
            }

            // A mobile number is needed only when the SMS parameter is on and the shipment's
            // fex_SmsService is non-zero.
            if (Cl_Common.ShippingParameters.FedExSmsService)
            {
                if (vrlFedExShipment.fex_SmsService != 0)
                {
                    var vrlPhoneValidateResult = ValidateMobilePhone(vrlFedExShipment);
                    vrlResult = JoinValidationResults(vrlResult, vrlPhoneValidateResult);
                }
            }

            // A receiver needs a last name or a company; either one alone is enough.
            if (string.IsNullOrEmpty(vrlFedExShipment.sh_rec_lastname) && string.IsNullOrEmpty(vrlFedExShipment.sh_rec_company))
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoReceiverSurname);
            }

            if (string.IsNullOrEmpty(vrlFedExShipment.sh_rec_house))
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoReceiverHouseNumber);
            }

            // With the insurance parameter on, the insurance description is required for every
            // FedEx shipment.
            if (Cl_Common.ShippingParameters.FedExInsurance)
            {
                if (string.IsNullOrEmpty(vrlFedExShipment.fex_InsuranceDesc))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoPackageContentWithInsurance);
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// A package type of 0 fails, and length + width + height above 300 fails: 100×100×101 =
        /// 301 fails and 100×100×100 passes. Zero weight and zero dimensions are then checked by
        /// ValidateDimensions and joined. A null dimension makes the sum null and the size test
        /// false.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsFedEx(tb_cur_Parcel vrpParcel)
        {
            const int vrlMaxSize = 300;

            var vrlResult = new ClE_ValidationResult();

            if (vrpParcel.par_packagetype == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoPackageType);
            }

            if ((vrpParcel.par_length + vrpParcel.par_width + vrpParcel.par_height) > vrlMaxSize)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageDimension);
            }

            var validateResult = ValidateDimensions(vrpParcel);

            return JoinValidationResults(vrlResult, validateResult);
        }

        /// <summary>
        /// Starts from the address validator's company result, copying both its error flag and its
        /// message. The company outcome is the base that parcel and mobile errors are joined to,
        /// and a mobile number is always required for UPS.
        /// </summary>
        private ClE_ValidationResult ValidateUPS(tb_cur_Shipment vrpShipment)
        {
            tb_cur_ShipmentUPS vrlUPSShipment = vrpShipment as tb_cur_ShipmentUPS;

            var vrlResult = new ClE_ValidationResult();

            vrlResult.IsError = vrcShipmentAddressValidator.Company.IsError;
            vrlResult.MessageError = vrcShipmentAddressValidator.Company.Message;

            foreach (var vrlParcel in vrlUPSShipment.tb_cur_Parcel)
            {
                vrlResult = JoinValidationResults(vrlResult, ValidateParcelDimensionsUPS(vrlParcel, Convert.ToInt32(vrpShipment.sh_par_type)));
            }

            var mobileValidationResult = ValidateMobilePhone(vrlUPSShipment);
            vrlResult = JoinValidationResults(vrlResult, mobileValidationResult);

            return vrlResult;
        }



        /// <summary>
        /// vrpParcelType is the shipment's sh_par_type, and 0 fails. Package type 1 needs each side
        /// in (0, 270], a side sum up to 400, and a weight from 1 to 70 kg. Example: 150×150×100
        /// sums to 400 and passes, while 150×150×101 fails.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsUPS(tb_cur_Parcel vrpParcel, int vrpParcelType)
        {
            const int VRS_MAX_SUM_DIM = 270;
            const int VRS_MAX_DIM = 400;
            const int VRS_MIN_WEIGHT = 1;

            const int VRS_CAU_INTERNATIONAL_SKY_BOX_MAX_WEIGHT = 70;
            const int VRXPRESS_BOX_MAX_WEIGHT = 120;
            const int VRS_INTERNATIONAL_SKY_BOX_MAX_WEIGHT = 200;
            const int VRS_PAKIET_MAX_WEIGHT = 50;
            const int VRS_EXPRESS_BOX_MAX_WEIGHT = 160;

            var vrlResult = new ClE_ValidationResult();

            if (vrpParcelType == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoPackageType);
            }

            if (vrpParcel.par_packagetype == 1)
            {
                if (vrpParcel.par_height == 0 || vrpParcel.par_height > VRS_MAX_SUM_DIM)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageHeight);
                }

                if (vrpParcel.par_length == 0 || vrpParcel.par_length > VRS_MAX_SUM_DIM)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageLength);
                }

                if (vrpParcel.par_width == 0 || vrpParcel.par_width > VRS_MAX_SUM_DIM)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWidth);
                }

                if ((vrpParcel.par_length + vrpParcel.par_height + vrpParcel.par_width) > VRS_MAX_DIM)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageDimension);
                }

                // Package type 1 weight must lie between 1 and 70 kg inclusive; 0.5 kg fails and
                // 70 passes.
                if(vrpParcel.par_weight < VRS_MIN_WEIGHT || vrpParcel.par_weight > VRS_CAU_INTERNATIONAL_SKY_BOX_MAX_WEIGHT)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
                }
            }

            // Shipment type 1 with package type 2 gets its own limits, each above 0: height up to
            // 200, length up to 160, width up to 120, and weight up to 999.999. Any other shipment
            // type gets only the weight range (0, 999.999]. The else belongs to this shipment-type
            // test, not to the package-type test.
            if (vrpParcelType == 1)
            {
                if (vrpParcel.par_packagetype == 2) //Koperta
                {
                    if (vrpParcel.par_height == 0 || vrpParcel.par_height > VRS_INTERNATIONAL_SKY_BOX_MAX_WEIGHT)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageHeight);
                    }

                    if (vrpParcel.par_length == 0 || vrpParcel.par_length > 160)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageLength);
                    }

                    if (vrpParcel.par_width == 0 || vrpParcel.par_width > 120)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWidth);
                    }

                    if (vrpParcel.par_weight == null || vrpParcel.par_weight > 999.999m || vrpParcel.par_weight <= 0)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
                    }
                }
            }

            else
            {
                if(vrpParcel.par_weight == null || vrpParcel.par_weight <= 0 || vrpParcel.par_weight > 999.999m)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
                }
            }
            return vrlResult;
        }

        /// <summary>
        /// PPL rules keyed on sh_par_type. Type 1 needs a due date. Type 2 cannot combine an active
        /// value service with both a positive value and positive insurance. Type 3 needs a COD
        /// method when COD is on, a zero dispatch type and content on every parcel. A missing COD
        /// method returns at once and skips the parcel checks.
        /// </summary>
        private ClE_ValidationResult ValidatePPL(tb_cur_Shipment vrpShipment)
        {
            var vrlResult = new ClE_ValidationResult();
            tb_cur_ShipmentPPL vrlPPLShipment = vrpShipment as tb_cur_ShipmentPPL;

            //walidacja standardu przewozu
            if (vrlPPLShipment.sh_par_type == 1 && vrlPPLShipment.po_duedate == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoSelectedService);
            }

            if (vrcShipmentAddressValidator.Mobile.IsError)
            {
                vrlResult.IsError = vrcShipmentAddressValidator.Mobile.IsError;
                vrlResult.MessageError = vrcShipmentAddressValidator.Mobile.Message;
            }


            //walidacja pobrania i ubezpieczenia
            if (vrlPPLShipment.sh_par_type == 2)
            {
                // Each nullable is tested for a value before .Value is read, so missing flags or
                // amounts simply pass.
                if (vrlPPLShipment.po_valueservice != null)
                {
                    if (vrlPPLShipment.po_valueservice.Value == true)
                    {
                        if (vrlPPLShipment.po_value > 0 && vrlPPLShipment.po_InsuranceValue != null)
                        {
                            if (vrlPPLShipment.po_InsuranceValue.Value > 0)
                            {
                                vrlResult.IsError = true;
                                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Dla przesyłki biznesowej nie można przesłać ubezpieczenia oraz wartości jednocześnie.");
                            }
                        }
                    }
                }
            }
            
            //walidacja COD dla przesyłek ekonomicznych
            if (vrlPPLShipment.sh_par_type == 3)
            {
                if (vrlPPLShipment.po_cod != null)
                {
                    if (vrlPPLShipment.po_cod.Value == true)
                    {
                        if (vrlPPLShipment.po_codmethod == null)
                        {
                            vrlResult.IsError = true;
                            vrlResult.MessageError = GetErrorMessageInCorrectFormat("Nie wybrano sposobu pobrania.");
                            return vrlResult;
                        }
                    }
                }
            }
            // walidacja pickupPointa dla przesylek economy
            if (vrlPPLShipment.sh_par_type == 3)
            {
                // po_DispatchType must hold a value for type 3 shipments, since .Value is read;
                // any non-zero value fails.
                if (vrlPPLShipment.po_DispatchType.Value != 0)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Dla wybranej metody odbioru przesyłki należy podać punkt odbioru.");
                }
            }

            // The (int) cast on sh_par_type needs a non-null value. Every parcel result is joined,
            // so dimension errors from several parcels stack.
            foreach (var vrlParcel in vrpShipment.tb_cur_Parcel)
            {
                vrlResult = JoinValidationResults(vrlResult, ValidateParcelDimensionPPL(vrlParcel, (int)vrpShipment.sh_par_type));

                if (vrpShipment.sh_par_type == 3 && string.IsNullOrEmpty(vrlParcel.par_content))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Brak uzupełnionej zawartości na paczce.");
                }
            }

            return vrlResult;

        }

        /// <summary>
        /// Shipment type 2 caps weight below 30 kg, so 30 fails. Every parcel needs sides up to 150
        /// and a side sum up to 249: 100+100+49 passes and 100+100+50 fails. Package types 2, 3 and
        /// 4 are capped at 20 kg and type 5 at 50 kg. Type 1 gets the 20 kg cap only for shipment
        /// type 3.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionPPL(tb_cur_Parcel vrpParcel, int vrpParcelType)
        {
            const int vrlBasicMaxWeight = 20;
            const int vrlMaxWeight = 50;

            var vrlResult = new ClE_ValidationResult();


            if (vrpParcelType == 2)
            {
                if (vrpParcel.par_weight >= 30)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Waga nie może przekraczać 30kg");
                }

            }

            if (vrpParcel.par_height > 150 || vrpParcel.par_width > 150 || vrpParcel.par_length > 150)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Najdłuższy bok paczki nie może przekraczać 150cm");
            }

            if ((vrpParcel.par_height + vrpParcel.par_width + vrpParcel.par_length) > 249)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Suma długości boków nie może przekraczać 249cm");
            }

            if (vrpParcel.par_packagetype != null)
            {
                // Example: a type 5 parcel of 40 kg passes and one of 51 kg fails, while a type 3
                // parcel of 21 kg fails. A null package type skips this block.
                if ((vrpParcelType == 3 && vrpParcel.par_packagetype.Value == 1 && vrpParcel.par_weight > vrlBasicMaxWeight)
                    || (vrpParcel.par_packagetype.Value == 2 && vrpParcel.par_weight > vrlBasicMaxWeight)
                    || (vrpParcel.par_packagetype.Value == 3 && vrpParcel.par_weight > vrlBasicMaxWeight)
                    || (vrpParcel.par_packagetype.Value == 4 && vrpParcel.par_weight > vrlBasicMaxWeight)
                    || (vrpParcel.par_packagetype.Value == 5 && vrpParcel.par_weight > vrlMaxWeight))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat($"Dla paczek o rozmiarze S,M,L,XL, maksymalna waga wynosi {vrlBasicMaxWeight}kg. Dla rozmiaru 2XL jest to {vrlMaxWeight}kg.");
                }
            }

            return vrlResult;
        }

        private ClE_ValidationResult ValidateRuch(tb_cur_Shipment vrpShipment)
        {
            //validate mobile field
            var vrlRuchShipment = vrpShipment as tb_cur_ShipmentRuch;
            var vrlResult = new ClE_ValidationResult();

            // Ruch rules: the mobile result from the address validator, the destination point
            // types, the package type against the default point, and per-parcel sizes are all
            // joined, so every failing group is listed.
            if (vrcShipmentAddressValidator.Mobile.IsError)
            {
                vrlResult = JoinValidationResults(vrlResult, new ClE_ValidationResult { IsError = vrcShipmentAddressValidator.Mobile.IsError, MessageError = vrcShipmentAddressValidator.Mobile.Message });
            }

            // Each helper casts the shipment again and looks up the receiving points itself, so
            // the default point is looked up in both helpers.
            vrlResult = JoinValidationResults(vrlResult, ValidateDestinationPointTypes(vrpShipment as tb_cur_ShipmentRuch));
            vrlResult = JoinValidationResults(vrlResult, ValidatePackageType(vrpShipment as tb_cur_ShipmentRuch));

            // Parcel dimension

            foreach (var vrlParcel in vrlRuchShipment.tb_cur_Parcel)
            {
                vrlResult = JoinValidationResults(vrlResult, ValidateParcelDimensionsRuch(vrlParcel));
            }

            return vrlResult;
        }


        /// <summary>
        /// No AllegroOne-specific shipment rules, so only ValidateShipmentBase applies to these
        /// shipments.
        /// </summary>
        private ClE_ValidationResult ValidateAllegroOne(tb_cur_Shipment vrpShipment)
        {
            return new ClE_ValidationResult();
        }

        /// <summary>
        /// CZL rules keyed on the receiver's country number and the shipment's sh_par_type, plus
        /// rules on the first parcel's package type. Country 1 is refused, and countries 2, 31, 3
        /// and 32 each accept only the listed shipment types. With no parcels,
        /// FirstOrDefault()?.par_packagetype is null and every first-parcel test is false.
        /// </summary>
        private ClE_ValidationResult ValidateCZL(tb_cur_Shipment vrpShipment)
        {
            var vrlShipment = vrpShipment as tb_cur_ShipmentCZL;

            var vrlResult = new ClE_ValidationResult();

            if (vrpShipment.sh_rec_country == 1)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Wybrany przewoźnik nie obsługuje wysyłki do Polski.");
            }

            if (vrpShipment.sh_rec_country == 2)
            {
                if (vrlShipment.sh_par_type != 2 && vrlShipment.sh_par_type != 1 && vrlShipment.sh_par_type != 3)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Wybrany typ przesyłki nie jest obsługiwany dla aktualnego państwa dostawy.");
                }
            }

            // Only the first parcel's type is read. The distinct-type check further down fails any
            // shipment whose parcels differ, so the first parcel stands for all of them when that
            // check passes. Type 6 needs a receiving point id.
            if (vrlShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 6)
            {
                if (string.IsNullOrEmpty(vrlShipment.czl_ReceivingPointId))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Dla przesyłki do punktu należy wskazać punkt dostawy.");
                }
            }

            // Type 1 must not carry a receiving point id.
            if (vrlShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 1)
            {
                if (!string.IsNullOrEmpty(vrlShipment.czl_ReceivingPointId))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Tego typu opakowania nie można wysyłać do punktu.");
                }
            }

            if (vrpShipment.sh_rec_country == 31)
            {
                if (vrlShipment.sh_par_type != 4 && vrlShipment.sh_par_type != 5)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Wybrany typ przesyłki nie jest obsługiwany dla aktualnego państwa dostawy.");
                }
            }


            // Types 3 and 2 also need a receiving point id, with the same message as type 6.
            if (vrlShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 3
               || vrlShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 2)
            {
                if (string.IsNullOrEmpty(vrlShipment.czl_ReceivingPointId))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Dla przesyłki do punktu należy wskazać punkt dostawy.");
                }
            }

            if(vrpShipment.sh_rec_country == 3)
            {
                if (vrlShipment.sh_par_type != 6 && vrlShipment.sh_par_type != 8 && vrlShipment.sh_par_type != 13 && vrlShipment.sh_par_type != 18)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Wybrany typ przesyłki nie jest obsługiwany dla aktualnego państwa dostawy.");
                }
            }

            // Distinct also counts a null package type as a value, so a null and a 1 together
            // fail.
            if(vrlShipment.tb_cur_Parcel.Select(x => x.par_packagetype).Distinct().Count() > 1)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Dla wybranego przewoźnika wszystkie paczki muszą być tego samego typu.");
            }

            // Types 6, 3 and 2 allow only one parcel per shipment.
            if(vrlShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 6
                || vrlShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 3
                || vrlShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 2)
            {
                if((decimal)vrlShipment.tb_cur_Parcel.Count > 1)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Maksymalna ilość paczek dla przesyłek do punktu wynosi 1.");
                }
            }

            // For country 10, type 1 also allows only one parcel.
            if(vrlShipment.sh_rec_country == 10)
            {
                if(vrlShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype == 1 && (decimal)vrlShipment.tb_cur_Parcel.Count > 1)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Maksymalna ilość paczek dla przesyłek do punktu wynosi 1.");
                }
            }

            if(vrpShipment.sh_rec_country == 32)
            {
                if(vrlShipment.sh_par_type != 22)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Wybrany typ przesyłki nie jest obsługiwany dla aktualnego państwa dostawy.");
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Looks up the default and alternative Ruch points by destination code through
        /// ClM_ReceivingPointRuch and Cl_Model.Instance, taking PointType from the first match.
        /// Each lookup runs twice, once for Any and once for FirstOrDefault. A default point that
        /// is not found leaves its type empty and fails; an alternative that is not found is not
        /// checked.
        /// </summary>
        private ClE_ValidationResult ValidateDestinationPointTypes(tb_cur_ShipmentRuch vrlRuchShipment)
        {
            var vrlResult = new ClE_ValidationResult();

            var vrlReceivingPointManager = new Shipping.Business.ReceivingPoints.ClM_ReceivingPointRuch();
            var vrlPointType = string.Empty;

            // Find destination point type

            if (vrlReceivingPointManager.GetReceivingPointRuchByDestinationCode(Shipping.Model.Cl_Model.Instance,
                Convert.ToString(vrlRuchShipment.DestinationCode)).Any())
            {
                vrlPointType = vrlReceivingPointManager.GetReceivingPointRuchByDestinationCode(
                        Shipping.Model.Cl_Model.Instance,
                        Convert.ToString(vrlRuchShipment.DestinationCode))
                        .FirstOrDefault().PointType;
            }

            var vrlAlternativePointType = string.Empty;

            // Find alternative destination point type

            if (vrlReceivingPointManager.GetReceivingPointRuchByDestinationCode(Shipping.Model.Cl_Model.Instance,
                Convert.ToString(vrlRuchShipment.AlternativeDestinationCode)).Any())
            {
                vrlAlternativePointType =
                    vrlReceivingPointManager.GetReceivingPointRuchByDestinationCode(
                        Shipping.Model.Cl_Model.Instance,
                        Convert.ToString(vrlRuchShipment.AlternativeDestinationCode))
                        .FirstOrDefault().PointType;
            }

            // An empty default type fails even when the alternative point was found. The group
            // checks below then compare an empty default with no group and add nothing.
            if (string.IsNullOrEmpty(vrlPointType))
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Brak podanego punktu odbioru.");
            }

            // The alternative point must belong to the same group as the default: APM/PPP with
            // APM/PPP, and PSD/PSP with PSD/PSP.
            if (!string.IsNullOrEmpty(vrlAlternativePointType))
            {
                if (vrlPointType == Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.APM.ToString()
                    || vrlPointType == Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.PPP.ToString())
                {
                    if (vrlAlternativePointType != Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType
                            .APM.ToString()
                        && vrlAlternativePointType != Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType
                            .PPP.ToString())
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat("Typ alternatywnego punktu odbioru musi być zgodny z typem punktu domyślnego. (APM lub PKN)");
                    }
                }

                // If the default type is none of APM, PPP, PSD or PSP, neither block runs and any
                // alternative type passes.
                if (vrlPointType == Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.PSD.ToString()
                    || vrlPointType == Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.PSP.ToString())
                {
                    if (vrlAlternativePointType != Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.PSD
                            .ToString()
                        && vrlAlternativePointType != Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType
                            .PSP.ToString())
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat("Typ alternatywnego punktu odbioru musi być zgodny z typem punktu domyślnego. (PSD lub PSP)");
                    }
                }
            }


            return vrlResult;
        }

        /// <summary>
        /// Checks the first parcel's package type against the default point type, found the same
        /// way as in ValidateDestinationPointTypes. APM and PPP points accept types 3, 4 and 5; PSD
        /// and PSP points accept 1 and 2. An unfound or other point type checks nothing. An empty
        /// parcel list reads as null, which matches no allowed type, so it fails under any of those
        /// four point types.
        /// </summary>
        private ClE_ValidationResult ValidatePackageType(tb_cur_ShipmentRuch vrlRuchShipment)
        {
            var vrlResult = new ClE_ValidationResult();

            var vrlReceivingPointManager = new Shipping.Business.ReceivingPoints.ClM_ReceivingPointRuch();
            var vrlPointType = string.Empty;

            // Find destination point type

            if (vrlReceivingPointManager.GetReceivingPointRuchByDestinationCode(Shipping.Model.Cl_Model.Instance,
                Convert.ToString(vrlRuchShipment.DestinationCode)).Any())
            {
                vrlPointType = vrlReceivingPointManager.GetReceivingPointRuchByDestinationCode(
                        Shipping.Model.Cl_Model.Instance,
                        Convert.ToString(vrlRuchShipment.DestinationCode))
                        .FirstOrDefault().PointType;
            }

            if (vrlPointType == Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.APM.ToString()
                || vrlPointType == Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.PPP.ToString())
            {
                if (vrlRuchShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype != 3
                    && vrlRuchShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype != 5
                    && vrlRuchShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype != 4)
                {
                    vrlResult.IsError = true;

                    vrlResult.MessageError =
                        GetErrorMessageInCorrectFormat("Rozmiar paczki jest niezgodny z wybranym domyślnym punktem odbioru");
                }
            }

            if (vrlPointType == Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.PSD.ToString()
                || vrlPointType == Application.Shared.Ruch.Parcel.Enumeration.ERuchDeliveryPointType.PSP.ToString())
            {
                if (vrlRuchShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype != 1
                    && vrlRuchShipment.tb_cur_Parcel.FirstOrDefault()?.par_packagetype != 2)
                {
                    vrlResult.IsError = true;

                    vrlResult.MessageError =
                        GetErrorMessageInCorrectFormat("Rozmiar paczki jest niezgodny z wybranym punktem odbioru");
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Package type 2 (envelope) is limited to 20 cm length and width, 30 cm height and 5 kg. Type
        /// 1 is limited to 20 cm length and width, 50 cm height and 20 kg. Other types get no size
        /// rules.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsRuch(tb_cur_Parcel vrpParcel)
        {
            const int vrlABWidth = 20;
            const int vrlABHeight = 30;
            const int vrlABGWidth = 50;


            const int vrlABMaxWeight = 5;
            const int vrlABGMaxWeight = 20;
            var vrlResult = new ClE_ValidationResult();

            // A zero package type fails. A null one passes, since null == 0 is false.
            if (vrpParcel.par_packagetype == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Nie wybrano typu paczki.");
            }

            if (vrpParcel.par_packagetype == 2) //Koperta
            {
                if (vrpParcel.par_length > vrlABWidth)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Długość paczki nie może przekraczać 20cm.");
                }

                if (vrpParcel.par_height > vrlABHeight)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Wysokość paczki nie może przekraczać 30m.");
                }

                if (vrpParcel.par_width > vrlABWidth)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Szerokość paczki nie może przekraczać 20m.");
                }

                if (vrpParcel.par_weight > vrlABMaxWeight)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Waga paczki nie może przekraczać 5kg.");
                }
            }
            else if (vrpParcel.par_packagetype == 1) //Karoton
            {
                if (vrpParcel.par_length > vrlABWidth)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Długość paczki nie może przekraczać 20cm.");
                }

                if (vrpParcel.par_height > vrlABGWidth)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Wysokość paczki nie może przekraczać 50m.");
                }

                if (vrpParcel.par_width > vrlABWidth)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Szerokość paczki nie może przekraczać 20m.");
                }

                // The type 1 weight is compared with vrlABWidth, whose value is 20.
                if (vrpParcel.par_weight > vrlABWidth)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Waga paczki nie może przekraczać 20kg.");
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Only the package type is checked: 0 fails and null passes. Size and weight get no CZL
        /// rules here.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsCZL(tb_cur_Parcel vrpParcel)
        {
            var vrlResult = new ClE_ValidationResult();

            if (vrpParcel.par_packagetype == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Nie wybrano typu paczki.");
            }

            return vrlResult;
        }

        /// <summary>
        /// Same single rule as for CZL: a zero package type fails, and nothing else about the
        /// parcel is checked.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsAllegroOne(tb_cur_Parcel vrpParcel)
        {
            var vrlResult = new ClE_ValidationResult();

            if (vrpParcel.par_packagetype == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Nie wybrano typu paczki.");
            }

            return vrlResult;
        }

        /// <summary>
        /// PEKAES rules. Any parcel with package type 0 fails. Shipment type 2 limits the summed
        /// weight to 5000 kg. Type 3 needs a sum above 5000 and at most 15000, so three parcels of
        /// 2000 kg (6000) pass and exactly 5000 fails. Type 1 cannot take the no-frost service, and
        /// a receive date is always required.
        /// </summary>
        private ClE_ValidationResult ValidatePEKAES(tb_cur_Shipment vrpShipment)
        {
            var vrlShipment = vrpShipment as tb_cur_ShipmentPekaes;

            var vrlResult = new ClE_ValidationResult();

            #region ValidateParcels
            if (vrlShipment.tb_cur_Parcel.Where(x => x.par_packagetype == 0).Any())
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoChoosePackageTypeInAllPackages);
            }

            // Sum over nullable weights skips nulls, so parcels without a weight add 0.
            if (vrlShipment.sh_par_type == 2 && vrlShipment.tb_cur_Parcel.Sum(x => x.par_weight) > 5000)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.SumOfPaletteWeightCanNotBigerThan5000kg);
            }

            if(vrlShipment.sh_par_type == 3)
            {
                if(vrlShipment.tb_cur_Parcel.Sum(x => x.par_weight) <= 5000)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.SumOfPartialShipmentWeightMustBeBigerThan5000kg);
                }
                if(vrlShipment.tb_cur_Parcel.Sum(x => x.par_weight) > 15000)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.SumOfPartialShipmentWeightCanNotBeBigerThan15000kg);
                }
            }

            if (vrlShipment.sh_par_type == 1)
            {
                if(vrlShipment.pks_NoFrostService.HasValue)
                {
                    if (vrlShipment.pks_NoFrostService.Value)
                    {
                        vrlResult.IsError = true;
                        vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoAvailableThermalTransportWithPackageShipment);
                    }
                }
            }

            if(vrlShipment.pks_ReceiveDate == null)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoReceiveShipmentDate);
            }


            // Parcel results are joined after the shipment rules, so their messages come last.
            foreach (var vrlParcel in vrpShipment.tb_cur_Parcel)
            {
                vrlResult = JoinValidationResults(vrlResult, ValidateParcelDimensionsPekaes(vrlParcel));
            }
            #endregion

            return vrlResult;
        }

        /// <summary>
        /// Per-parcel PEKAES limits. Types 1 to 4 must weigh 10 to 1000 kg inclusive. Type 10 has a
        /// volume cap of 300000 cubic units, a length cap of 500 and a weight cap of 50. Example:
        /// 100 × 100 × 30 = 300000 passes, while 100 × 100 × 31 fails.
        /// </summary>
        private ClE_ValidationResult ValidateParcelDimensionsPekaes(tb_cur_Parcel vrpParcel)
        {
            ClE_ValidationResult vrlResult = new ClE_ValidationResult();

            if(vrpParcel.par_packagetype == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat("Należy podać typ paczki");
            }

            // By C# precedence && binds before ||, so the type 10 condition applies only to the
            // zero-width test. A zero height or length fails a parcel of any type.
            if (vrpParcel.par_packagetype == 10 && vrpParcel.par_width == 0 || vrpParcel.par_height == 0 || vrpParcel.par_length == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoAllPackageDimensions);
            }
            if (vrpParcel.par_packagetype == 1)
            {
                if (vrpParcel.par_weight < 10 || vrpParcel.par_weight > 1000)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Waga palety musi zawierać się w przedziale 10 do 1000 kg.");
                }
            }

            if (vrpParcel.par_packagetype == 3 || vrpParcel.par_packagetype == 4 || vrpParcel.par_packagetype == 2)
            {
                if(vrpParcel.par_weight < 10 || vrpParcel.par_weight > 1000)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Waga palety musi zawierać się w przedziale 10 do 1000 kg.");
                }
            }

            if (vrpParcel.par_packagetype == 10)
            {
                if((vrpParcel.par_length * vrpParcel.par_width * vrpParcel.par_height) > 300000)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Objętość paczki nie może przekraczać 0,3 metra sześciennego.");
                }
                if(vrpParcel.par_length > 500)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Długość paczki nie może przekraczać 5m.");
                }
                if (vrpParcel.par_weight > 50)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat("Waga paczki nie może przekraczać 50 kg.");
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Shared by the DHL and FedEx parcel checks. Convert.ToDecimal maps a null nullable to 0,
        /// so a missing weight fails the 0.001 kg minimum and a missing length, width or height
        /// fails its zero test.
        /// </summary>
        private ClE_ValidationResult ValidateDimensions(tb_cur_Parcel vrpParcel)
        {
            var vrlResult = new ClE_ValidationResult();

            if (Convert.ToDecimal(vrpParcel.par_weight) < 0.001m)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
            }

            if (Convert.ToDecimal(vrpParcel.par_length) == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageLength);
            }

            if (Convert.ToDecimal(vrpParcel.par_width) == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageWeight);
            }

            if (Convert.ToDecimal(vrpParcel.par_height) == 0)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.InvalidPackageHeight);
            }
            
            return vrlResult;
        }

        /// <summary>
        /// Fails when sh_rec_mobile is empty or becomes empty after
        /// Cl_PhoneTrimmer.TrimPhoneNumber. Used by InPost and UPS always, and by FedEx when SMS is
        /// on.
        /// </summary>
        private ClE_ValidationResult ValidateMobilePhone(tb_cur_Shipment vrpShipment)
        {
            var vrlResult = new ClE_ValidationResult();
            if (string.IsNullOrEmpty(vrpShipment.sh_rec_mobile) || string.IsNullOrEmpty(new Cl_PhoneTrimmer().TrimPhoneNumber(vrpShipment.sh_rec_mobile)))
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoReceiverMobilePhone);
            }

            return vrlResult;
        }

        /// <summary>
        /// Rules shared by every courier, run by ValidateShipment after the courier rules. Each
        /// failing rule here overwrites the message of the previous one; only the join in
        /// ValidateShipment keeps courier and base messages together.
        /// </summary>
        private ClE_ValidationResult ValidateShipmentBase(tb_cur_Shipment vrlShipment)
        {
            var vrlResult = new ClE_ValidationResult();

            // An empty parcel list fails, and the later Any-based checks then find nothing.
            if (!vrlShipment.tb_cur_Parcel.Any())
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoShipmentPackages);
            }

            var vrlInvalidParcelTypeManager = new Cl_DefaultParcelPackageType();

            try
            {
                // GetInvalidParcelType gives the par_type value that counts as unset for this
                // courier. A Cl_ShippingException from it becomes an error message; any other
                // exception propagates.
                var armInvalidParcelType = vrlInvalidParcelTypeManager.GetInvalidParcelType(vrlShipment.CourierType);
                if (vrlShipment.tb_cur_Parcel.Any(s => s.par_type == armInvalidParcelType))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoParcelType);
                }
            }
            catch (Cl_ShippingException exc)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(exc.Message);
            }
           
            // Unless AllowToEmptyParcels is set, every parcel needs at least one item in Contents.
            // The uniform package-type rule sits in the else branch, so it is checked only when
            // this empty-parcel rule does not fail, and never for PEKAES, GLS or InPost, which may
            // mix package types.
            if (!Cl_Common.ShippingParameters.AllowToEmptyParcels && vrlShipment.tb_cur_Parcel.Any(x => !x.Contents.Any()))
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoPositionInPackages);
            }
            else if (!(vrlShipment.CourierType == ECourierType.PEKAES || vrlShipment.CourierType == ECourierType.GLS || vrlShipment.CourierType == ECourierType.InPost))
            {
                if (vrlShipment.tb_cur_Parcel.Select(x => x.par_packagetype).Distinct().Count() > 1)
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoTheSamePackageTypeInShipment);
                }
            }

            // InPost shipments need neither a city nor a post code.
            if (string.IsNullOrEmpty(vrlShipment.sh_rec_city) && vrlShipment.CourierType != ECourierType.InPost)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoReceiverCity);
            }

            if (string.IsNullOrEmpty(vrlShipment.sh_rec_postcode) && vrlShipment.CourierType != ECourierType.InPost)
            {
                vrlResult.IsError = true;
                vrlResult.MessageError = GetErrorMessageInCorrectFormat(ErrorMessageResources.NoReceiverPostCode);
            }

            // The street limit is 60 characters, or 50 for GLS. Example: a 55-character street
            // passes for DPD and fails for GLS. This message is set without the trailing newline.
            if (!string.IsNullOrEmpty(vrlShipment.sh_rec_street))
            {
                if (vrlShipment.sh_rec_street.Length > 60 ||
                    (vrlShipment.CourierType == ECourierType.GLS && vrlShipment.sh_rec_street.Length > 50))
                {
                    vrlResult.IsError = true;
                    vrlResult.MessageError = $"Podano zbyt długą nazwę ulicy.";
                }
            }

            return vrlResult;
        }

        /// <summary>
        /// Merges two results by error state only. If only the second has an error, the second
        /// object is returned. If both do, the second message is appended to the first, which is
        /// changed in place and returned. Otherwise the first comes back unchanged, and the warning
        /// fields and Type of the second are never copied.
        /// </summary>
        private ClE_ValidationResult JoinValidationResults(ClE_ValidationResult vrlMainValidationResult, ClE_ValidationResult vrlValidationResultToJoin)
        {
            if (!vrlMainValidationResult.IsError && vrlValidationResultToJoin.IsError)
            {
                return vrlValidationResultToJoin;
            }
            else if (vrlMainValidationResult.IsError && vrlValidationResultToJoin.IsError)
            {
                vrlMainValidationResult.MessageError += vrlValidationResultToJoin.MessageError;
                return vrlMainValidationResult;
            }

            return vrlMainValidationResult;
        }

    }
}
