/*
 * An I_CustomerSystem implementation with no members beyond an empty parameterless constructor.
 */
namespace elmeTia.Utilities.Customer
{
    using elmeTia.Utilities.MultiSystem.Interface;

    public class Cl_CustomerSystem : I_CustomerSystem
    {
        public Cl_CustomerSystem()
        {
        }
    }
}
