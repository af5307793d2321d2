using System.Linq;
using Shipping.Context;
using Shipping.Model;
using Shipping.Utilities.EventViewer;
using Xunit;

namespace Shipping.Tests
{
    public class CoreTests
    {
        [Fact]
        public void Event_manager_collects_an_operation_error_and_reports_it()
        {
            var vrlManager = new Cl_EventManager();
            vrlManager.AddEvent(new ClE_Event { EventType = E_EventType.Message, Message = "ok", Operation = "Awizacja" });
            Assert.False(vrlManager.HasErrors);

            var vrlOperation = new Cl_EventManager();
            vrlOperation.AddEvent(new ClE_Event { EventType = E_EventType.Error, Message = "Brak połączenia", Operation = "Awizacja", ObjectName = "P/1" });
            vrlManager.AddEvents(vrlOperation.GetEventList());

            Assert.True(vrlManager.HasErrors);
            Assert.Equal("Brak połączenia", vrlManager.GetEventList().Single(x => x.EventType == E_EventType.Error).Message);
        }

        [Fact]
        public void Context_from_Cl_Model_loads_its_metadata_and_translates_a_shipment_query()
        {
            using (var vrlContext = new Cl_MyContext(Cl_Model.CreateConnString("Data Source=nohost;Initial Catalog=none;Integrated Security=True")))
            {
                string vrlSql = vrlContext.Shipments.OfType<tb_cur_ShipmentDPD>().Where(x => x.sh_id > 5 && x.tb_cur_Parcel.Any()).ToString();

                Assert.Contains("[dbo].[tb_cur_ShipmentDPD]", vrlSql);
                Assert.Contains("[dbo].[tb_cur_Parcel]", vrlSql);
            }
        }
    }
}
