/*
 * Data for a role row, which ClM_Role maps to its table while treating Id 0 as unsaved. The
 * nullable IdSync and the insert and update user, name and date fields travel with the row.
 */
using elmeTia.Utilities.DataAccess.Interface;
using System;

namespace elmeTia.Utilities.Privilege.Entity
{
    public class ClE_Role : I_Identifiable<int>
    {
        public int Id { get; set; }

        public int? IdSync { get; set; }

        public string Symbol { get; set; }
        public string Name { get; set; }

        public string Description { get; set; }

        public int ProgramId { get; set; }

        public bool Active { get; set; }

        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime DateInsert { get; set; }

        public int UserIdUpdate { get; set; }

        public string UserNameUpdate { get; set; }

        public DateTime DateUpdate { get; set; }


    }
}
