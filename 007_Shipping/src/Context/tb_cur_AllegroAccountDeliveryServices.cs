/*
 * One service under a delivery method, matched by the string ads_DeliveryMethodId, with a nullable
 * active flag.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class tb_cur_AllegroAccountDeliveryServices
    {
        /// <summary>
        /// The setter is protected, so only this class or a subclass can assign it.
        /// </summary>
        public int ads_Id { get; protected set; }
        public string ads_DeliveryMethodId { get; set; }
        public string ads_ServiceName { get; set; }
        public string ads_ServiceDescription { get; set; }
        public Nullable<bool> ads_IsActive { get; set; }
        public Nullable<System.DateTime> ads_TimeStamp { get; set; }
    }
}
