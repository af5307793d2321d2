using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Shipping.Context;
using Shipping.View.DPD.View;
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
            var vrlShipment = new tb_cur_ShipmentDPD { sh_couriertype = 7, sh_status = 1 };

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
    }
}
