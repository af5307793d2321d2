/*
 * One delivery address row with name, street, house and local numbers, post code, city and phone
 * as strings. StateId is the only nullable field, and AdditionalAddressId is a plain int that
 * reads 0 when unset.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class sp_cur_CustomerDeliveryAddressesGet_Result
    {
        public string Street { get; set; }
        public string City { get; set; }
        public string Phone { get; set; }
        public string HouseNumber { get; set; }
        public string Name { get; set; }
        public string PostCode { get; set; }
        public string LocalNumber { get; set; }
        public Nullable<int> StateId { get; set; }
        public int AdditionalAddressId { get; set; }
    }
}
