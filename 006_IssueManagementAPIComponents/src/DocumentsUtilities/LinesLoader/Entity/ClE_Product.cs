/*
 * Holds one document line's product for scanning: ordered Quantity, Scanned count, prices, units
 * and attributes. Status, QuantityCrossed and QuantityLack are computed from Quantity and Scanned,
 * so they change as Scanned is updated. Clone copies only the identity, quantity, barcode, name,
 * type name and value fields.
 */
using System;

using System.Collections.Generic;

using System.Linq;



namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity
{
    using elmeTia.Product.Entity;

    using IssueManagementAPI.Components.Utilities;

    public class ClE_Product : ICloneable, I_Product
    {
        public int Id { get; set; }

        public int LineId { get; set; }

        public int Lp { get; set; }

        public string Symbol { get; set; }

        public string Name { get; set; }

        public string Barcode { get; set; }

        public decimal Quantity { get; set; }

        public decimal WarehouseQuantity { get; set; }

        public decimal ValueNet { get; set; }

        public decimal ValueGross { get; set; }

        public string TypeName { get; set; }

        public string OwnField { get; set; }

        public string AnotherBarcode { get; set; }

        public string UoM { get; set; }

        public string BasicUoM { get; set; }

        public string Description { get; set; }

        public string LineDescription { get; set; }

        public int Type { get; set; }

        public int? ManufacturerId { get; set; }

        public int Status
        {
            get
            {
                // Status codes: 0 means nothing scanned, 1 partly scanned (5 ordered, 3 scanned),
                // 2 exactly complete (5 and 5), and 3 over-scanned (5 ordered, 7 scanned).
                if (Scanned == 0)
                {
                    return 0;
                }

                if (Quantity - Scanned > 0)
                {
                    return 1;
                }

                if (Quantity - Scanned == 0)
                {
                    return 2;
                }

                return 3;
            }
        }

        public decimal Scanned { get; set; }

        public decimal Discount { get; set; }

        public decimal NettoPrice { get; set; }

        public decimal BruttoPrice { get; set; }

        public int VatId { get; set; }

        public ClE_Product BaseProduct { get; set; }

        /// <summary>
        /// Counts the excess only: 5 ordered and 7 scanned gives 2, and under-scanning gives 0,
        /// never a negative number.
        /// </summary>
        public decimal QuantityCrossed =>
            Quantity < Scanned
                ? Scanned - Quantity
                : 0;
        public int No { get; set; }

        /// <summary>
        /// Not clamped: over-scanning makes it negative, so 5 ordered and 7 scanned gives -2.
        /// </summary>
        public decimal QuantityLack => Quantity - Scanned;

        public string AdditionalBarcodes { get; set; }

        /// <summary>Cechy produktu w postaci kolekcji. Aby pobrać konkretną cechę 
        ///          należy u¿yć .Where/.Any</summary>
        public IEnumerable<ClE_ProdAttribute> Attributes { get; set; }

        public object Clone()
        {
            // Members not listed here keep their defaults in the copy, among them prices,
            // discount, units, descriptions, Attributes and BaseProduct.
            return new ClE_Product
                   {
                       Barcode = Barcode,
                       Id = Id,
                       Lp = Lp,
                       LineId = LineId,
                       Name = Name,
                       Quantity = Quantity,
                       WarehouseQuantity = WarehouseQuantity,
                       Scanned = Scanned,
                       Symbol = Symbol,
                       TypeName = TypeName,
                       ValueGross = ValueGross,
                       ValueNet = ValueNet
                   };
        }
    }
}
