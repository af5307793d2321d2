/*
 * One phone row of an Address, linked by tel_IdAdresu and the Address navigation; tel_Faks and
 * tel_Podstawowy are plain bools, false unless set.
 */
namespace Shipping.Context
{
    public class AddressPhone
    {
        public int tel_Id { get; set; }
        public int tel_IdAdresu { get; set; }
        public bool tel_Faks { get; set; }
        public int tel_Rodzaj { get; set; }
        public string tel_Nazwa { get; set; }
        public string tel_Numer { get; set; }
        public bool tel_Podstawowy { get; set; }
        public virtual Address Address { get; set; }
    }
}
