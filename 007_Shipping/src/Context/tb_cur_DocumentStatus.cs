/*
 * Holds one shipping status row for a document and repeats its audit columns under the names
 * Timestamp, UserIdIns, UserNameIns, DateIns, UserIdUpd, UserNameUpd and DateUpd. Each of these
 * aliases reads and writes the matching ds_ field directly, so a value set through either name is
 * seen through the other.
 */
namespace Shipping.Context
{
    using System;
    using global::Shipping.Utilities;
    using Shipping.Context.Interface;

    public partial class tb_cur_DocumentStatus : I_UserInsert, I_UserUpdate, I_Timestamp
    {
        public int ds_id { get; set; }
        public int ds_doc_id { get; set; }
        public int ds_status { get; set; }
        public Nullable<int> ds_us_idins { get; set; }
        public string ds_usnameins { get; set; }
        public Nullable<System.DateTime> ds_dateins { get; set; }
        public Nullable<int> ds_us_idupd { get; set; }
        public string ds_usnameupd { get; set; }
        public Nullable<System.DateTime> ds_dateupd { get; set; }
        public Nullable<System.DateTime> ds_timestamp { get; set; }
    
        public virtual Document Document { get; set; }

        public DateTime? Timestamp { get => ds_timestamp; set => ds_timestamp = value; }
        public int? UserIdIns { get => ds_us_idins; set => ds_us_idins = value; }
        public string UserNameIns { get => ds_usnameins; set => ds_usnameins = value; }
        public DateTime? DateIns { get => ds_dateins; set => ds_dateins = value; }
        public int? UserIdUpd { get => ds_us_idupd; set => ds_us_idupd = value; }
        public string UserNameUpd { get => ds_usnameupd; set => ds_usnameupd = value; }
        public DateTime? DateUpd { get => ds_dateupd; set => ds_dateupd = value; }

        /// <summary>
        /// Casts over ds_status in both directions; e.g. ds_status 3 reads as
        /// (E_DocumentShippingStatus)3, and an int with no defined member still casts without
        /// error.
        /// </summary>
        public E_DocumentShippingStatus StatusEnum { get => (E_DocumentShippingStatus)ds_status; set => ds_status = (int)value; }
    }
}
