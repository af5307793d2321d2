/*
 * Holds one stored menu setting keyed by Guid: description, availability, default flag and sort
 * order, plus insert stamps and nullable update stamps for I_UserInsert and I_UserUpdate. A null
 * UserId marks the shared record, which is how Cl_MenuSupervisor filters it.
 */
using System;

using elmeTia.Utilities.DataAccess.Interface;


namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity
{
    public class ClE_Menu : I_UserInsert, I_UserUpdate
    {
        public int Id { get; set; }

        public string Guid { get; set; }

        public int? UserId { get; set; }

        public string Description { get; set; }

        public bool Available { get; set; }

        public bool Default { get; set; }

        public int Order { get; set; }

        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime DateInsert { get; set; }

        public int? UserIdUpdate { get; set; }

        public string UserNameUpdate { get; set; }

        public DateTime? DateUpdate { get; set; }
    }
}
