/*
 * One e-mail row of an Address, linked by am_IdAdres and the Address navigation; am_Podstawowy is
 * a plain flag.
 */
namespace Shipping.Context
{
    public class AddressMail
    {
        public int am_Id { get; set; }
        public int am_IdAdres { get; set; }
        public string am_Email { get; set; }
        public int am_Rodzaj { get; set; }
        public bool am_Podstawowy { get; set; }
        public virtual Address Address { get; set; }
    }
}
