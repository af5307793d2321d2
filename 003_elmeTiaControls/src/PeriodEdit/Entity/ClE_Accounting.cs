using System;

namespace elmeTia.Controls.PeriodEdit.Entity
{
    /// <summary>
    /// Klasa encji informacji o roku obrotowym.
    /// </summary>
    public class ClE_Accounting
    {
        #region Properties

        /// <summary>
        /// A NULL column in the database leaves this at DateTime.MinValue, not at
        /// Cl_DateBoundaries.MinDate.
        /// </summary>
        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        #endregion Properties
    }
}
