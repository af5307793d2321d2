using elmeTia.Document.Utilities;

namespace elmeTia.Document.Entity
{
    /// <summary>
    /// Nagłówek dokumentu (dok__Dokument).
    /// </summary>
    public class ClE_Document
    {
        public int Id { get; set; }

        /// <summary>
        /// dok_Typ
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// dok_Podtyp
        /// </summary>
        public int Subtype { get; set; }

        public string FullNumber { get; set; }

        public int PayerId { get; set; }

        public int RecipientId { get; set; }

        /// <summary>
        /// Adres odbiorcy z historii adresów (dok_OdbiorcaAdreshId).
        /// </summary>
        public int AddressHistoryId { get; set; }

        /// <summary>
        /// dok_DataWyst
        /// </summary>
        public System.DateTime Date { get; set; }

        /// <summary>
        /// dok_MscWyst
        /// </summary>
        public string City { get; set; }

        public E_Type TypeEnum
        {
            get { return (E_Type)Type; }
        }

        public E_SubType SubtypeEnum
        {
            get { return (E_SubType)Subtype; }
        }
    }
}
