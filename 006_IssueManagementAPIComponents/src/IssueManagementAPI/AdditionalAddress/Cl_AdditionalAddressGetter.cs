/*
 * GetAddress takes an address priority, a document Id and a customer Id, and returns nothing.
 */
using elmeTia.Customer.Business;
using Shipping.Administration.AddressSettings.Utilities;

namespace IssueManagementAPI.AdditionalAddress
{
    public class Cl_AdditionalAddressGetter
    {
        public void GetAddress(E_DefaultAddressPriority vrpPriority, int vrpDocumentId, int vrpCustomerId)
        {
        }
    }
}
