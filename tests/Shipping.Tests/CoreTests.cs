/*
 * Tests shipping helpers that need neither a database nor a courier service: merging of event
 * lists, SQL translation of a shipment query, amounts in words and in minor units, PEKAES pallet
 * sizes, work days after a holiday, splitting of long address and name text, and the value of a
 * CZL service. Each test builds its inputs in memory and checks one result. The last test creates
 * a view without running its constructor and calls a private method by reflection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Shipping.API.Parcel.Dimension.Entity;
using Shipping.API.Parcel.Dimension.Set;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Cl_GLSWebService;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities;
using Shipping.Utilities.ConvertMoney;
using Shipping.Utilities.Date;
using Shipping.Utilities.EventViewer;
using Shipping.Utilities.GLS.CompanySetter;
using Shipping.View;
using Xunit;

namespace Shipping.Tests
{
    public class CoreTests
    {
        [Fact]
        public void Event_manager_collects_an_operation_error_and_reports_it()
        {
            // Two managers are used so that the test covers AddEvents, which merges one manager's
            // list into another, and not only AddEvent.
            var vrlManager = new Cl_EventManager();
            vrlManager.AddEvent(new ClE_Event { EventType = E_EventType.Message, Message = "ok", Operation = "Awizacja" });
            Assert.False(vrlManager.HasErrors);

            var vrlOperation = new Cl_EventManager();
            vrlOperation.AddEvent(new ClE_Event { EventType = E_EventType.Error, Message = "Brak połączenia", Operation = "Awizacja", ObjectName = "P/1" });
            vrlManager.AddEvents(vrlOperation.GetEventList());

            // HasErrors turns true only once the merged list brings the Error event; Single below
            // also fails if the merge added that event twice.
            Assert.True(vrlManager.HasErrors);
            Assert.Equal("Brak połączenia", vrlManager.GetEventList().Single(x => x.EventType == E_EventType.Error).Message);
        }

        [Fact]
        public void Context_from_Cl_Model_loads_its_metadata_and_translates_a_shipment_query()
        {
            // ToString on an Entity Framework query returns its SQL text without running the
            // query, so only the model metadata has to load.
            using (var vrlContext = new Cl_MyContext(Cl_Model.CreateConnString("Data Source=nohost;Initial Catalog=none;Integrated Security=True")))
            {
                // The filter combines a derived shipment type with a navigation Any, so the
                // translated SQL has to name both the DPD shipment table and the parcel table.
                string vrlSql = vrlContext.Shipments.OfType<tb_cur_ShipmentDPD>().Where(x => x.sh_id > 5 && x.tb_cur_Parcel.Any()).ToString();

                Assert.Contains("[dbo].[tb_cur_ShipmentDPD]", vrlSql);
                Assert.Contains("[dbo].[tb_cur_Parcel]", vrlSql);
            }
        }

        /// <summary>
        /// The label's COD in words and Ruch's amounts in grosze, on a machine whose culture writes
        /// a dot as the decimal separator.
        /// </summary>
        [Fact]
        public void Amounts_in_words_and_in_grosze_do_not_depend_on_the_decimal_separator()
        {
            // The invariant culture writes a dot as the decimal separator; the finally block puts
            // the saved culture back so later tests on this thread keep their own.
            var vrlCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Equal("dwanaście złotych i pięćdziesiąt groszy", Cl_NumberToLiteralConverter.ConvertNumberToLiteralAmmount(12.5m, E_CurrencyCode.PLN));
                // 12.34 × 100 = 1234 minor units, whatever separator the culture uses.
                Assert.Equal(1234, new Cl_ConvertMoney().ConvertPoundToPenny(12.34m));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = vrlCulture;
            }
        }

        [Fact]
        public void An_amount_in_dollars_is_written_in_dollars()
        {
            Assert.Equal("sto dolarów i pięćdziesiąt centów", Cl_NumberToLiteralConverter.ConvertNumberToLiteralAmmount(100.50m, E_CurrencyCode.USD));
        }

        /// <summary>
        /// A PEKAES pallet without sizes takes the footprint of its package type and keeps the
        /// height, weight and content it had.
        /// </summary>
        [Fact]
        public void PEKAES_pallet_without_sizes_takes_its_footprint_and_keeps_its_height_and_weight()
        {
            var vrlParcel = new tb_cur_Parcel { par_packagetype = 2, par_height = 100, par_weight = 300, par_content = "Meble" };

            new Cl_PEKAESParcelDimensionSetter().SetParcelDimension(vrlParcel, new ClE_ParcelDimension { PackageType = 2 });

            // For package type 2 the test expects a footprint of 120 by 80, while the height and
            // weight set on the parcel stay as they were.
            Assert.Equal(new decimal?[] { 120, 80, 100, 300 }, new[] { vrlParcel.par_length, vrlParcel.par_width, vrlParcel.par_height, vrlParcel.par_weight });
            Assert.Equal("Meble", vrlParcel.par_content);
        }

        [Fact]
        public void In_a_year_whose_Easter_falls_on_March_31_Easter_Monday_is_a_holiday()
        {
            // Easter 2024 fell on March 31, so April 1 is Easter Monday and the first work day
            // after it is April 2.
            Assert.Equal(new DateTime(2024, 4, 2), Cl_DateHelper.GetFirstWorkDayAfterHoliday(new DateTime(2024, 4, 1)));
        }

        /// <summary>
        /// UPS takes address lines of 35 characters and GLS name lines of 40; a word longer than
        /// that is cut, and no character is lost.
        /// </summary>
        [Fact]
        public void A_long_word_of_an_address_or_a_company_name_is_split_whole()
        {
            string vrlStreet = "Aleja Marszałka-Józefa-Piłsudskiego-Komendanta 12";
            // The street is 49 characters long and its hyphenated word is 40, longer than one
            // 35-character field, so the split has to cut inside that word.
            var vrlLines = vrlStreet.SplitStringToCharsFields(3, 35);
            // Spaces are removed on both sides before comparing, so this checks that every other
            // character survives, in order, whatever happens to spaces at field boundaries.
            Assert.Equal(vrlStreet.Replace(" ", ""), string.Concat(vrlLines).Replace(" ", ""));
            Assert.All(vrlLines.Where(x => x != null), x => Assert.True(x.Length <= 35));

            var vrlConsign = new cConsign();
            new Cl_GLSCompanySetter().SetCompanyName(vrlConsign, new tb_cur_ShipmentGLS { sh_rec_company = "PrzedsiębiorstwoProdukcyjnoHandloweKowalski Sp. z o.o." });
            // The first 43 characters contain no space, so the first name line takes exactly 40 of
            // them and the last three start the second line.
            Assert.Equal("PrzedsiębiorstwoProdukcyjnoHandloweKowal", vrlConsign.rname1);
            Assert.Equal("ski Sp. z o.o.", vrlConsign.rname2);
        }

        /// <summary>
        /// The parcel view's constructors reach the licence, so the view is made without them: a
        /// CZL service of a gross-price document counts at its discounted price, 2 × (100.00 less 10%).
        /// </summary>
        [Fact]
        public void A_CZL_service_of_a_gross_price_document_is_valued_at_its_discounted_price()
        {
            // GetUninitializedObject runs no constructor, and SuppressFinalize stops the finalizer
            // from later running on this control that was never constructed.
            var vrlParcels = (UC_Parcels)FormatterServices.GetUninitializedObject(typeof(UC_Parcels));
            GC.SuppressFinalize(vrlParcels);
            vrlParcels.CourierType = ECourierType.CZL;
            // The VAT rate of 23 plays no part in the expected 180, so the price is taken as it is
            // and only reduced by the 10% discount.
            vrlParcels.DocumentServicePositions = new List<DocumentItem> { new DocumentItem { Quantity = 2m, ob_CenaWaluta = 100m, ob_Rabat = 10m, ob_VatProc = 23m, Document = new Document { dok_CenyTyp = 0 } } };

            // The boxed decimal result is compared with 180m through decimal equality, which
            // ignores scale, so 180.00 also passes.
            Assert.Equal(180m, typeof(UC_Parcels).GetMethod("CalculateServicesValue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vrlParcels, null));
        }
    }
}
