using System.ComponentModel.DataAnnotations.Schema;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Dokument systemu sprzedaży: id, typ i dokument powiązany.
    /// </summary>
    [Table("vw_ism_Document")]
    public class ClE_SystemDocument
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int? RelativeDocumentId { get; set; }
    }
}
