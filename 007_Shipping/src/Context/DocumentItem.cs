/*
 * Holds one document item row with its stored quantities, prices and values, links to its
 * Document, WarehouseDocument and Product, and the parcel contents that reference it.
 * AvaliableQuantity and MeasureConverter are non-nullable decimals, so they read 0 until something
 * assigns them.
 */
namespace Shipping.Context
{
    using System;
    using System.Collections.Generic;
    
    public partial class DocumentItem
    {
        /// <summary>
        /// Starts ParcelContent empty, so content entries can be attached to a new item right away.
        /// </summary>
        public DocumentItem()
        {
            this.ParcelContent = new HashSet<tb_cur_ParcelContent>();
        }

        public int ob_Id { get; set; }
        public Nullable<int> ob_DoId { get; set; }
        public short ob_Znak { get; set; }
        public Nullable<int> ob_Status { get; set; }
        public Nullable<int> ob_DokHanId { get; set; }
        public Nullable<int> ob_DokMagId { get; set; }
        public Nullable<int> ob_TowId { get; set; }
        public int ob_TowRodzaj { get; set; }
        public Nullable<int> ob_DokHanLp { get; set; }
        public Nullable<int> ob_DokMagLp { get; set; }
        /// <summary>
        /// Quantity and ob_IloscMag are nullable, unlike the price and value fields below, which
        /// read 0 when unset.
        /// </summary>
        public Nullable<decimal> Quantity { get; set; }
        public Nullable<decimal> ob_IloscMag { get; set; }
        public string ob_Jm { get; set; }
        public decimal ob_CenaMag { get; set; }
        public decimal ob_CenaWaluta { get; set; }
        public decimal ob_CenaNetto { get; set; }
        public decimal ob_CenaBrutto { get; set; }
        public decimal ob_WartMag { get; set; }
        public decimal ob_WartNetto { get; set; }
        public decimal ob_WartVat { get; set; }
        public decimal ob_WartBrutto { get; set; }
        public Nullable<int> ob_MagId { get; set; }
        public decimal ob_Rabat { get; set; }
        public decimal ob_VatProc { get; set; }
    
        /// <summary>
        /// Two separate Document references; Document likewise keeps items in two collections,
        /// DocumentItems and WarehouseDocumentItems.
        /// </summary>
        public virtual Document Document { get; set; }
        public virtual Document WarehouseDocument { get; set; }
        public virtual ICollection<tb_cur_ParcelContent> ParcelContent { get; set; }
        public virtual Product Product { get; set; }

        public decimal AvaliableQuantity { get; set; }
        public decimal MeasureConverter { get; set; }
    }
}
