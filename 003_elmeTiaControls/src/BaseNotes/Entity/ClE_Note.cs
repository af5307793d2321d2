using System;

namespace elmeTia.Controls.BaseNotes.Entity
{
    /// <summary>
    /// Note attached to an object of a program (sp_not_* procedures, columns no_*).
    /// </summary>
    public class ClE_Note
    {
        public int Id { get; set; }

        public int ObjectId { get; set; }

        public int ObjectType { get; set; }

        public int ProgramId { get; set; }

        public string Note { get; set; }

        public bool Actual { get; set; }

        public int UserIdInsert { get; set; }

        public string UserNameInsert { get; set; }

        public DateTime InsertDate { get; set; }

        public int UserIdUpdate { get; set; }

        public string UserNameUpdate { get; set; }

        public DateTime UpdateDate { get; set; }
    }
}
