/*
 * One checklist row for a delivery service: its name, description, tick state and whether it is
 * still active.
 */
namespace Shipping.View.AllegroOne.Details.Model
{
    public class AllegroOneShipmentService
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Checked { get; set; }
        public bool IsActive { get; set; }
    }
}
