using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class OrderShipmentStatus
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public bool Active { get; set; }
    }
}
