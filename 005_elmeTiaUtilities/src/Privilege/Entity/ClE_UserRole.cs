/*
 * Data for one role assigned to one user in a program. It holds the local user and role ids with
 * their nullable Sync partners, an Active flag, and the user and date of insert and last update.
 */
using elmeTia.Utilities.DataAccess.Interface;
using System;

namespace elmeTia.Utilities.Privilege.Entity
{
    public class ClE_UserRole : I_UserId
    {
        public int Id { get; set; }

        public int? IdSync { get; set; }

        public int UserId { get; set; }

        public int? UserIdSync { get; set; }

        public int RoleId { get; set; }

        public int? RoleIdSync { get; set; }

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
