/*
 * Maps a document row and adds typed and computed members over its fields. DocumentType views
 * dok_Typ as E_Type, IsWarehouseDocument checks that type once and keeps the answer, and
 * DocumentItemsCollection uses that answer to send item reads and writes to WarehouseDocumentItems
 * or DocumentItems. dok_Typ therefore has to be set before the first IsWarehouseDocument or
 * DocumentItemsCollection access.
 */
namespace Shipping.Context
{
    using System;
    using System.Collections.Generic;
    using elmeTia.Document.Utilities;

    public partial class Document
    {
        /// <summary>
        /// Starts all four navigation collections as empty HashSets, so a new document can take
        /// items, shipment links and statuses without null checks.
        /// </summary>
        public Document()
        {
            this.DocumentItems = new HashSet<DocumentItem>();
            WarehouseDocumentItems = new HashSet<DocumentItem>();
            this.ShipmentDocuments = new HashSet<tb_cur_ShipmentDocument>();
            this.tb_cur_DocumentStatus = new HashSet<tb_cur_DocumentStatus>();
        }
        
        public int dok_Id { get; set; }
        public int dok_Typ { get; set; }
        public int dok_Podtyp { get; set; }
        public string dok_NrPelny { get; set; }
        public Nullable<int> dok_PlatnikId { get; set; }
        public Nullable<int> dok_OdbiorcaId { get; set; }
        public Nullable<int> dok_OdbiorcaAdreshId { get; set; }
        public Nullable<int> dok_PlatnikAdreshId { get; set; }
        public Nullable<decimal> dok_KwKredyt { get; set; }
        public Nullable<decimal> dok_KwPrzelew { get; set; }
        public Nullable<decimal> dok_KwDoZaplaty { get; set; }
        public decimal dok_WartBrutto { get; set; }
        public Nullable<decimal> dok_KwKarta { get; set; }
        public Nullable<int> dok_KartaId { get; set; }
        public Nullable<int> dok_KredytId { get; set; }
        public Nullable<int> dok_AdresDostawyAdreshId { get; set; }
        public Nullable<int> dok_CenyTyp { get; set; }
        public Nullable<decimal> dok_KwWartosc { get; set; }
        public string dok_Waluta { get; set; }
    
        public virtual ICollection<DocumentItem> DocumentItems { get; set; }
        public virtual ICollection<DocumentItem> WarehouseDocumentItems { get; set; }
        public virtual ICollection<tb_cur_ShipmentDocument> ShipmentDocuments { get; set; }
        public virtual ICollection<tb_cur_DocumentStatus> tb_cur_DocumentStatus { get; set; }
        
        /// <summary>
        /// Null until IsWarehouseDocument is first read, and holds its computed answer after that.
        /// </summary>
        private bool? vrcIsWarehouseDocument;
        /// <summary>
        /// A plain cast over dok_Typ in both directions: an integer with no matching E_Type member
        /// still casts without error, and setting this overwrites dok_Typ directly.
        /// </summary>
        public E_Type DocumentType
        {
            get
            {
                return (E_Type)dok_Typ;
            }

            set
            {
                dok_Typ = (int)value;
            }
        }

        /// <summary>
        /// True only for E_Type members k, m, p, r and z. The result is stored on first read, so a
        /// later change of DocumentType on the same instance does not alter what this returns.
        /// </summary>
        public bool IsWarehouseDocument
        {
            get
            {
                if(!vrcIsWarehouseDocument.HasValue)
                {
                    if ((DocumentType == E_Type.k ||
                        DocumentType == E_Type.m ||
                        DocumentType == E_Type.p ||
                        DocumentType == E_Type.r ||
                        DocumentType == E_Type.z)) 
                        vrcIsWarehouseDocument = true;
                    else
                        vrcIsWarehouseDocument = false;
                }

                return vrcIsWarehouseDocument.Value;
            }
        }

        /// <summary>
        /// Setting this replaces the whole collection reference it picks rather than its contents,
        /// and the other collection stays as it was.
        /// </summary>
        public ICollection<DocumentItem> DocumentItemsCollection
        {
            get 
            {
                if(IsWarehouseDocument)
                    return WarehouseDocumentItems;
                
                return DocumentItems;
            }
            set
            {
                if (IsWarehouseDocument)
                    WarehouseDocumentItems = value;
                else
                    DocumentItems = value;
            }
        }
    }
}
