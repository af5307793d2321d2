/*
 * Product line status; with no explicit values, the members run from 0 (Zero) to 4.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities
{
	public enum E_ProductStatus
	{
		Zero,
		TooLittle,
		Equal,
		TooMuch,
		RequreSerialNumberScanning
	}
}
