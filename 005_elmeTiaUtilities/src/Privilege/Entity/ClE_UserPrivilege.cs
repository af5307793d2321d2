/*
 * Data for one privilege granted to one user within a program, as mapped by ClM_UserPrivilege; Id
 * 0 marks an unsaved grant.
 */
using elmeTia.Utilities.DataAccess.Interface;
using System;

namespace elmeTia.Utilities.Privilege.Entity
{
    public class ClE_UserPrivilege : I_UserId
    {
        /// <summary>
        /// New grants start active, so saving a fresh instance stores an enabled grant unless
        /// Active is cleared first.
        /// </summary>
        public ClE_UserPrivilege()
        {
            Active = true;
        }

        public int Id { get; set; }

        public int? IdSync { get; set; }

        public int UserId { get; set; }

        public int? UserIdSync { get; set; }

        public int PrivilegeId { get; set; }

        public int? PrivilegeIdSync { get; set; }

        public bool Active { get; set; }

        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime DateInsert { get; set; }

        public int UserIdUpdate { get; set; }

        public string UserNameUpdate { get; set; }

        public DateTime DateUpdate { get; set; }
        public int ProgramId { get; set; }
    }
}
