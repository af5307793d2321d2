namespace elmeTia.Product.Entity
{
    /// <summary>
    /// Powiązanie towaru z cechą (tw_CechaTw).
    /// </summary>
    public class ClE_ProductAttributeLink
    {
        /// <summary>
        /// cht_IdTowar
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// cht_IdCecha
        /// </summary>
        public int AttributeId { get; set; }
    }
}
