/*
 * Describes one selectable period type by Id, Name and Description. The lookup editors show Name
 * in their column, display Description as text and bind Id as the value; the parameterless
 * constructor gives 0 and empty strings.
 */
namespace elmeTia.Controls.PeriodEdit.Entity
{
    /// <summary>
    /// Klasa encji okreslająca typ okresu.
    /// </summary>
    public class ClE_PeriodType
    {
        #region Constructor

        public ClE_PeriodType()
        {
            Id = 0;
            Name = string.Empty;
            Description = string.Empty;
        }

        public ClE_PeriodType(int vrpId, string vrpName, string vrpDescription)
        {
            Id = vrpId;
            Name = vrpName;
            Description = vrpDescription;
        }

        #endregion Constructor

        #region Properties

        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        #endregion Properties
    }
}
