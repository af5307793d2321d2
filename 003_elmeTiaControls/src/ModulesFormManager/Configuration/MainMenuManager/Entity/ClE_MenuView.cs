/*
 * Holds one stored view record for a menu object keyed by Guid and optional UserId, carrying name,
 * description, a Data string and sort order with insert and update stamps, whose update fields are
 * not nullable.
 */
using System;


namespace elmeTia.Controls.ModulesFormManager.Configuration.MainMenuManager.Entity
{
    public class ClE_MenuView
    {
        public int Id { get; set; }

        public string Guid { get; set; }

        public int? UserId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Data { get; set; }

        public int Order { get; set; }

        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime DateInsert { get; set; }

        public int UserIdUpdate { get; set; }

        public string UserNameUpdate { get; set; }

        public DateTime DateUpdate { get; set; }
    }
}
