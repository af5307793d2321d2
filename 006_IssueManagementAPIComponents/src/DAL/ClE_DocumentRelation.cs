using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Powiązanie dokumentu z dokumentem nadrzędnym i jego nadrzędnym.
    /// </summary>
    [Table("vw_ism_DocumentRelation")]
    public class ClE_DocumentRelation
    {
        [Key]
        public int dok_Id { get; set; }
        public int? Parent { get; set; }
        public int? ParentOfParent { get; set; }
        public bool? RetailInvoice { get; set; }
    }
}
