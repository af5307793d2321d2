/*
 * Plain data for one privilege group; Id 0 means the group is not stored yet.
 */
namespace elmeTia.Utilities.Privilege.Entity
{
    public class ClE_PrivilegeGroup
    {
        public int Id { get; set; }
        public int ProgramId { get; set; }
        public int? IdSync { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
