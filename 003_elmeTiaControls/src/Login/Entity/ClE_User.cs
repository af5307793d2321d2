using elmeTia.Utilities.User.Utilities;
using System.Linq;

namespace elmeTia.Controls.Login.Entity
{
    /// <summary>
    /// Properties default to empty strings so FirstName and LastName never split a null.
    /// </summary>
    public class ClE_User : I_LoginUser
    {
        public ClE_User()
        {
            FullName = string.Empty;
            Password = string.Empty;
            this.Login = string.Empty;
        }

        public int Id { get; set; }

        public string Password { get; set; }

        public string FullName { get; set; }

        public string FirstName
        {
            // With no space in FullName, FirstName and LastName are both the whole name; for
            // example "Anna Maria Nowak" gives "Anna" and "Nowak".
            get { return FullName.Split(' ').First(); }
        }

        public string LastName
        {
            get { return FullName.Split(' ').Last(); }
        }

        public string Login { get; set; }
    }
}
