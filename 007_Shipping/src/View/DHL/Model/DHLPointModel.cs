/*
 * Holds four string properties for a DHL point, with no logic.
 */
using Shipping.Interface;

namespace Shipping.View.DHL.Model
{
    public class DHLPointModel
    {
        public string SAP { get; set; }
        public string Name { get; set; }
        public string PostCode { get; set; }
        public string COD { get; set; }
    }
}
