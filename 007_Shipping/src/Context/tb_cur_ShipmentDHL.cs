/*
 * Adds DHL's own columns to the inherited shipment row and reads the shared sh_couriersubtype
 * column as a DHL subtype. Most option fields here are nullable, so null (never set) stays
 * distinct from false or 0.
 */
using Shipping.Utilities;
using Shipping.Utilities.DHL;
using System;

namespace Shipping.Context
{
    public class tb_cur_ShipmentDHL : tb_cur_Shipment
    {
        /// <summary>
        /// Key of the DHL-specific row; it is separate from the inherited sh_id.
        /// </summary>
        public int dhl_id { get; set; }
        public Nullable<bool> dhl_selfreceipt { get; set; }
        public Nullable<bool> dhl_confirmation { get; set; }
        public Nullable<bool> dhl_returnondelivery { get; set; }
        public Nullable<int> dhl_tourid { get; set; }
        public Nullable<short> dhl_invoiceto { get; set; }
        public Nullable<bool> dhl_paymenttype { get; set; }
        public string dhl_content { get; set; }
        public Nullable<short> dhl_ontimedelivery { get; set; }
        public Nullable<decimal> dhl_cashondelivery { get; set; }
        public string dhl_codreference { get; set; }
        public string dhl_rodreference { get; set; }
        public Nullable<decimal> dhl_goodsvalue { get; set; }
        public string dhl_customerreference { get; set; }
        public string dhl_costscenter { get; set; }
        public string dhl_tntrod { get; set; }
        /// <summary>
        /// These seven nullable ints keep null apart from 0, so an unset value is not read back as
        /// zero.
        /// </summary>
        public Nullable<int> dhl_paleuro { get; set; }
        public Nullable<int> dhl_pal200 { get; set; }
        public Nullable<int> dhl_pal400 { get; set; }
        public Nullable<int> dhl_pal600 { get; set; }
        public Nullable<int> dhl_pal800 { get; set; }
        public Nullable<int> dhl_pal1000 { get; set; }
        public Nullable<int> dhl_palnonstandard { get; set; }
        public string dhl_shipmentid { get; set; }
        public string dhl_returnxml { get; set; }
        public string dhl_xmlname { get; set; }
        public string dhl_orderid { get; set; }
        public Nullable<System.DateTime> dhl_shipmentdate { get; set; }
        public Nullable<bool> dhl_deliveryonSaturday { get; set; }
        public Nullable<bool> dhl_informationbeforedelivery { get; set; }
        public string dhl_postnummer { get; set; }
        public string dhl_deliverypoint { get; set; }
        public string dhl_pointPostCode { get; set; }

        /// <summary>
        /// Read-only and computed from sh_couriersubtype on each read; it is independent of the
        /// inherited TempDHLSubtype, which nothing here keeps in step with it.
        /// </summary>
        public E_DHLSubtype Subtype
        {
            get
            {
                // Null and 0 both give NotSelected, so a stored 0 counts as no choice; any other
                // value is cast directly, so 3 becomes (E_DHLSubtype)3 whether or not a member
                // with that value exists.
                if ((sh_couriersubtype != null) && (sh_couriersubtype != 0))
                {
                    return (E_DHLSubtype)sh_couriersubtype;
                }
                else
                {
                    return E_DHLSubtype.NotSelected;
                }
            }
        }
    }
}
