/*
 * Four address priority options, numbered 0 to 3 in declaration order.
 */
namespace IssueManagementAPI.AddressSettings.Utilities
{
	public enum E_DefaultAddressPriority
	{
		BaseFirst,
		DeliveryFirst,
		AdditionalAddress,
		OwnFieldOnDocument
	}
}
