/*
 * Describes one image tied to a packing list by PackingListID, with URL and alt text. All three
 * nullable flags start false, IsActive included, and CreatedDate takes the UTC time at
 * construction.
 */
namespace Shipping.Requests
{
    public class PickingListImagesRequest
    {
        public int ID { get; set; }
        public int PackingListID { get; set; }
        public string ImageUrl { get; set; }
        public string AltImagetext { get; set; }
        public bool? IsHeaderImage { get; set; } = false;
        public bool? IsDeleted { get; set; } = false;
        public bool? IsActive { get; set; } = false;
        public DateTime CreatedDate { get; set; } = DateTime.UtcNow;
        public DateTime? ModifiedDate { get; set; }
    }
}
