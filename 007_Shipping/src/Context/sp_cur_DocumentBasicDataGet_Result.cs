/*
 * Basic header data for one document: id, type, subtype, full number, issue date, titles and note.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class sp_cur_DocumentBasicDataGet_Result
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int Subtype { get; set; }
        public string FullNumber { get; set; }
        public System.DateTime IssueDate { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// ObjectGT is nullable, while the other int fields read 0 when unset.
        /// </summary>
        public Nullable<int> ObjectGT { get; set; }
    }
}
