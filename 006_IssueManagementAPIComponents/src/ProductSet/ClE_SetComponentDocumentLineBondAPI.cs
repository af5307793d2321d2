/*
 * A plain data row for one set component bound to a document line. Cl_ProductSetAPI fills it
 * column for column from one result row of the stored procedure.
 */
namespace ProductSet.API.ProductSetComponentAPI
{
    /// <summary>
    /// Składnik zestawu powiązany z linią dokumentu.
    /// </summary>
    public class ClE_SetComponentDocumentLineBondAPI
    {
        public int SystemProductId { get; set; }
        public int DocumentLineId { get; set; }
        public decimal Quantity { get; set; }
        public string UoM { get; set; }
        public decimal NetValue { get; set; }
        public decimal GrossValue { get; set; }
    }
}
