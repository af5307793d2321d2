/*
 * Holds one status entry as an Id, a display Name and an active flag.
 */
namespace Shipping.Models
{
    public class ScanandPrintStatus
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
