/*
 * Maps users from tb_usr_User by their raw column names, so property names must match the columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IssueManagement.DAL
{
    /// <summary>
    /// Użytkownik programu (tb_usr_User).
    /// </summary>
    [Table("tb_usr_User")]
    public class ClE_ElmeTiaUserView
    {
        /// <summary>
        /// The key is set here because us_id does not fit EF's Id naming convention.
        /// </summary>
        [Key]
        public int us_id { get; set; }
        public string us_firstname { get; set; }
        public string us_lastname { get; set; }
        public int? us_idsys { get; set; }
    }
}
