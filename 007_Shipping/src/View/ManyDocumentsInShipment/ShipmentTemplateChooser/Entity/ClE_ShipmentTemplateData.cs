using System;

namespace Shipping.View.ManyDocumentsInShipment.ShipmentTemplateChooser.Entity
{
    /// <summary>
    /// One row in the template chooser; the grid binds to Id, Name, CourierType and ParcelTypeName by
    /// property name.
    /// </summary>
    public  class ClE_ShipmentTemplateData
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string CourierTypeName { get; set; }

        public string ParcelTypeName { get; set; }

        public Int32? ParcelTypeId { get; set; }

        public Int32? ParcelDimensionId { get; set; }

        public Shipping.Application.Shared.Courier.Enumeration.ECourierType CourierType { get; set; }

    }
}
