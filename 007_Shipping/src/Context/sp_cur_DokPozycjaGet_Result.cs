/*
 * Holds one item row that shares most ob_ field names with DocumentItem, but has ob_Ilosc where
 * DocumentItem has Quantity and no navigation properties. It adds ob_Opis, ob_VatId, ob_Termin,
 * ob_NumerSeryjny, ob_KategoriaId and the excise and acquisition fields, so copying into
 * DocumentItem must map ob_Ilosc to Quantity and drop the extras.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class sp_cur_DokPozycjaGet_Result
    {
        public int ob_Id { get; set; }
        public Nullable<int> ob_DoId { get; set; }
        public short ob_Znak { get; set; }
        public Nullable<int> ob_Status { get; set; }
        public Nullable<int> ob_DokHanId { get; set; }
        public Nullable<int> ob_DokMagId { get; set; }
        public Nullable<int> ob_TowId { get; set; }
        public int ob_TowRodzaj { get; set; }
        public string ob_Opis { get; set; }
        public Nullable<int> ob_DokHanLp { get; set; }
        public Nullable<int> ob_DokMagLp { get; set; }
        /// <summary>
        /// Nullable like DocumentItem.Quantity, so a copy between the two keeps null as null.
        /// </summary>
        public Nullable<decimal> ob_Ilosc { get; set; }
        public Nullable<decimal> ob_IloscMag { get; set; }
        public string ob_Jm { get; set; }
        public decimal ob_CenaMag { get; set; }
        public decimal ob_CenaWaluta { get; set; }
        public decimal ob_CenaNetto { get; set; }
        public decimal ob_CenaBrutto { get; set; }
        public decimal ob_Rabat { get; set; }
        public decimal ob_WartMag { get; set; }
        public decimal ob_WartNetto { get; set; }
        public decimal ob_WartVat { get; set; }
        public decimal ob_WartBrutto { get; set; }
        public Nullable<int> ob_VatId { get; set; }
        public decimal ob_VatProc { get; set; }
        public Nullable<System.DateTime> ob_Termin { get; set; }
        public Nullable<int> ob_MagId { get; set; }
        public string ob_NumerSeryjny { get; set; }
        public Nullable<int> ob_KategoriaId { get; set; }
        /// <summary>
        /// The ob_Akcyza flag and its two amounts are nullable, as are ob_CenaNabycia and
        /// ob_WartNabycia.
        /// </summary>
        public Nullable<bool> ob_Akcyza { get; set; }
        public Nullable<decimal> ob_AkcyzaKwota { get; set; }
        public Nullable<decimal> ob_AkcyzaWartosc { get; set; }
        public Nullable<decimal> ob_CenaNabycia { get; set; }
        public Nullable<decimal> ob_WartNabycia { get; set; }
    }
}
