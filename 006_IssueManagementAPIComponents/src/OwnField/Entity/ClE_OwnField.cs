/*
 * Plain holder for one own field's id, its name and a checked flag.
 */
namespace IssueManagementAPI.Components.OwnField.Entity
{
    public class ClE_OwnField
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public bool Checked { get; set; }
    }
}
