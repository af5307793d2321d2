using System;

namespace elmeTia.Utilities.Session.Entity
{
    /// <summary>
    /// Row of tb_sys_Blockade as read by ClM_Blockade.GetBlockade.
    /// </summary>
    public class ClE_Blockade
    {
        public Guid Guid { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; }

        public DateTime Date { get; set; }

        public string MachineName { get; set; }
    }
}
