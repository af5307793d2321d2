/*
 * Receiver name fields for a document, with person names, company name and the IsPerson flag.
 */
namespace Shipping.DAL.Dtos.Output
{
    public class Cl_RecivierAddressNameOutputDto
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public bool IsPerson { get; set; }

        public string CompanyName { get; set; }
    }
}
