/*
 * Holds one extended field row as read by ClM_ExtendedField: its id, name and object type code.
 */
namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.ExtendedField.Entity
{
    public class ClE_ExtendedField
    {
        public int                      Id                  { get; set; }

        public string                   Name                { get; set; }

        public int                      ObjectType          { get; set; }
    }
}
