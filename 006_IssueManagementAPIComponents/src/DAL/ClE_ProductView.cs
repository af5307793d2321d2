using System.ComponentModel.DataAnnotations.Schema;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Towar systemu sprzedaży: id, nazwa, symbol i rodzaj.
    /// </summary>
    [Table("vw_ism_Product")]
    public class ClE_ProductView
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public int Kind { get; set; }
    }
}
