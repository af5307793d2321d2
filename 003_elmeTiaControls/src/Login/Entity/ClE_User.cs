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
            // FullName is the surname then the first name, as ClM_User's Subiekt and Navireo query
            // builds it; with no space in it both are the whole name. "Nowak Anna" gives "Anna".
            get { return FullName.Split(' ').Last(); }
        }

        public string LastName
        {
            get { return FullName.Split(' ').First(); }
        }

        public string Login { get; set; }
    }
}
