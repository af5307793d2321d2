/*
 * Holds one stored display name for a menu object keyed by Guid, with an optional UserId and
 * insert and update stamps; unlike ClE_Menu, its update fields are not nullable.
 */
using System;

using elmeTia.Utilities.DataAccess.Interface;


namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity
{
    public class ClE_MenuName
    {
        public int Id { get; set; }

        public string Guid { get; set; }

        public int? UserId { get; set; }

        public string Name { get; set; }

        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime DateInsert { get; set; }

        public int UserIdUpdate { get; set; }

        public string UserNameUpdate { get; set; }

        public DateTime DateUpdate { get; set; }
    }
}
