/*
 * Same five am_ fields as AddressMail, but with no Address navigation property.
 */
namespace Shipping.Context
{
    public class adr_Email
    {
        public int am_Id { get; set; }
        public int am_IdAdres { get; set; }
        public string am_Email { get; set; }
        public int am_Rodzaj { get; set; }
        public bool am_Podstawowy { get; set; }
    }
}
