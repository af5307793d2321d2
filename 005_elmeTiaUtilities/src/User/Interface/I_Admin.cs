/*
 * Exposes only a read-only IsAdmin flag.
 */
namespace elmeTia.Utilities.User.Interface
{
    public interface I_Admin
    {
        bool IsAdmin { get; }
    }
}
