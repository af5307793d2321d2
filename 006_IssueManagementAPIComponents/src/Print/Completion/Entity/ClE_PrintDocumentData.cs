namespace IssueManagementAPI.Components.Print.Completion.Entity
{
    /// <summary>
    /// A completed document to print.
    /// </summary>
    public class ClE_PrintDocumentData
    {
        public int DocumentId { get; set; }
    }
}
