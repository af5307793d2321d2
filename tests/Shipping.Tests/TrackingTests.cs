/*
 * Checks that Cl_ShipmentTracking builds the tracking links of a document's shipments from the
 * link templates in the courier dictionary. TrackingContext replaces the database context. It
 * answers the stored-procedure calls for a document's shipments and parcels from arrays, and it
 * exposes tb_dic_Dictionary, and in the second test Shipments and the Allegro delivery methods, as
 * in-memory sets. Each test builds its context, puts it into Cl_Model's private static vrcInstance
 * field by reflection, calls the tracker, and disposes Cl_Model in a finally block.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Model;
using Shipping.Tracking;
using Shipping.Utilities;
using ShippingCommon;
using Xunit;

namespace Shipping.Tests
{
    public class TrackingTests
    {
        /// <summary>
        /// The shipments of a document and the courier dictionary with its link templates come from
        /// SQL Server; this context of the module answers both from memory.
        /// </summary>
        private sealed class TrackingContext : Cl_MyContext
        {
            /// <summary>
            /// Wraps plain rows as an ObjectResult so the stored-procedure overrides below can
            /// return them; only enumeration is overridden, and it walks the wrapped rows.
            /// </summary>
            private sealed class Rows<T> : ObjectResult<T>
            {
                private readonly IEnumerable<T> vrcRows;
                public Rows(IEnumerable<T> vrpRows) { vrcRows = vrpRows; }
                public override IEnumerator<T> GetEnumerator() => vrcRows.GetEnumerator();
            }

            /// <summary>
            /// A DbSet whose queries run over an array: the explicit IQueryable members hand over
            /// the array's expression and provider, so LINQ applied through IQueryable&lt;T&gt; is
            /// evaluated in memory.
            /// </summary>
            internal sealed class Set<T> : DbSet<T>, IQueryable<T> where T : class
            {
                private readonly IQueryable<T> vrcRows;
                public Set(params T[] vrpRows) { vrcRows = vrpRows.AsQueryable(); }
                /// <summary>
                /// Include and AsNoTracking return the same set, so chained calls keep querying the
                /// same array.
                /// </summary>
                public override DbQuery<T> Include(string path) => this;
                public override DbQuery<T> AsNoTracking() => this;
                Expression IQueryable.Expression => vrcRows.Expression;
                System.Type IQueryable.ElementType => vrcRows.ElementType;
                IQueryProvider IQueryable.Provider => vrcRows.Provider;
                IEnumerator<T> IEnumerable<T>.GetEnumerator() => vrcRows.GetEnumerator();
                IEnumerator IEnumerable.GetEnumerator() => vrcRows.GetEnumerator();
            }

            /// <summary>
            /// Returned for every document id; the id passed in is never read.
            /// </summary>
            private readonly ClE_TrackShipmentsForDocument[] vrcShipments;

            /// <summary>
            /// The connection string names no reachable server; the data the tests use come from
            /// the overrides and sets of this class.
            /// </summary>
            public TrackingContext(Dictionary<ECourierType, string> vrpLinks, params ClE_TrackShipmentsForDocument[] vrpShipments)
                : base(Cl_Model.CreateConnString("Data Source=nohost;Initial Catalog=none;Integrated Security=True"))
            {
                vrcShipments = vrpShipments;
                // One courier dictionary is built, with one value per template: xv_obid holds the
                // courier type, xv_txt1 holds the template and xv_int1 is 0.
                // CurrentLicense.ProgramId is read here, so the licence must already be set when
                // the context is built.
                var vrlCouriers = new tb_dic_Dictionary { xd_type = (int)E_DictionaryType.Couriers, xd_prid = Cl_Common.Common.CurrentLicense.ProgramId };
                foreach (var vrlLink in vrpLinks)
                    vrlCouriers.tb_dic_Value.Add(new tb_dic_Value { xv_obid = (int)vrlLink.Key, xv_int1 = 0, xv_txt1 = vrlLink.Value });
                tb_dic_Dictionary = new Set<tb_dic_Dictionary>(vrlCouriers);
            }

            /// <summary>
            /// Ignores do_id and always returns the shipments given to the constructor, in that
            /// order.
            /// </summary>
            public override ObjectResult<ClE_TrackShipmentsForDocument> AllTrackShipmentsForDocumentGet(int? do_id) => new Rows<ClE_TrackShipmentsForDocument>(vrcShipments);

            /// <summary>
            /// Each shipment gets one parcel whose waybill is "W" followed by the shipment id, so
            /// sh_id 2 gives "W2"; sh_id.Value throws if the id is null.
            /// </summary>
            public override ObjectResult<ClE_ShipmentParcel> ShipmentParcelsGet(int? sh_id) => new Rows<ClE_ShipmentParcel>(new[] { new ClE_ShipmentParcel { ShipmentId = sh_id.Value, WaybillNumber = "W" + sh_id } });
        }

        /// <summary>
        /// The link templates in the courier dictionary hold the placeholder that
        /// Cl_ShipmentTracking replaces with each shipment's waybill number.
        /// </summary>
        [Fact]
        public void Tracking_links_of_a_DPD_and_an_InPost_shipment_carry_their_waybill_numbers()
        {
            AdministrationTests.UseNavireoWithDefaultParameters();
            var vrlLinks = new Dictionary<ECourierType, string>
            {
                [ECourierType.DPD] = "https://tracktrace.dpd.com.pl/parcelDetails?typ=1&p1=replace_text_for_waybill_number",
                [ECourierType.InPost] = "https://inpost.pl/sledzenie-przesylek?number=replace_text_for_waybill_number",
            };
            // Two shipments, ids 1 and 2, one for each template, each carrying its own waybill
            // number.
            var vrlContext = new TrackingContext(vrlLinks,
                new ClE_TrackShipmentsForDocument { Id = 1, CourierType = (int)ECourierType.DPD, WaybillNumber = "0000123456789U" },
                new ClE_TrackShipmentsForDocument { Id = 2, CourierType = (int)ECourierType.InPost, WaybillNumber = "620123456789012345678901" });
            // The in-memory context is written into Cl_Model's private static field by reflection;
            // GetField returns null if the field is renamed, and SetValue then throws.
            FieldInfo vrlInstance = typeof(Cl_Model).GetField("vrcInstance", BindingFlags.NonPublic | BindingFlags.Static);
            vrlInstance.SetValue(null, vrlContext);
            try
            {
                // Document id 10 reaches the context, which ignores it. Splitting on NewLine with
                // empty entries removed drops a trailing newline. For example, the DPD template
                // with "0000123456789U" in place of the placeholder gives the first expected
                // address.
                string[] vrlAddresses = new Cl_ShipmentTracking().GetShipmentTrackingWebAddresses(10)
                    .Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);

                Assert.Equal(new[]
                {
                    "https://tracktrace.dpd.com.pl/parcelDetails?typ=1&p1=0000123456789U",
                    "https://inpost.pl/sledzenie-przesylek?number=620123456789012345678901",
                }, vrlAddresses);
            }
            finally
            {
                // Runs even when an assertion fails.
                Cl_Model.Dispose();
            }
        }

        /// <summary>
        /// A marketplace shipment whose carrier has no link template in the courier dictionary adds
        /// no link, and the document's other shipments keep theirs.
        /// </summary>
        [Fact]
        public void Tracking_links_of_a_document_skip_a_marketplace_shipment_whose_carrier_has_no_template()
        {
            AdministrationTests.UseNavireoWithDefaultParameters();
            // Only DPD has a template in xv_txt1. Shipment 2 is AllegroOne and has no waybill
            // number.
            var vrlContext = new TrackingContext(new Dictionary<ECourierType, string> { [ECourierType.DPD] = "https://dpd.pl/?p=replace_text_for_waybill_number" },
                new ClE_TrackShipmentsForDocument { Id = 1, CourierType = (int)ECourierType.DPD, WaybillNumber = "D1" },
                new ClE_TrackShipmentsForDocument { Id = 2, CourierType = (int)ECourierType.AllegroOne });
            ((IQueryable<tb_dic_Dictionary>)vrlContext.tb_dic_Dictionary).Single().tb_dic_Value.Add(new tb_dic_Value { xv_obid = (int)ECourierType.AllegroOne, xv_int1 = 1, xv_txt1 = "https://dpd.pl/?p=replace_text_for_waybill_number", xv_txt2 = "DPD" });
            // Shipment 2's account 1 and service "m1" match the delivery-method row whose carrier
            // id is "ORLEN". The only AllegroOne value has xv_int1 = 1 and "DPD" in xv_txt2, so no
            // template applies to that carrier.
            vrlContext.Shipments = new TrackingContext.Set<tb_cur_Shipment>(new tb_cur_ShipmentAllegroOne { sh_id = 2, aon_AccountId = 1, aon_ServiceId = "m1" });
            vrlContext.tb_cur_AllegroAccountDeliveryMethods = new TrackingContext.Set<tb_cur_AllegroAccountDeliveryMethods>(new tb_cur_AllegroAccountDeliveryMethods { adm_AccountId = 1, adm_DeliveryMethodId = "m1", adm_DeliveryMethodCarrierId = "ORLEN" });
            typeof(Cl_Model).GetField("vrcInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, vrlContext);
            try
            {
                // Exactly one link is expected, the DPD one with "D1" in place of the placeholder,
                // followed by a single NewLine.
                Assert.Equal("https://dpd.pl/?p=D1" + System.Environment.NewLine, new Cl_ShipmentTracking().GetShipmentTrackingWebAddresses(10));
            }
            finally
            {
                Cl_Model.Dispose();
            }
        }
    }
}
