/*
 * A group record with a symbol, a name, a description and an Active flag, plus audit fields
 * recording who inserted it and, if set, who last updated it.
 */
using System;

namespace elmeTia.Utilities.User.Entity
{
    public class ClE_Group
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public int UserIdInsert { get; set; }
        public string UserNameInsert { get; set; }
        public DateTime DateInsert { get; set; }
        /// <summary>
        /// Nullable because a group that has never been updated has no updater or update date.
        /// </summary>
        public int? UserIdUpdate { get; set; }
        public string UserNameUpdate { get; set; }
        public DateTime? DateUpdate { get; set; }
    }
}
