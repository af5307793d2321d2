namespace Shipping.Models
{
    /// <summary>
    /// An image of a registered item (table ItemImages).
    /// </summary>
    public class ItemImage
    {
        public int ItemImageId { get; set; }
        public int CompanyId { get; set; }
        public DateTime CreatedDate { get; set; }
        public int ItemId { get; set; }
        public Company Company { get; set; }
        public ItemRegistration Item { get; set; }
    }
}
