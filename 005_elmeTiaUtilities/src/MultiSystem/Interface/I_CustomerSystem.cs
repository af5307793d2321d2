/*
 * GetUser returns an I_CustomerFactory from the SystemInterfaces customer namespace.
 */
namespace elmeTia.Utilities.MultiSystem.Interface
{
    using elmeTia.SystemInterfaces.Customer;
    using System.Runtime.CompilerServices;

    public interface I_CustomerSystem
    {
        I_CustomerFactory GetUser();
    }
}
