/*
 * Holds one month entry as a numeric Id and a display Name. The parameterless constructor gives Id
 * 0 and an empty name, while the month list uses ids 1 to 12.
 */
namespace elmeTia.Controls.PeriodEdit.Entity
{
    /// <summary>
    /// Klasa encji w tabeli przamiatującej miesiące.
    /// </summary>
    internal class ClE_Month
    {
        #region Constructor

        public ClE_Month()
        {
            Id = 0;
            Name = string.Empty;
        }

        public ClE_Month(int vrpId, string vrpName)
        {
            Id = vrpId;
            Name = vrpName;
        }

        #endregion Constructor

        #region Properties

        public int Id { get; set; }

        public string Name { get; set; }

        #endregion Properties
    }
}
