/*
 * Holds a product row with its flags, unit, optional supplier, producer and packaging ids,
 * optional measures, and the document items that refer to it.
 */
namespace Shipping.Context
{
    using System;
    using System.Collections.Generic;
    
    public partial class Product
    {
        /// <summary>
        /// Starts DocumentItems empty, so a new product has a usable collection.
        /// </summary>
        public Product()
        {
            this.DocumentItems = new HashSet<DocumentItem>();
        }
    
        public int tw_Id { get; set; }
        public bool tw_Zablokowany { get; set; }
        public int tw_Rodzaj { get; set; }
        public string tw_Symbol { get; set; }
        public string tw_Nazwa { get; set; }
        public string tw_JednMiary { get; set; }
        public Nullable<int> tw_IdOpakowanie { get; set; }
        public Nullable<int> tw_IdPodstDostawca { get; set; }
        public bool tw_Usuniety { get; set; }
        /// <summary>
        /// The five measure fields are nullable, so an unset value is null rather than 0.
        /// </summary>
        public Nullable<decimal> tw_Objetosc { get; set; }
        public Nullable<decimal> tw_Masa { get; set; }
        public Nullable<int> tw_IdProducenta { get; set; }
        public Nullable<decimal> tw_Wysokosc { get; set; }
        public Nullable<decimal> tw_Szerokosc { get; set; }
        public Nullable<decimal> tw_Glebokosc { get; set; }
    
        public virtual ICollection<DocumentItem> DocumentItems { get; set; }
    }
}
