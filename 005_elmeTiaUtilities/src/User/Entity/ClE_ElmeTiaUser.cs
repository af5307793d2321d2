/*
 * A user entity that implements I_User, I_LoginUser and I_Admin, so Cl_User can copy it, IsAdmin
 * included. SystemType gives an enum view of the nullable SystemTypeId, and Features and
 * AttributeValues hold the user's linked rows. ClM_ElmeTiaUser returns this type when
 * Cl_ElmeTiaUserAuthorization looks up a user by login or authorization code.
 */
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.User.Interface;
using elmeTia.Utilities.User.Utilities;
using System.Collections.Generic;

namespace elmeTia.Utilities.User.Entity
{
    public class ClE_ElmeTiaUser : I_User, I_LoginUser, I_Admin
    {
        #region Constructors

        /// <summary>
        /// Both collections start empty rather than null, so callers can add to them or enumerate
        /// them on a new instance.
        /// </summary>
        public ClE_ElmeTiaUser()
        {
            this.Features = new List<ClE_UserFeature>();
            this.AttributeValues = new List<ClE_UserAttributeValue>();
        }
        #endregion

        #region Properties

        public int Id { get; set; }
        public string Symbol { get; set; }
        public int? SystemTypeId { get; set; }
        public int? IdSync { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Unlike Cl_User.FullName, the result is not trimmed, so a null LastName with FirstName
        /// "Ann" gives "Ann " with a trailing space.
        /// </summary>
        public string FullName { get { return string.Format("{0} {1}", FirstName, LastName); } }
        public string Description { get; set; }

        public string Barcode { get; set; }
        public int SystemUserId { get; set; }
        public int GroupId { get; set; }
        public bool Active { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string AuthorizationCode { get; set; }
        public bool Edited { get; set; }
        public bool UserDefined { get; set; }
        public bool IsAdmin { get; set; }

        public string CardNumber { get; set; }

        #endregion

        #region I_User
        /// <summary>
        /// Through I_User, GroupName is always empty, even though the entity has a GroupId.
        /// </summary>
        string I_User.GroupName { get { return string.Empty; } }
        #endregion

        /// <summary>
        /// Backed only by SystemTypeId: null maps to null both ways, and any stored int is cast to
        /// E_SystemType even if it matches no named member.
        /// </summary>
        public E_SystemType? SystemType
        {
            get
            {
                return (E_SystemType?)this.SystemTypeId;
            }
            set
            {
                this.SystemTypeId = (int?)value;
            }
        }

        public ICollection<ClE_UserFeature> Features { get; set; }
        public ICollection<ClE_UserAttributeValue> AttributeValues { get; set; }
    }
}
