/*
 * A user attribute definition with audit fields and a Values collection that ClM_Attribute fills
 * on load and walks when saving with values.
 */
using System;
using System.Collections.Generic;

namespace elmeTia.Utilities.User.Entity
{
    public class ClE_UserAttribute
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public int UserIdInsert { get; set; }
        public string UserNameInsert { get; set; }
        public DateTime DateInsert { get; set; }
        public int? UserIdUpdate { get; set; }
        public string UserNameUpdate { get; set; }
        public DateTime? DateUpdate { get; set; }

        /// <summary>
        /// Values starts as an empty list, so ClM_Attribute.SaveWithValues can walk it on a new
        /// attribute without a null check.
        /// </summary>
        public ClE_UserAttribute()
        {
            Values = new List<ClE_AttributeValue>();
        }

        public ICollection<ClE_AttributeValue> Values { get; set; }
    }
}
