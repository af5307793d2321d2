/*
 * Turns a stored InPost shipment into a MultiShipmentForm request object. CreateShipmentForm, the
 * only public entry, creates the form from the parcel type and then fills receiver, sender,
 * parcels, custom attributes, money amounts and services through private helpers that only read
 * the shipment and the delivery-point choice. Helpers either write into parts the form already
 * holds or return new sub-forms, and optional parts such as cash on delivery, insurance and
 * additional services stay null when nothing applies. The class holds no fields, so one instance
 * can serve any number of shipments.
 */
using System;
using System.Collections.Generic;
using Shipping.Context;
using Shipping.Couriers.DTO.InPost.APIRequest;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.API.ContactData.Receiver;
using ShippingCommon;

namespace Shipping.Utilities.InPost.ShipmentData
{
    /// <summary>
    /// Every numeric string it builds uses a dot as decimal separator, by replacing any comma the
    /// current culture writes.
    /// </summary>
    public class Cl_ShipmentFormCreator
    {
        #region Metody publiczne

        public MultiShipmentForm CreateShipmentForm(tb_cur_ShipmentInPost vrpShipment, E_DeliveryPoint vrpDeliveryPointType)
        {
            // sh_par_type must have a value: .Value throws InvalidOperationException when it is
            // null, before anything else is filled. The same number, cast to EInPostParcelType,
            // later becomes the service name.
            MultiShipmentForm relResult = new MultiShipmentForm((EInPostParcelType)vrpShipment.sh_par_type.Value);
            // SetReceiver and SetSender assign fields of relResult.receiver, its address and
            // relResult.sender, so those objects must already exist once the constructor has run.
            SetReceiver(relResult.receiver, vrpShipment);
            SetSender(relResult.sender, vrpShipment);
            relResult.parcels = GetParcels(vrpShipment).ToArray();
            relResult.custom_attributes = GetCustomAttributes(vrpShipment, vrpDeliveryPointType);
            relResult.cod = GetCod(vrpShipment);
            relResult.insurance = GetInsurance(vrpShipment);
            // The service is the enum member's name, e.g. a type of inpost_courier_palette yields
            // the text inpost_courier_palette; an undefined number yields its digits.
            relResult.service = ((EInPostParcelType)vrpShipment.sh_par_type.Value).ToString();
            // An unset weekend flag is sent as false.
            relResult.end_of_week_collection = vrpShipment.inp_WeekendShipment.HasValue ? vrpShipment.inp_WeekendShipment.Value : false;
            relResult.additional_services = GetAdditionalServices(vrpShipment);
            // The reference is copied only when it has 3 to 100 characters: "AB" or a
            // 101-character value leaves reference unset, and nothing is trimmed or shortened to
            // fit.
            if (!string.IsNullOrEmpty(vrpShipment.inp_ReferenceNumber) && vrpShipment.inp_ReferenceNumber.Length >= 3 && vrpShipment.inp_ReferenceNumber.Length <= 100)
            {
                relResult.reference = vrpShipment.inp_ReferenceNumber;
            }
            return relResult;
        }

        #endregion

        #region Metody prywatne

        private void SetReceiver(ReceiverForm vrpReceiver, tb_cur_ShipmentInPost vrpShipment)
        {
            // Empty strings become null for these three optional name fields, so the form never
            // holds "" for them.
            vrpReceiver.company_name = string.IsNullOrEmpty(vrpShipment.sh_rec_company) ? null : vrpShipment.sh_rec_company;
            vrpReceiver.first_name = string.IsNullOrEmpty(vrpShipment.sh_rec_firstname) ? null : vrpShipment.sh_rec_firstname;
            vrpReceiver.last_name = string.IsNullOrEmpty(vrpShipment.sh_rec_lastname) ? null : vrpShipment.sh_rec_lastname;
            // The e-mail is lower-cased and must not be null, or ToLower throws and no form is
            // built.
            vrpReceiver.email = vrpShipment.sh_rec_mail.ToLower();
            // Only the mobile number is used; unlike the XML documents there is no fallback to the
            // landline, so a receiver with only a landline gets whatever the trimmer returns for
            // the mobile.
            vrpReceiver.phone = new Cl_PhoneTrimmer().TrimPhoneNumber(vrpShipment.sh_rec_mobile);
            SetReceiverAddress(vrpReceiver.address, vrpShipment);
        }

        private void SetReceiverAddress(AddressForm vrpAddress, tb_cur_ShipmentInPost vrpShipment)
        {
            vrpAddress.city = vrpShipment.sh_rec_city;
            vrpAddress.post_code = vrpShipment.sh_rec_postcode;
            // The country code is the E_Country member name of sh_rec_country; .Value throws when
            // the country is unset.
            vrpAddress.country_code = ((E_Country)vrpShipment.sh_rec_country.Value).ToString();
            // line1 joins street, house and flat: street Main, house 5, flat 3 gives "Main 5/3",
            // and a flat without a house gives "Main/3". A null street with no house or flat
            // leaves line1 null, and the length check below then throws.
            vrpAddress.line1 = vrpShipment.sh_rec_street;
            if (!string.IsNullOrEmpty(vrpShipment.sh_rec_house))
            {
                vrpAddress.line1 = vrpAddress.line1 + " " + vrpShipment.sh_rec_house;
            }
            if (!string.IsNullOrEmpty(vrpShipment.sh_rec_flat))
            {
                vrpAddress.line1 = vrpAddress.line1 + "/" + vrpShipment.sh_rec_flat;
            }
            //dodombowe - limit inPost to 255 znakow
            if (vrpAddress.line1.Length > 255)
            {
                // Only a length above 255 splits, so exactly 255 characters stays in line1. The
                // split is at 254: a 600-character line gives line1 the first 254, line2 the next
                // 346 cut to 254, and the last 92 characters are dropped.
                vrpAddress.line2 = vrpAddress.line1.Substring(254);
                vrpAddress.line1 = vrpAddress.line1.Substring(0, 254);
                if (vrpAddress.line2.Length > 254)
                {
                    vrpAddress.line2 = vrpAddress.line2.Substring(0, 254);
                }
            }
        }

        private void SetSender(SenderForm vrpSender, tb_cur_ShipmentInPost vrlShipment)
        {
            // The sender comes entirely from the account; Account must be set and SenderEmail
            // non-null, or the ToLower call throws.
            vrpSender.company_name = vrlShipment.Account.Company;
            vrpSender.first_name = vrlShipment.Account.SenderName;
            vrpSender.last_name = vrlShipment.Account.SenderSurName;
            vrpSender.email = vrlShipment.Account.SenderEmail.ToLower();
            vrpSender.phone = vrlShipment.Account.SenderPhone;
            // Unlike the receiver, the sender address keeps street and building apart: house 12
            // and flat 4 give building_number "12/4", house 12 alone gives "12". The country is
            // always PL.
            vrpSender.address = new AddressForm()
            {
                street = vrlShipment.Account.SenderStreet,
                building_number = vrlShipment.Account.SenderHouseNr + (string.IsNullOrEmpty(vrlShipment.Account.SenderFlatNr) ? "" : "/" + vrlShipment.Account.SenderFlatNr),
                city = vrlShipment.Account.SenderCity,
                post_code = vrlShipment.Account.SenderPostCode,
                country_code = E_Country.PL.ToString()
            };
        }

        /// <summary>
        /// One form per parcel, in collection order, identified by its par_id as text rather than
        /// the 1-based counter the XML documents use.
        /// </summary>
        private List<ParcelsSimpleForm> GetParcels(tb_cur_ShipmentInPost vrpShipment)
        {
            List<ParcelsSimpleForm> relResult = new List<ParcelsSimpleForm>();
            foreach (tb_cur_Parcel par in vrpShipment.tb_cur_Parcel)
            {
                // The small, medium, large and letter_a types are sent as named templates; any
                // other type sends measured dimensions and weight instead, and a null type throws.
                if (par.par_packagetype.Value == (int)EInPostParcelDimensionType.small || par.par_packagetype.Value == (int)EInPostParcelDimensionType.medium || par.par_packagetype.Value == (int)EInPostParcelDimensionType.large || par.par_packagetype.Value == (int)EInPostParcelDimensionType.letter_a)
                {
                    // A template parcel sends only its id and the size type's enum member name as
                    // template, with no dimensions or weight.
                    relResult.Add(new ParcelsSimpleForm()
                    {
                        id = par.par_id.ToString(),
                        template = ((EInPostParcelDimensionType)par.par_packagetype.Value).ToString()
                    });
                }
                else
                {
                    relResult.Add(new ParcelsSimpleForm()
                    {
                        id = par.par_id.ToString(),
                        dimensions = GetDimensions(par),
                        weight = GetWeight(par)
                    });
                }
            }
            return relResult;
        }

        /// <summary>
        /// Dimensions are multiplied by 10 and labelled mm, so stored values are read as
        /// centimetres: 12.5 becomes "125.0". decimal.Round uses banker's rounding, so 1.2345 gives
        /// 12.345, rounded to 12.34.
        /// </summary>
        private DimensionSimpleForm GetDimensions(tb_cur_Parcel vrlParcel)
        {
            return new DimensionSimpleForm()
            {
                height = decimal.Round(Convert.ToDecimal(vrlParcel.par_height) * 10, 2).ToString().Replace(',', '.'),
                length = decimal.Round(Convert.ToDecimal(vrlParcel.par_length) * 10, 2).ToString().Replace(',', '.'),
                width = decimal.Round(Convert.ToDecimal(vrlParcel.par_width) * 10, 2).ToString().Replace(',', '.'),
                unit = "mm"
            };
        }

        /// <summary>
        /// A weight equal to zero is replaced by 25 kg; any other weight is sent unrounded, with a
        /// comma separator turned into a dot.
        /// </summary>
        private WeightSimpleForm GetWeight(tb_cur_Parcel vrlParcel)
        {
            return new WeightSimpleForm()
            {
                amount = vrlParcel.par_weight == default(decimal) ? "25" : vrlParcel.par_weight.ToString().Replace(',', '.'),
                unit = "kg"
            };
        }

        private CustomAttributesForm GetCustomAttributes(tb_cur_ShipmentInPost vrpShipment, E_DeliveryPoint vrpDeliveryPointType)
        {
            CustomAttributesForm relResult = new CustomAttributesForm();
            // A palette gets an empty attribute set: no sending method, points or Allegro data.
            if (vrpShipment.sh_par_type != (int)EInPostParcelType.inpost_courier_palette)
            {
                // sending_method is the E_InPostPostWay member name of inp_PostWay; SetPoints
                // reads inp_PostWay again to leave out the drop-off point for dispatch_order.
                relResult.sending_method = ((E_InPostPostWay)vrpShipment.inp_PostWay).ToString();
                SetPoints(relResult, vrpShipment, vrpDeliveryPointType);
                SetAllegroData(relResult, vrpShipment);
            }
            return relResult;
        }

        private void SetAllegroData(CustomAttributesForm vrlCustomAttributes, tb_cur_ShipmentInPost vrpShipment)
        {
            // Allegro ids are attached only for the three Allegro types, and only when not empty.
            if (vrpShipment.sh_par_type.Value == (int)EInPostParcelType.inpost_locker_allegro || vrpShipment.sh_par_type.Value == (int)EInPostParcelType.inpost_letter_allegro || vrpShipment.sh_par_type.Value == (int)EInPostParcelType.inpost_courier_allegro)
            {
                if (!string.IsNullOrEmpty(vrpShipment.inp_AllegroUserId))
                {
                    vrlCustomAttributes.allegro_user_id = vrpShipment.inp_AllegroUserId;
                }
                if (!string.IsNullOrEmpty(vrpShipment.inp_AllegroTransactionId))
                {
                    vrlCustomAttributes.allegro_transaction_id = vrpShipment.inp_AllegroTransactionId;
                }
            }
        }

        private void SetPoints(CustomAttributesForm vrpCustomAttributes, tb_cur_ShipmentInPost vrpShipment, E_DeliveryPoint vrpDeliveryPointType)
        {
            // For a pass-through locker parcel the posting machine serves as both target and
            // drop-off point.
            if (vrpShipment.sh_par_type == (int)EInPostParcelType.inpost_locker_pass_thru)
            {
                vrpCustomAttributes.target_point = string.IsNullOrEmpty(vrpShipment.inp_PostMachine) ? null : vrpShipment.inp_PostMachine;
                vrpCustomAttributes.dropoff_point = string.IsNullOrEmpty(vrpShipment.inp_PostMachine) ? null : vrpShipment.inp_PostMachine;
            }
            else if (vrpShipment.sh_par_type != (int)EInPostParcelType.inpost_courier_allegro && vrpShipment.sh_par_type != (int)EInPostParcelType.inpost_courier_palette)
            {
                // Courier Allegro parcels fall outside both branches and get no target or drop-off
                // point. For the rest, an E_DeliveryPoint other than Default or Alternative leaves
                // target_point as an empty string, not null.
                string point = string.Empty;
                switch (vrpDeliveryPointType)
                {
                    case E_DeliveryPoint.Default:
                        point = vrpShipment.inp_DeliveryPlace;
                        break;
                    case E_DeliveryPoint.Alternative:
                        point = vrpShipment.inp_AlternativeDeliveryPlace;
                        break;
                }
                // target_point is assigned as chosen, empty strings included, while dropoff_point
                // below turns an empty posting machine into null.
                vrpCustomAttributes.target_point = point;
                // A courier dispatch order sends no drop-off point.
                if (vrpShipment.inp_PostWay != (int)E_InPostPostWay.dispatch_order)
                {
                    vrpCustomAttributes.dropoff_point = string.IsNullOrEmpty(vrpShipment.inp_PostMachine) ? null : vrpShipment.inp_PostMachine;
                }
            }
        }

        /// <summary>
        /// Cash on delivery is sent only when set and non-zero; otherwise the form's cod stays
        /// null. The amount is rounded to two places with banker's rounding, e.g. 12.345 gives
        /// "12.34", and the currency is always PLN.
        /// </summary>
        private CodForm GetCod(tb_cur_ShipmentInPost vrpShipment)
        {
            CodForm relResult = null;
            if (vrpShipment.inp_Cod != null && vrpShipment.inp_Cod != default(decimal))
            {
                relResult = new CodForm();
                relResult.amount = decimal.Round(Convert.ToDecimal(vrpShipment.inp_Cod), 2).ToString().Replace(',', '.');
                relResult.currency = E_CurrencyCode.PLN.ToString();
            }
            return relResult;
        }

        private InsuranceForm GetInsurance(tb_cur_ShipmentInPost vrpShipment)
        {
            InsuranceForm relResult = null;
            // Insurance follows the same rule as cash on delivery: null or zero gives no insurance
            // form, otherwise a two-place PLN amount with a dot separator.
            if (vrpShipment.inp_InsuranceAmount != null && vrpShipment.inp_InsuranceAmount != default(decimal))
            {
                relResult = new InsuranceForm();
                relResult.amount = decimal.Round(Convert.ToDecimal(vrpShipment.inp_InsuranceAmount), 2).ToString().Replace(',', '.');
                relResult.currency = E_CurrencyCode.PLN.ToString();
            }
            return relResult;
        }

        private string[] GetAdditionalServices(tb_cur_ShipmentInPost vrpShipment)
        {
            List<string> relResult = new System.Collections.Generic.List<string>();
            // Each flag counts only when it is exactly true, so a false or unset flag adds
            // nothing; codes are added in this fixed order.
            if (vrpShipment.inp_SmsService == true)
            {
                relResult.Add("sms");
            }
            if (vrpShipment.inp_EmailService == true)
            {
                relResult.Add("email");
            }
            if (vrpShipment.inp_SaturdayDelivery == true)
            {
                relResult.Add("saturday");
            }
            if (vrpShipment.inp_EveningDelivery == true)
            {
                relResult.Add("dor1720");
            }
            if (vrpShipment.inp_ReturnOfDocuments == true)
            {
                relResult.Add("rod");
            }
            // Delivery-hour services apply only to the three next-day express types, each with its
            // own allowed hours; any other hour adds nothing.
            if (vrpShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1000)
            {
                // A null delivery hour converts to DateTime.MinValue, whose hour 0 matches no
                // branch; a time of 08:00 on express 1000 likewise adds nothing.
                if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 9)
                {
                    relResult.Add("forhour_9");
                }
                else if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 10)
                {
                    relResult.Add("forhour_10");
                }
            }
            if (vrpShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1200)
            {
                if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 11)
                {
                    relResult.Add("forhour_11");
                }
                else if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 12)
                {
                    relResult.Add("forhour_12");
                }
            }
            if (vrpShipment.sh_par_type == (int)EInPostParcelType.inpost_courier_express_1700)
            {
                // For express 1700, 15:30 gives hour 15 and adds forhour_15, while 18:00 adds
                // nothing.
                if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 13)
                {
                    relResult.Add("forhour_13");
                }
                else if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 14)
                {
                    relResult.Add("forhour_14");
                }
                else if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 15)
                {
                    relResult.Add("forhour_15");
                }
                else if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 16)
                {
                    relResult.Add("forhour_16");
                }
                else if (Convert.ToDateTime(vrpShipment.inp_DeliveryHour).Hour == 17)
                {
                    relResult.Add("forhour_17");
                }
            }
            // An empty list is returned as null, so the form carries no additional services rather
            // than an empty array.
            return relResult.Count == 0 ? null : relResult.ToArray();
        }

        #endregion
    }
}
