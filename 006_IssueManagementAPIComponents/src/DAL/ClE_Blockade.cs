using System.ComponentModel.DataAnnotations.Schema;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Blokada obiektu (typ, id) założona przez posiadacza o danym identyfikatorze.
    /// </summary>
    [Table("tb_ism_Blockade")]
    public class ClE_Blockade
    {
        public int Id { get; set; }
        public int ObjectType { get; set; }
        public int ObjectId { get; set; }
        public string Identifier { get; set; }
        public string User { get; set; }
    }
}
