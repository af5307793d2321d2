/*
 * Plain record tying a submitter account name to a company, with two boolean options; unlike its
 * neighbours, it is not a BaseResponse.
 */
namespace Shipping.Responses
{
    public class DropshipReceiverAccountName
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }
        public string SubmitterAccountName { get; set; }
        public bool MaskOrdeDetails { get; set; }
        public bool ImportInventory { get; set; }
    }
}
