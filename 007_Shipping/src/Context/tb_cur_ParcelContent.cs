/*
 * Records how much of one document item, through pc_ob_id and ContentItem, is packed in one
 * parcel, through pc_par_id and tb_cur_Parcel, with its unit and audit data. The alias properties
 * read and write the pc_ audit columns directly.
 */
namespace Shipping.Context
{
    using System;
    using Shipping.Context.Interface;

    public partial class tb_cur_ParcelContent : I_UserInsert, I_UserUpdate, I_Timestamp
    {

        public int pc_id { get; set; }
        public int pc_par_id { get; set; }
        public int pc_ob_id { get; set; }
        /// <summary>
        /// pc_quantity is a plain decimal that reads 0 when unset, and its unit is held apart in
        /// pc_measure.
        /// </summary>
        public decimal pc_quantity { get; set; }
        public Nullable<int> pc_us_idins { get; set; }
        public string pc_usnameins { get; set; }
        public Nullable<System.DateTime> pc_dateins { get; set; }
        public Nullable<int> pc_us_idupd { get; set; }
        public string pc_usnameupd { get; set; }
        public Nullable<System.DateTime> pc_dateupd { get; set; }
        public Nullable<System.DateTime> pc_timestamp { get; set; }
        public string pc_measure { get; set; }
    
        public virtual tb_cur_Parcel tb_cur_Parcel { get; set; }
        public virtual DocumentItem ContentItem { get; set; }

        /// <summary>
        /// Each alias forwards to its pc_ field; e.g. setting UserNameUpd stores the value in
        /// pc_usnameupd.
        /// </summary>
        public DateTime? Timestamp { get => pc_timestamp; set => pc_timestamp = value; }
        public int? UserIdIns { get => pc_us_idins; set => pc_us_idins = value; }
        public string UserNameIns { get => pc_usnameins; set => pc_usnameins = value; }
        public DateTime? DateIns { get => pc_dateins; set => pc_dateins = value; }
        public int? UserIdUpd { get => pc_us_idupd; set => pc_us_idupd = value; }
        public string UserNameUpd { get => pc_usnameupd; set => pc_usnameupd = value; }
        public DateTime? DateUpd { get => pc_dateupd; set => pc_dateupd = value; }
    }
}
