/*
 * Exercises shipment validation and related services on shipments built in memory. WithAccount
 * sets the courier type and puts an account model into the shipment's non-public _account
 * property, so validation finds an account without loading one. DPDShipment builds a national DPD
 * shipment with one parcel per length it is given. Most tests validate once, change one field and
 * validate the same shipment again. Some reach non-public methods by reflection. One test drives a
 * bulk notification whose courier call fails.
 */
using System;
using System.Linq;
using System.Reflection;
using Shipping.API.Validation;
using Shipping.API.Validation.Address.Couriers;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.CourierOperation;
using Shipping.CourierOperation.Operation.GroupedShipment;
using Shipping.DAL.Dtos.Entity;
using Shipping.Utilities;
using Shipping.Utilities.DPD.Enumeration;
using Shipping.Utilities.EventViewer;
using ShippingCommon;
using ShippingCommon.Parameters;
using Xunit;

namespace Shipping.Tests
{
    /// <summary>
    /// Shipments are built in memory with their courier account already loaded; parameters live
    /// in memory as if tb_par_Parameter were empty (shared static state, hence the courier tests'
    /// collection). No database answers, so a courier's own look-ups fail.
    /// </summary>
    [Collection("Courier stand-in on port 8089")]
    public class ValidationTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from default parameters
        /// with empty parcels allowed.
        /// </summary>
        public ValidationTests()
        {
            CourierRestTests.UseDefaultParameters()[Cl_ParameterName.cnsAllowToEmptyParcels] = true;
        }

        /// <summary>
        /// Account id 3 is written both to sh_CourierAccountId and to the account model, so the two
        /// agree. Passing vrpActive as false gives an inactive account. The same shipment is
        /// returned so the call can wrap an initializer.
        /// </summary>
        private static T WithAccount<T>(T vrpShipment, ECourierType vrpCourier, bool vrpActive = true) where T : tb_cur_Shipment
        {
            vrpShipment.sh_couriertype = (int)vrpCourier;
            vrpShipment.sh_CourierAccountId = 3;
            // GetProperty returns null if _account is renamed, and SetValue then throws
            // NullReferenceException.
            typeof(tb_cur_Shipment).GetProperty("_account", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(vrpShipment, new Cl_CourierAccountModel { Id = 3, IsActive = vrpActive });
            return vrpShipment;
        }

        /// <summary>
        /// Each parcel weighs 5 kg, measures 30 by 20 cm and takes its length from the arguments.
        /// For example, DPDShipment(160, 40) gives parcels 160 and 40 cm long.
        /// </summary>
        private static tb_cur_ShipmentDPD DPDShipment(params decimal[] vrpLengths)
        {
            var vrlShipment = WithAccount(new tb_cur_ShipmentDPD { sh_status = (int)E_ShipmentStatus.InPreparation, dpd_OrderType = (int)E_OrderTypeDPD.National, dpd_DeliveryPerionType = 1, sh_rec_city = "Kraków", sh_rec_postcode = "30-001" }, ECourierType.DPD);
            foreach (decimal vrlLength in vrpLengths)
                vrlShipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_type = 1, par_packagetype = (int)E_DPDPackageType.Standard, par_weight = 5, par_length = vrlLength, par_width = 30, par_height = 20 });
            return vrlShipment;
        }

        [Fact]
        public void DPD_shipment_with_an_oversized_parcel_is_refused_and_passes_once_mended()
        {
            // The 160 cm parcel exceeds the 150 cm limit named in the expected message; the 40 cm
            // parcel does not.
            var vrlShipment = DPDShipment(160, 40);
            var vrlValidator = new Cl_ShipmentValidator();

            var vrlResult = vrlValidator.ValidateShipment(vrlShipment);

            Assert.True(vrlResult.IsError);
            Assert.Equal("Długość najdłuższego boku paczki nie może przekraczać 150 cm.", vrlResult.MessageError);

            // The test expects this change to leave no parcel longer than 150 cm, so the second
            // validation of the same shipment passes.
            vrlShipment.tb_cur_Parcel.First().par_length = 40;
            Assert.False(vrlValidator.ValidateShipment(vrlShipment).IsError);
        }

        /// <summary>
        /// Each DHL parcel limit counts, not only the last one checked: a parcel over 31.5 kg
        /// refused for its 250 cm height passes once it is 50 cm high, and is refused again at
        /// 250 cm long and 80 kg.
        /// </summary>
        [Fact]
        public void DHL_parcel_over_a_limit_is_refused_and_passes_once_mended()
        {
            var vrlShipment = WithAccount(new tb_cur_ShipmentDHL { sh_status = (int)E_ShipmentStatus.InPreparation, sh_couriersubtype = 1, sh_par_type = 1, dhl_content = "Części", sh_rec_company = "Firma", sh_rec_house = "1", sh_rec_city = "Kraków", sh_rec_postcode = "30-001" }, ECourierType.DHL);
            // At 40 kg this parcel is over the 31.5 kg weight named in the summary, and its 250 cm
            // height is over the 180 cm limit.
            vrlShipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_type = 1, par_packagetype = 2, par_weight = 40, par_length = 60, par_width = 40, par_height = 250 });
            var vrlValidator = new Cl_ShipmentValidator();

            var vrlResult = vrlValidator.ValidateShipment(vrlShipment);

            Assert.True(vrlResult.IsError);
            // The message is trimmed before comparing, so surrounding whitespace does not matter.
            Assert.Equal("Wysokość paczki musi być większa od 0cm i nie może przekroczyć 180cm.", vrlResult.MessageError.Trim());

            // At 50 cm high the heavy parcel passes, showing that the weight alone does not refuse
            // it.
            vrlShipment.tb_cur_Parcel.First().par_height = 50;
            Assert.False(vrlValidator.ValidateShipment(vrlShipment).IsError);

            // A length of 250 cm falls in the 200 to 400 cm band, where 80 kg is over the 70 kg
            // limit.
            vrlShipment.tb_cur_Parcel.First().par_length = 250;
            vrlShipment.tb_cur_Parcel.First().par_weight = 80;
            Assert.Equal("Dla paczek o długości od 200cm do 400cm waga nie może przekraczać 70kg.", vrlValidator.ValidateShipment(vrlShipment).MessageError.Trim());
        }

        [Fact]
        public void FedEx_shipment_without_a_courier_number_is_refused_and_passes_once_it_has_one()
        {
            // sh_couriersubname is left unset here; setting it to "1234" later is the only change
            // before the second validation.
            var vrlShipment = WithAccount(new tb_cur_ShipmentFedEx { sh_status = (int)E_ShipmentStatus.InPreparation, sh_rec_lastname = "Nowak", sh_rec_house = "1", sh_rec_city = "Kraków", sh_rec_postcode = "30-001" }, ECourierType.FedEx);
            vrlShipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_type = 1, par_weight = 5, par_length = 30, par_width = 20, par_height = 10 });

            var vrlResult = new Cl_ShipmentValidator().ValidateShipment(vrlShipment);

            Assert.True(vrlResult.IsError);
            Assert.Equal("Nie wprowadzono numeru przesyłki przewoźnika.", vrlResult.MessageError.Trim());

            vrlShipment.sh_couriersubname = "1234";
            Assert.False(new Cl_ShipmentValidator().ValidateShipment(vrlShipment).IsError);
        }

        [Fact]
        public void CZL_shipment_with_no_parcels_is_told_it_has_none()
        {
            // A CZL shipment to Slovakia with a full address but no parcels.
            var vrlShipment = WithAccount(new tb_cur_ShipmentCZL { sh_status = (int)E_ShipmentStatus.InPreparation, sh_par_type = 1, sh_rec_country = (int)E_Country.SK, sh_rec_mobile = "600100200", sh_rec_city = "Bratislava", sh_rec_postcode = "81101", sh_rec_street = "Hlavná", sh_rec_house = "1" }, ECourierType.CZL);

            var vrlResult = new Cl_ShipmentValidator().ValidateShipment(vrlShipment);

            Assert.True(vrlResult.IsError);
            // Contains is used because the message may hold other errors as well.
            Assert.Contains("Nie wprowadzono wartości w liście \"Rodzaj opakowań\".", vrlResult.MessageError);
        }

        [Fact]
        public void Ruch_envelope_or_box_wider_than_20_cm_is_refused()
        {
            // Package types 2 and 1 go through the same check; a width of 25 cm is over the 20 cm
            // limit, while the other dimensions and the weight stay small.
            foreach (int vrlPackageType in new[] { 2, 1 })
            {
                var vrlResult = new Cl_ShipmentValidator().ValidateParcel(new tb_cur_Parcel { par_packagetype = vrlPackageType, par_weight = 1, par_length = 10, par_width = 25, par_height = 10 }, ECourierType.Ruch, 1);

                Assert.True(vrlResult.IsError);
                Assert.Equal("Szerokość paczki nie może przekraczać 20m.", vrlResult.MessageError.Trim());
            }
        }

        /// <summary>
        /// Documents of one shipment either all carry a cash-on-delivery (credit or card) amount or
        /// none does; two documents that differ are flagged in either order.
        /// </summary>
        [Fact]
        public void Documents_mixing_cash_on_delivery_and_other_payment_are_flagged()
        {
            // The non-public instance method is reached by reflection. Any exception it throws
            // arrives wrapped in TargetInvocationException.
            var vrlCheck = typeof(Cl_ShipmentValidator).GetMethod("CheckIfAllDocumentsHaveCoDPaymentMethod", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<Document[], bool> vrlIsError = vrpDocuments => ((API.Validation.Entity.ClE_ValidationResult)vrlCheck.Invoke(new Cl_ShipmentValidator(), new object[] { vrpDocuments })).IsError;
            // A cash-on-delivery document has credit id 1 and an amount of 100; new Document() has
            // neither.
            Func<Document> vrlCod = () => new Document { dok_KredytId = 1, dok_KwKredyt = 100m };

            // Mixed documents fail in both orders, while two cash-on-delivery documents and two
            // plain documents both pass.
            Assert.True(vrlIsError(new[] { vrlCod(), new Document() }));
            Assert.True(vrlIsError(new[] { new Document(), vrlCod() }));
            Assert.False(vrlIsError(new[] { vrlCod(), vrlCod() }));
            Assert.False(vrlIsError(new[] { new Document(), new Document() }));
        }

        [Fact]
        public void Shipment_without_status_or_with_an_inactive_account_is_stopped()
        {
            // The first shipment has a status of NoStatus. In the second, WithAccount replaces the
            // account with an inactive one.
            var vrlNoStatus = DPDShipment(40);
            vrlNoStatus.sh_status = (int)E_ShipmentStatus.NoStatus;
            var vrlInactive = WithAccount(DPDShipment(40), ECourierType.DPD, false);

            // Both cases throw InvalidOperationException rather than returning an error result,
            // and each message is compared exactly.
            Assert.Equal("Nie można stworzyć przesyłki bez statusu. ", Assert.Throws<InvalidOperationException>(() => new Cl_ShipmentValidator().ValidateShipment(vrlNoStatus)).Message);
            Assert.Equal("Wybrane konto przewoźnika jest nie aktywne.", Assert.Throws<InvalidOperationException>(() => new Cl_ShipmentValidator().ValidateShipment(vrlInactive)).Message);
        }

        [Fact]
        public void CZL_shipment_with_no_street_yet_is_asked_for_a_house_number()
        {
            // Only sh_par_type is set, so the shipment has neither a street nor a house number.
            var vrlStreet = new CZLAddressValidator(new tb_cur_ShipmentCZL { sh_par_type = 1 }).Street;

            Assert.True(vrlStreet.IsError);
            Assert.Equal("Należy podać numer domu.", vrlStreet.Message);
        }

        [Fact]
        public void Bulk_notification_whose_courier_call_fails_ends_as_an_error_event()
        {
            // A CZL shipment to Slovakia with one 2 kg parcel; sh_fullnumber "P/1" is the name the
            // error event is expected to carry.
            var vrlShipment = WithAccount(new tb_cur_ShipmentCZL { sh_id = 1, sh_fullnumber = "P/1", sh_status = (int)E_ShipmentStatus.InPreparation, sh_rec_country = (int)E_Country.SK }, ECourierType.CZL);
            vrlShipment.tb_cur_Parcel.Add(new tb_cur_Parcel { par_type = 1, par_weight = 2 });
            var vrlManager = new Cl_CourierBulkOperationsManager(new Cl_GroupedShipmentCreator());

            // The courier's call stops at its country look-up, which no database answers here.
            vrlManager.Notification(new[] { vrlShipment });

            // Assert.Single with a predicate requires exactly one event of type Error in the
            // manager's list.
            var vrlError = Assert.Single(vrlManager.GetEventManager().GetEventList(), x => x.EventType == E_EventType.Error);
            Assert.Equal("P/1", vrlError.ObjectName);
            // The failure is also written to the shipment object itself as the NotificationError
            // status.
            Assert.Equal((int)E_ShipmentStatus.NotificationError, vrlShipment.sh_status);
        }

        /// <summary>
        /// The marketplace transaction id that every document of the shipment carries alike is
        /// written to it; the setter is reached with the ids the documents' own fields gave.
        /// </summary>
        [Fact]
        public void Marketplace_transaction_id_shared_by_two_documents_is_written_to_the_shipment()
        {
            var vrlShipment = new tb_cur_ShipmentInPost();
            // SetShipmentValue is generic and non-public; MakeGenericMethod closes it over the
            // InPost shipment type before Invoke.
            var vrlSetter = typeof(API.CreateShipmentData.AllegroData.Cl_AllegroLoadDataSetter).GetMethod("SetShipmentValue", BindingFlags.NonPublic | BindingFlags.Instance).MakeGenericMethod(typeof(tb_cur_ShipmentInPost));

            // Two documents carry the same id "T-1". The call returns true and writes that id to
            // inp_AllegroTransactionId.
            Assert.True((bool)vrlSetter.Invoke(new API.CreateShipmentData.AllegroData.Cl_AllegroLoadDataSetter(), new object[] { new[] { "T-1", "T-1" }, false, vrlShipment, "", E_AllegroListType.TransactionId }));
            Assert.Equal("T-1", vrlShipment.inp_AllegroTransactionId);
        }
    }
}
