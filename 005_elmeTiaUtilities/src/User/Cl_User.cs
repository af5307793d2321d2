/*
 * Presents a user as both I_User and I_LoginUser. It is built either from separate field values or
 * by copying the fields of another I_User. The copy is taken once, when the object is built, so
 * later changes to the source do not show here.
 */
using System;
using elmeTia.Utilities.User.Interface;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Utilities.User
{
    public class Cl_User : I_User, I_LoginUser
    {
        #region Declaration

        /// <summary>
        /// Holds the I_User passed to the copying constructor; it is null when the object is built
        /// from separate fields.
        /// </summary>
        private readonly I_User vrcUser;

        #endregion

        #region Constructors
        public Cl_User(int vrpId, string vrpFirstName, string vrpLastName,
            string vrpSymbol, string vrpBarcode, string vrpDescripton = "",
            string vrpGroupName = "", string vrpLogin = "", string vrpPassword = "")
        {
            Id = vrpId;
            FirstName = vrpFirstName;
            LastName = vrpLastName;
            Symbol = vrpSymbol;
            Barcode = vrpBarcode;
            Description = vrpDescripton;
            GroupName = vrpGroupName;

            // IsAdmin is not set by this constructor and so stays false.
            vrcUser = null;
            Login = vrpLogin;
            Password = vrpPassword;
        }

        public Cl_User(I_User vrpUser)
        {
            vrcUser = vrpUser;

            // The fields are copied once, so later edits to vrpUser do not show here, nor edits
            // here in vrpUser.
            UpdateFields(vrpUser);
        }
        #endregion

        #region Methods
        private void UpdateFields(I_User vrpUser)
        {
            Id = vrpUser.Id;
            FirstName = vrpUser.FirstName;
            LastName = vrpUser.LastName;
            Symbol = vrpUser.Symbol;
            Barcode = vrpUser.Barcode;

            Description = vrpUser.Description;
            GroupName = vrpUser.GroupName;

            Login = vrpUser.Login;
            Password = vrpUser.Password;

            // IsAdmin is copied only when the source also implements I_Admin; otherwise it stays
            // false.
            if (vrpUser is I_Admin)
            {
                IsAdmin = ((I_Admin)vrpUser).IsAdmin;
            }
        }

        #endregion

        #region Properties

        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Trim removes the gap when a name part is missing: FirstName "Ann" with LastName null
        /// formats as "Ann " and is returned as "Ann".
        /// </summary>
        public string FullName { get { return String.Format("{0} {1}", FirstName, LastName).Trim(); } }
        public string Symbol { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string GroupName { get; set; }

        public string Login { get; set; }
        public string Password { get; set; }

        public bool IsAdmin { get; set; }

        #endregion
    }
}
