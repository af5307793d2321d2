/*
 * Extends tb_cur_Parcel with an eup_id and a required eup_DeclaredValue decimal.
 */
namespace Shipping.Context
{
    public partial class tb_cur_ParcelUPS : tb_cur_Parcel
    {
        public int eup_id { get; set; }
        public decimal eup_DeclaredValue { get; set; }
    }
}
