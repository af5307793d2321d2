namespace Shipping.Context.Interface {
    using System;

    /// <summary>
    /// Records the last change time of an entity; null until it is first saved.
    /// </summary>
    public interface I_Timestamp {
        DateTime? Timestamp { get; set; }
    }

    /// <summary>
    /// Filled during entity insert
    /// </summary>
    public interface I_UserInsert {
        /// <summary>
        /// Insert audit fields, set once when the entity is first added and not changed on later
        /// updates.
        /// </summary>
        int? UserIdIns { get; set; }
        string UserNameIns { get; set; }
        DateTime? DateIns { get; set; }
    }

    /// <summary>
    /// Filled during entity update
    /// </summary>
    interface I_UserUpdate {
        /// <summary>
        /// Update audit fields, overwritten on every save of an existing entity.
        /// </summary>
        int? UserIdUpd { get; set; }
        string UserNameUpd { get; set; }
        DateTime? DateUpd { get; set; }
    }
}
