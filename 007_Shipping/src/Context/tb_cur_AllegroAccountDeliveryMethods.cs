/*
 * One delivery method of an Allegro account, tied to it by adm_AccountId, with its id, name,
 * description, type, carrier id and two COD flags.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class tb_cur_AllegroAccountDeliveryMethods
    {
        public int adm_Id { get; set; }
        public int adm_AccountId { get; set; }
        public string adm_DeliveryMethodId { get; set; }
        public string adm_DeliveryMethodName { get; set; }
        public string adm_DeliveryMethodDescription { get; set; }
        /// <summary>
        /// adm_IsActive is nullable, unlike the two COD flags.
        /// </summary>
        public Nullable<bool> adm_IsActive { get; set; }
        public Nullable<System.DateTime> adm_TimeStamp { get; set; }
        public string adm_DeliveryMethodType { get; set; }
        public bool adm_Cod { get; set; }
        public bool adm_CodExpress { get; set; }
        public string adm_DeliveryMethodCarrierId { get; set; }
    }
}
