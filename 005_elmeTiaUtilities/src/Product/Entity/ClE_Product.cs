using System.Collections.Generic;

namespace elmeTia.Product.Entity
{
    /// <summary>
    /// Towar (tw__Towar) z jego cechami.
    /// </summary>
    public class ClE_Product
    {
        /// <summary>
        /// tw_Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// tw_Nazwa
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// tw_Pole1
        /// </summary>
        public string Field1 { get; set; }

        /// <summary>
        /// tw_JednMiary
        /// </summary>
        public string UOM { get; set; }

        public IEnumerable<ClE_ProdAttribute> Attributes { get; set; }
    }
}
