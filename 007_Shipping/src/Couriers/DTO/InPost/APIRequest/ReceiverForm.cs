/*
 * Receiver part of a shipment form that remembers the parcel type, so that when Newtonsoft.Json
 * writes it the address property can be dropped for locker parcels.
 */
using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using Shipping.Utilities.InPost.ParcelType;

namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    public class ReceiverForm
    {
        private EInPostParcelType vrcParcelType;

        /// <summary>
        /// Leaves the type at None and the address null, so the form has no address until one is
        /// assigned.
        /// </summary>
        public ReceiverForm()
        {
            vrcParcelType = EInPostParcelType.None;
        }

        /// <summary>
        /// Creates an empty address ready to fill and keeps the type for the serialization check.
        /// </summary>
        public ReceiverForm(EInPostParcelType vrpParcelType)
        {
            vrcParcelType = vrpParcelType;
            address = new AddressForm();
        }

        public string name { get; set; }
        public string company_name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public AddressForm address { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }

        /// <summary>
        /// Newtonsoft.Json finds this through its ShouldSerialize name pattern before writing
        /// address; the type is cast to int for the helper.
        /// </summary>
        public bool ShouldSerializeaddress()
        {
            Cl_InPostParcelHelper vrcTypeHelper = new Cl_InPostParcelHelper();

            //Gdy zapczka jest paczkomatem - nie przesyłamy pola address
            if (vrcTypeHelper.IsParcelTypeLocker((int) vrcParcelType))
                return false;

            return true;
        }
    }
}
