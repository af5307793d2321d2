using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Context;
using Shipping.Utilities;
using Shipping.View;
using Shipping.View.DPD.View;
using Shipping.View.InPost;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity;
using Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.View;
using Shipping.View.PEKAES.View;
using Shipping.View.UPS;
using ShippingCommon.Parameters;
using Xunit;

namespace Shipping.Tests
{
    [Collection("Forms")]
    public class ShipmentFormTests
    {
        private static T Find<T>(Control vrpParent, string vrpName) where T : Control => (T)vrpParent.Controls.Find(vrpName, true).Single();

        /// <summary>
        /// Frm_Shipment's constructor builds Cl_Shipping, which throws without Cl_Common.Privileges,
        /// that is the licence; the test starts past it, with the DPD services tab the form adds
        /// for the shipment and whose UpdateShipment it calls when saving.
        /// </summary>
        [Fact]
        public void Cod_entered_on_the_DPD_tab_is_refused_while_empty_and_reaches_the_shipment_once_filled()
        {
            var vrlShipment = new tb_cur_ShipmentDPD { sh_couriertype = (int)ECourierType.DPD, sh_status = (int)E_ShipmentStatus.InPreparation };

            using (var vrlTab = new UC_ServicesDPD(vrlShipment))
            {
                Find<CheckEdit>(vrlTab, "frbitCodDPD").Checked = true;
                Assert.False(vrlTab.ValidateForm());

                Find<BaseEdit>(vrlTab, "frdecCodValueDPD").EditValue = 150m;
                Assert.True(vrlTab.ValidateForm());
                vrlTab.UpdateShipment();

                Assert.True(vrlShipment.dpd_Cod);
                Assert.Equal(150m, vrlShipment.dpd_CodValue);
            }
        }

        /// <summary>
        /// The tab shows the stored order type (1 domestic, 2 international) on its radio group
        /// (0 and 1) and saves the user's choice back in the stored form, which the InPost
        /// validation reads as 2 for international.
        /// </summary>
        [Fact]
        public void InPost_order_type_is_shown_from_the_shipment_and_the_choice_is_saved_back()
        {
            var vrlShipment = new tb_cur_ShipmentInPost { sh_par_type = (int)EInPostParcelType.inpost_courier_standard, sh_rec_country = (int)E_Country.PL, inp_OrderType = 1 };

            using (var vrlTab = new UC_ShipmentSecondDetailsInPost(vrlShipment))
            {
                Assert.Equal(0, vrlTab.OrderType);

                vrlTab.OrderType = 1;
                vrlTab.UpdateShipment();

                Assert.Equal(2, vrlShipment.inp_OrderType);
            }
        }

        /// <summary>
        /// Cash on delivery on the services tabs: PEKAES refuses it without an amount even when
        /// the declared value is also ticked and filled, and UPS keeps no amount while its COD
        /// editor is blocked.
        /// </summary>
        [Fact]
        public void Cod_is_refused_without_an_amount_on_PEKAES_and_not_saved_unchosen_on_UPS()
        {
            using (var vrlTab = new UC_ServicesPEKAES(new tb_cur_ShipmentPekaes()))
            {
                vrlTab.DeclaredValueService = vrlTab.CodService = true;
                vrlTab.DeclaredValue = 500m;

                Assert.False(vrlTab.ValidateForm());
            }

            var vrlUPS = new tb_cur_ShipmentUPS();
            using (var vrlTab = new UC_ShipmentDetailsUPS(vrlUPS))
            {
                vrlTab.SetCoDValue(0m);
                vrlTab.UpdateShipment();

                Assert.Null(vrlUPS.ups_cod);
            }
        }

        /// <summary>
        /// A size that is cleared, by the user or by a caller assigning null, is taken as empty.
        /// </summary>
        [Fact]
        public void A_cleared_size_is_taken_by_the_size_control()
        {
            using (var vrlSize = new UC_Size())
            {
                vrlSize.Weight = 2.5m;
                vrlSize.Weight = null;

                Assert.Equal(0m, vrlSize.Weight);
            }
        }

        /// <summary>
        /// Packing everything on a new shipment that has no parcel, when no parcel gets added (the
        /// parcel dialog cancelled, or no courier chosen, whose message is answered), weighs no
        /// parcel and still values the shipment; the view is made past the licence.
        /// </summary>
        [Fact]
        public void Packing_all_with_no_parcel_added_weighs_nothing_and_values_the_shipment()
        {
            CourierRestTests.UseDefaultParameters()[Cl_ParameterName.cnsAutoWeightCalculation] = true;
            var vrlShipment = new tb_cur_Shipment();
            var vrlParcels = (UC_Parcels)FormatterServices.GetUninitializedObject(typeof(UC_Parcels));
            GC.SuppressFinalize(vrlParcels);
            foreach (var (vrlName, vrlValue) in new (string, object)[] { ("grcParcels", new GridControl { BindingContext = new BindingContext() }), ("bsParcels", new BindingSource { DataSource = new List<tb_cur_Parcel>() }), ("vrcShipment", vrlShipment) })
                typeof(UC_Parcels).GetField(vrlName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(vrlParcels, vrlValue);

            using (var vrlTimer = new Timer { Interval = 100 })
            {
                vrlTimer.Tick += (s, e) => { foreach (var vrlForm in System.Windows.Forms.Application.OpenForms.OfType<Form>().Where(x => x.Modal).ToList()) vrlForm.Close(); };
                vrlTimer.Start();
                vrlParcels.AddAllPositionsToParcel(true);
            }

            Assert.Equal(0m, vrlShipment.sh_grossprice);
        }

        [Fact]
        public void The_template_chooser_shows_the_parcel_type_of_each_template()
        {
            using (var vrlList = new UC_ShipmentTemplateList())
            {
                vrlList.DataSource = new List<ClE_ShipmentTemplateData> { new ClE_ShipmentTemplateData { Name = "Paleta", ParcelTypeName = "Paczka" } };

                Assert.Equal("Paczka", vrlList.GridView.GetRowCellValue(0, vrlList.GridView.Columns.Single(x => x.Caption == "Typ przesyłki")));
            }
        }
    }
}
