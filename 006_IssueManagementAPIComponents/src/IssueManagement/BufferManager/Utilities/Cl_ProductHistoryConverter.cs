/*
 * Turns a loaded product line into history records. One overload makes a line entry that carries
 * the document and scanned quantities; the other makes a serial-number entry for a single serial.
 */
namespace IssueManagementAPI.Components.IssueManagement.BufferManager.Utilities
{
    public class Cl_ProductHistoryConverter
    {
        public Cl_History ConvertHistory(Components.DocumentsUtilities.LinesLoader.Entity.ClE_Product vrpProduct)
        {
            return new Cl_History()
            {
                SystemProductId = vrpProduct.Id,
                Name = vrpProduct.Name,
                QuantityDocument = vrpProduct.Quantity,
                QuantityScanned = vrpProduct.Scanned,
                Symbol = vrpProduct.Symbol,
                SystemLineNumber = vrpProduct.Lp,
                SystemLineId = vrpProduct.LineId,
                HistoryType = E_HistoryType.Line,
                UoM = vrpProduct.UoM,
                LineDescription = vrpProduct.LineDescription
            };
        }

        /// <summary>
        /// Quantities are not copied here, so QuantityDocument and QuantityScanned keep whatever
        /// Cl_History gives them by default. Only the serial number and the history type differ
        /// from the line entry.
        /// </summary>
        public Cl_History ConvertHistory(Components.DocumentsUtilities.LinesLoader.Entity.ClE_Product vrpProduct,
            string vrpSerialNumber)
        {
            return new Cl_History()
            {
                SystemProductId = vrpProduct.Id,
                Name = vrpProduct.Name,
                Symbol = vrpProduct.Symbol,
                SystemLineNumber = vrpProduct.Lp,
                SystemLineId = vrpProduct.LineId,
                HistoryType = E_HistoryType.SerialNumber,
                SerialNumber = vrpSerialNumber,
                UoM = vrpProduct.UoM,
                LineDescription = vrpProduct.LineDescription
            };
        }
    }
}
