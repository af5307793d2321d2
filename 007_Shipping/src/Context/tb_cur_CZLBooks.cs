/*
 * One book record per country id, with its number, creator, open flag, close date, closing user
 * and optional courier account.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class tb_cur_CZLBooks
    {
        public int czb_Id { get; set; }
        public int czb_CountryId { get; set; }
        public string czb_BooNr { get; set; }
        public System.DateTime czb_CreateDate { get; set; }
        public string czb_UserCreate { get; set; }
        /// <summary>
        /// czb_IsOpen and czb_CloseDate are separate fields, and this type does not derive one from
        /// the other.
        /// </summary>
        public Nullable<System.DateTime> czb_CloseDate { get; set; }
        public string czb_UserClosed { get; set; }
        public bool czb_IsOpen { get; set; }
        public System.DateTime czb_timestamp { get; set; }
        public Nullable<int> czb_CourierAccountId { get; set; }
    }
}
