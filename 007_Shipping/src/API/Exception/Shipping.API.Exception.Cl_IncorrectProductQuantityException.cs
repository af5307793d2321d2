/*
 * A message-only subtype of Cl_ShippingException, so any handler for Cl_ShippingException catches
 * it.
 */
namespace Shipping.API.Exception
{
    public class Cl_IncorrectProductQuantityException : Cl_ShippingException
    {
        public Cl_IncorrectProductQuantityException(string vrpMessage) : base(vrpMessage)
        {

        }
    }
}
