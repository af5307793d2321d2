/*
 * Holds one country row with its id, name and code as plain properties.
 */
namespace Shipping.Context
{
    public partial class sp_cur_CountryList_Result
    {
        public int pa_Id { get; set; }
        public string pa_Nazwa { get; set; }
        public string pa_KodPanstwaUE { get; set; }
    }
}
