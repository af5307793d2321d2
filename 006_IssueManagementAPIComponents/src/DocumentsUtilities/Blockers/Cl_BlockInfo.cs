/*
 * Result of a blockade check: whether the object is blocked and, when it is, which user holds the
 * block. The one-argument constructor leaves UserBlocked null.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers
{
    public class Cl_BlockInfo
    {
        public Cl_BlockInfo(bool vrpIsBlocked, string vrpUserBlocked)
        {
            IsBlocked = vrpIsBlocked;
            UserBlocked = vrpUserBlocked;
        }

        public Cl_BlockInfo(bool vrpIsBlocked)
        {
            IsBlocked = vrpIsBlocked;
        }

        public bool IsBlocked { get; set; }

        public string UserBlocked { get; set; }
    }
}
