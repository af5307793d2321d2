/*
 * Gathers waybill numbers per document by asking the shared Cl_Model.Instance for each requested
 * document's shipments. Each shipment is mapped to its waybill number and to the parcels whose
 * par_sh_id matches its id. The result holds one ClE_DocumentShipmentNumber per input id, in input
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using Shipping.API.ShipmentNumber.Get.Entity;
using Shipping.API.ShipmentNumber.Get.Interface;
using Shipping.Model;

namespace Shipping.API.ShipmentNumber.Get
{
    internal class Cl_ShipmentNumberGetter : I_ShipmentNumberGetter
    {
        public IEnumerable<ClE_DocumentShipmentNumber> GetShipmentNumbers(IEnumerable<int> vrpDocumentIds)
        {
            List<ClE_DocumentShipmentNumber> vrlDocumentNumbers = new List<ClE_DocumentShipmentNumber>();
            // Duplicate ids yield duplicate entries, and an id with no shipments still gets an
            // entry with an empty ShipmentNumbers sequence.
            foreach (int vrlDocumentId in vrpDocumentIds)
            {
                IEnumerable<Context.ClE_ShipmentNumbers> vrlShipmentNumbers =
                    Cl_Model.Instance.ShipmentNumbersGet(vrlDocumentId).ToList();
                // ToList fixes the shipment list at this point, but the Select projections stay
                // deferred. ShipmentNumbers and each ParcelNumbers query therefore run against
                // Cl_Model.Instance each time a caller enumerates them, after this method has
                // returned.
                vrlDocumentNumbers.Add(new ClE_DocumentShipmentNumber
                {
                    DocumentId = vrlDocumentId,
                    ShipmentNumbers = vrlShipmentNumbers.Select(x => new ShipmentNumbers
                    {
                        ShipmentId = x.Id,
                        ShipmentWaybillNumber = x.WayBillNumber,
                        ParcelNumbers = Cl_Model.Instance.tb_cur_Parcel.Where(y => y.par_sh_id == x.Id)
                            .Select(z => new ShipmentParcelNumbers
                            {
                                ParcelId = z.par_id, 
                                ParcelWaybillNumber = z.par_waybillnumber
                            })
                    })
                });
            }
            return vrlDocumentNumbers;
        }
    }
}
