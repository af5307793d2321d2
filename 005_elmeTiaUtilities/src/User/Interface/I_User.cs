/*
 * Extends the login user with read-only description, group name, symbol and barcode text.
 */
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Utilities.User.Interface
{
    public interface I_User : I_LoginUser
    {
        string Description { get; }
        string GroupName { get; }
        string Symbol { get; }
        string Barcode { get; }
    }
}
