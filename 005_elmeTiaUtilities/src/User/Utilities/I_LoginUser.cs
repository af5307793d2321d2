/*
 * A read-only login identity: numeric id, name parts, full name, login and password, with no
 * setters.
 */
namespace elmeTia.Utilities.User.Utilities
{
    public interface I_LoginUser
    {
        int Id { get; }
        string FullName { get; }
        string FirstName { get; }
        string LastName { get; }
        string Password { get; }
        string Login { get; }
    }
}
