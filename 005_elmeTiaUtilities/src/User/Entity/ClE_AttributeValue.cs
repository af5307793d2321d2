/*
 * A single allowed value of a user attribute, with audit fields for who created it and,
 * optionally, who last changed it.
 */
using System;

namespace elmeTia.Utilities.User.Entity
{
    public class ClE_AttributeValue
    {
        public int Id { get; set; }
        public int AttributeId { get; set; }
        public string Value { get; set; }
        public bool Active { get; set; }
        public int UserIdInsert { get; set; }
        public string UserNameInsert { get; set; }
        public DateTime DateInsert { get; set; }
        /// <summary>
        /// The update fields are nullable, unlike the insert fields, because a row that has never
        /// been updated has no values for them.
        /// </summary>
        public int? UserIdUpdate { get; set; }
        public string UserNameUpdate { get; set; }
        public DateTime? DateUpdate { get; set; }
    }
}
