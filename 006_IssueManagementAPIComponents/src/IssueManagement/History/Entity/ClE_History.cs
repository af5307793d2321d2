/*
 * Models one history row. Status stores the raw byte, and StatusEnum is a typed view over the same
 * value.
 */
using System;
using IssueManagementAPI.Components.IssueManagement.History.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.History.Entity
{
    public class ClE_History
    {
        public int                  Id                           { get; set; }

        public int                  DocumentId                   { get; set; }

        public int                  PersonId                     { get; set; }

        public byte                 Status                       { get; set; }

        public DateTime             StartDate                    { get; set; }

        public DateTime             EndDate                      { get; set; }

        public bool                 Edit
        { get { return this.Id > 0; } }

        /// <summary>
        /// Setting StatusEnum casts to byte, so status values must fit in 0 to 255. Reading casts
        /// the stored byte straight back to the enum.
        /// </summary>
        public E_HistoryStatus  StatusEnum
        {
            set { this.Status = (byte)value; }
            get { return (E_HistoryStatus)this.Status; }
        }


        /// <summary>
        /// Dokument lub dokumenty nadrzędne za które ponosze odpowiedzialność ukończenia.
        /// </summary>
        public int                  MainDocumentId               { get; set; }
    }
}
