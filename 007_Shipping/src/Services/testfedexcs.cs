/*
 * Declares an empty class whose only member is a parameterless constructor with no body.
 */
namespace Shipping.Services
{
    public class testfedexcs
    {
        public testfedexcs()
        {

    }
    }
}
