/*
 * Links a user to a feature by id, with an Active flag, audit fields and an optional navigation to
 * the feature.
 */
using System;

namespace elmeTia.Utilities.User.Entity
{
    public class ClE_UserFeature
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int FeatureId { get; set; }
        public bool Active { get; set; }
        public int UserIdInsert { get; set; }
        public string UserNameInsert { get; set; }
        public DateTime DateInsert { get; set; }
        public int? UserIdUpdate { get; set; }
        public string UserNameUpdate { get; set; }
        public DateTime? DateUpdate { get; set; }

        /// <summary>
        /// Stays null unless the code that loads the link fills it.
        /// </summary>
        public ClE_Feature Feature { get; set; }
    }
}
