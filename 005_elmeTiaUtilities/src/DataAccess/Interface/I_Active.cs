/*
 * Gives an entity a settable boolean active flag.
 */
namespace elmeTia.Utilities.DataAccess.Interface
{
    using System.Runtime.CompilerServices;

    public interface I_Active
    {
        bool Active { get; set; }
    }
}
