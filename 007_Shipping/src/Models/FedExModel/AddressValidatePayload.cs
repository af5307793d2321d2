/*
 * Request body for address validation: the constructor starts addressesToValidate as an empty
 * list, while each entry's address stays null until set.
 */
namespace Shipping.Models.FedExModel
{
    public class AddressValidatePayload
    {
        public AddressValidatePayload() 
        {
            addressesToValidate = new List<AddressToValidate>();
        }
        public List<AddressToValidate> addressesToValidate { get; set; }

    }

    public class AddressToValidate
    {
        public FedExAddress address { get; set; }
    }
}
