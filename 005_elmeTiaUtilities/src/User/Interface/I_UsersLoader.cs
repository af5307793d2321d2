/*
 * A single method returning the loaded users as an IEnumerable of I_User.
 */
using System.Collections.Generic;

namespace elmeTia.Utilities.User.Interface
{
    public interface I_UsersLoader
    {
        IEnumerable<I_User> UsersLoad();
    }
}
