/*
 * Public contract that prints a dispatch confirmation from a path, one copy by default when called
 * through this interface.
 */
namespace Shipping.Print.DispatchConfirmation.Interface
{
    public interface I_DispatchConfirmationPrinter
    {
        void PrintDispatchConfirmation(string vrpPath, int vrpQuantity = 1);
    }
}
