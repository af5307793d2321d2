/*
 * Data for one role-to-privilege link of a program. Id 0 marks a link not yet saved, and each
 * nullable Sync id sits beside the local id it pairs with in ClM_RolePrivilege's mapping.
 */
using System;

namespace elmeTia.Utilities.Privilege.Entity
{
    public class ClE_RolePrivilege
    {
        public int Id { get; set; }
        public int? IdSync { get; set; }
        public int RoleId { get; set; }
        public int? RoleIdSync { get; set; }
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
