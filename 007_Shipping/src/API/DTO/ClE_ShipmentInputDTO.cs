/*
 * Gathers a request to create one shipment. It holds the primary and secondary document ids, the
 * template, address references or an inline address, the parcels, and flags for showing the
 * shipment and for placing all products in the first parcel. It also carries a reference number, a
 * receiving box machine and a courier account id.
 */
using Shipping.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.API.DTO
{
    public class ClE_ShipmentInputDTO
    {
        public ClE_ShipmentInputDTO()
        {
            // The collections start empty rather than null, so a request that omits them can still
            // be enumerated.
            DocumentsIds = Enumerable.Empty<int>();
            SecondaryDocumentsIds = Enumerable.Empty<int>();
            Parcels = Enumerable.Empty<ClE_ParcelInputDTO>();
        }
        public IEnumerable<int> DocumentsIds { get; set; }
        public IEnumerable<int> SecondaryDocumentsIds { get; set; }
        public int TemplateId { get; set; }
        public int AddressHistoryId { get; set; }
        public int AdditionalAddressId { get; set; }
        public string ReferenceNumber { get; set; }
        public bool CalculateShipmentValuesBaseOnSecondaryDocuments { get; set; }
        public IEnumerable<ClE_ParcelInputDTO> Parcels { get; set; }
        public ClE_Address Address { get; set; }

        public bool AddAllProductsToFirstParcel { get; set; }

        public bool ShowShipment { get; set; }
        public bool ShowShipmentOnError { get; set; }
        public string ReceivingBoxMachine { get; set; }
        public int CourierAccountId { get; set; }



    }
}
