/*
 * Holds one parcel of a shipment with its size, weight, waybill, package type, value, main and
 * additional label bytes, and the contents packed in it. The audit columns are repeated under
 * alias names, each reading and writing its par_ field, and Contents gives a list copy of the
 * content set.
 */
namespace Shipping.Context
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Shipping.Context.Interface;

    public partial class tb_cur_Parcel : I_UserInsert, I_UserUpdate, I_Timestamp
    {
        /// <summary>
        /// Starts the content set empty, so entries can be added to a new parcel at once;
        /// tb_cur_ParcelUPS gets this through inheritance.
        /// </summary>
        public tb_cur_Parcel()
        {
            this.tb_cur_ParcelContent = new HashSet<tb_cur_ParcelContent>();
        }
    
        public int par_id { get; set; }
        public int par_sh_id { get; set; }
        public short par_type { get; set; }
        /// <summary>
        /// Weight and the three dimensions are nullable decimals, so an unmeasured parcel holds
        /// null rather than 0.
        /// </summary>
        public Nullable<decimal> par_weight { get; set; }
        public Nullable<decimal> par_length { get; set; }
        public Nullable<decimal> par_width { get; set; }
        public Nullable<decimal> par_height { get; set; }
        public string par_content { get; set; }
        public string par_guid { get; set; }
        public Nullable<int> par_us_idins { get; set; }
        public string par_usnameins { get; set; }
        public Nullable<System.DateTime> par_dateins { get; set; }
        public Nullable<int> par_us_idupd { get; set; }
        public string par_usnameupd { get; set; }
        public Nullable<System.DateTime> par_dateupd { get; set; }
        public Nullable<System.DateTime> par_timestamp { get; set; }
        public string par_waybillnumber { get; set; }
        public Nullable<int> par_packagetype { get; set; }
        public Nullable<decimal> par_value { get; set; }
        /// <summary>
        /// Label bytes and their type string are kept separately, for both the main and the
        /// additional label.
        /// </summary>
        public byte[] par_label { get; set; }
        public string par_labeltype { get; set; }
        public Nullable<bool> par_nonstandard { get; set; }
        public Nullable<bool> par_ReturnablePackage { get; set; }
        public byte[] par_additionallabel { get; set; }
        public string par_additionallabeltype { get; set; }
    
        public virtual ICollection<tb_cur_ParcelContent> tb_cur_ParcelContent { get; set; }
        public virtual tb_cur_Shipment tb_cur_Shipment { get; set; }

        /// <summary>
        /// Calls ToList on each read and so returns a new list, which means adding or removing
        /// there leaves tb_cur_ParcelContent unchanged, and a null set makes the call throw.
        /// </summary>
        public List<tb_cur_ParcelContent> Contents => this.tb_cur_ParcelContent.ToList();


        public DateTime? Timestamp { get => par_timestamp; set => par_timestamp = value; }
        public int? UserIdIns { get => par_us_idins; set => par_us_idins = value; }
        public string UserNameIns { get => par_usnameins; set => par_usnameins = value; }
        public DateTime? DateIns { get => par_dateins; set => par_dateins = value; }
        public int? UserIdUpd { get => par_us_idupd; set => par_us_idupd = value; }
        public string UserNameUpd { get => par_usnameupd; set => par_usnameupd = value; }
        public DateTime? DateUpd { get => par_dateupd; set => par_dateupd = value; }
    }
}
