/*
 * Links one shipment to one document by their ids, with navigation properties to both ends and an
 * I_Timestamp wrapper over shd_timestamp. The base shipment's LinkedDocuments reads dok_NrPelny
 * through Document and skips rows where it is null.
 */
using Shipping.Context.Interface;
using Shipping.Model;
using Shipping.Utilities.DHL;
using System;

namespace Shipping.Context
{
    public class tb_cur_ShipmentDocument : I_Timestamp
    {
        public int shd_id { get; set; }
        public int shd_sh_id { get; set; }
        public int shd_doc_id { get; set; }
        public Nullable<System.DateTime> shd_timestamp { get; set; }
        public bool sh_ismaindoc { get; set; }
        public virtual tb_cur_Shipment tb_cur_Shipment { get; set; }
        public virtual Document Document { get; set; }

        public DateTime? Timestamp
        {
            get
            {
                return shd_timestamp;
            }

            set
            {
                shd_timestamp = value;
            }
        }
    }
}
