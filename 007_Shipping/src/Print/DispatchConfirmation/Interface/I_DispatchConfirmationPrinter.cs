/*
 * Contract for printing a dispatch confirmation PDF by path, one copy unless told otherwise.
 */
namespace Shipping.Print.DispatchConfirmation.Interface
{
	public interface I_DispatchConfirmationPrinter
	{
		void PrintDispatchConfirmation(string vrpPath, int vrpQuantity = 1);
	}
}
