/*
 * Gives an entity a settable int user id, which as a value type cannot be null.
 */
namespace elmeTia.Utilities.DataAccess.Interface
{
    using System.Runtime.CompilerServices;

    public interface I_UserId
    {
        int UserId { get; set; }
    }
}
