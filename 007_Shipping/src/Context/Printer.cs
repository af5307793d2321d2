/*
 * Ties a printer name to a computer name under the integer id pri_Id.
 */
namespace Shipping.Context
{
    public partial class Printer
    {
        public int pri_Id { get; set; }
        public string pri_ComputerName { get; set; }
        public string pri_PrinterName { get; set; }
        
    }
}
