/*
 * A system user record whose own field names (Name, Surname, Identyfikator) are mapped onto the
 * I_User and I_LoginUser members through explicit interface implementations. This lets Cl_User
 * copy it like any other I_User. Description, GroupName and Barcode have no backing fields, so
 * through I_User they always read as empty.
 */
using elmeTia.Utilities.User.Interface;
using elmeTia.Utilities.User.Utilities;
using System;

namespace elmeTia.Utilities.User.Entity
{
    public class ClE_SystemUser : I_UserEntity, I_User, I_LoginUser
    {
        public int Id { get; set; }
        public string Identyfikator { get; set; }
        public string Surname { get; set; }
        public string Name { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool Status { get; set; }
        public int CashRegisterId { get; set; }
        public bool CashRegisterBlockade { get; set; }
        public int WarhouseId { get; set; }
        public int Program { get; set; }
        public bool RemoteWork { get; set; }
        public int EmployeeId { get; set; }
        public int CompositionId { get; set; }
        public int GroupId { get; set; }
        public string EMail { get; set; }
        public string GaduGadu { get; set; }
        public string Skype { get; set; }

        /// <summary>
        /// Name comes first and the result is trimmed, so Name "Jan" with Surname null gives "Jan".
        /// </summary>
        public string FullName { get { return String.Format("{0} {1}", Name, Surname).Trim(); } }

        /// <summary>
        /// Through I_LoginUser, FirstName and LastName read Name and Surname; through I_User they
        /// resolve to these same explicit members only if I_User inherits them from I_LoginUser.
        /// </summary>
        string I_LoginUser.FirstName { get { return this.Name; } }
        string I_LoginUser.LastName { get { return this.Surname; } }

        /// <summary>
        /// These I_User members have no backing data here; Symbol reads Identyfikator, and the
        /// other three always return String.Empty.
        /// </summary>
        string I_User.Description { get { return String.Empty; } }
        string I_User.GroupName { get { return String.Empty; } }
        string I_User.Symbol { get { return Identyfikator; } }
        string I_User.Barcode { get { return String.Empty; } }
    }
}
