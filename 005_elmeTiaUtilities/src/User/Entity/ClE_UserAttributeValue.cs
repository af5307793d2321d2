/*
 * Links a user to one chosen value of one attribute by id, with navigation properties for the
 * attribute, the value and the user, plus audit fields.
 */
using System;

namespace elmeTia.Utilities.User.Entity
{
    public class ClE_UserAttributeValue
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int AttributeId { get; set; }
        public int AttributeValueId { get; set; }
        public bool Active { get; set; }
        public int UserIdInsert { get; set; }
        public string UserNameInsert { get; set; }
        public DateTime DateInsert { get; set; }
        public int? UserIdUpdate { get; set; }
        public string UserNameUpdate { get; set; }
        public DateTime? DateUpdate { get; set; }

        /// <summary>
        /// These navigation properties are not set here and stay null until the code that loads the
        /// row fills them.
        /// </summary>
        public ClE_UserAttribute UserAttribute { get; set; }
        public ClE_AttributeValue AttributeValue { get; set; }
        public ClE_ElmeTiaUser User { get; set; }
    }
}
