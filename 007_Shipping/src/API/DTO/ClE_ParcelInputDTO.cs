/*
 * Describes one parcel to create: Positions maps int keys to decimal amounts, alongside an
 * optional preset id, explicit dimensions and a description.
 */
using System.Collections.Generic;

namespace Shipping.API.DTO
{
    public class ClE_ParcelInputDTO
    {

        public ClE_ParcelInputDTO()
        {
            // Starts empty, not null, so entries can be added straight away.
            Positions = new Dictionary<int, decimal>();
        }
        public Dictionary<int, decimal> Positions { get; set; }
        public int? ParcelDimensionId { get; set; }
        public ClE_Dimension Dimension { get; set; }
        public string Description { get; set; }

    }
}
