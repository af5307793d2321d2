/*
 * One history row shown to the user, either a product scan or a serial-number entry depending on
 * HistoryType.
 */
namespace IssueManagementAPI.Components.IssueManagement.BufferManager.Utilities
{
    public class Cl_History
    {
        public int Number { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public int SystemProductId { get; set; }
        public int SystemLineNumber { get; set; }
        public int SystemLineId { get; set; }
        public decimal? QuantityDocument { get; set; }
        public decimal? QuantityScanned { get; set; }
        /// <summary>
        /// Null when either quantity is null; otherwise a document quantity of 10 with 4 scanned
        /// gives 6.
        /// </summary>
        public decimal? QuantityLeft => this.QuantityDocument != null && this.QuantityScanned != null ? this.QuantityDocument - this.QuantityScanned : (decimal?) null;
        public string SerialNumber { get;  set; }
        public string LineDescription { get; set; }
        public E_HistoryType HistoryType { get; set; }
        public string UoM { get; set; }
    }
}
