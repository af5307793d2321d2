/*
 * Extends BaseRequest with a shipping profile's printer and scale settings: selected ids, a
 * scan-and-print number, two label flags and an optional logo.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class PrintersandScalesRequest : BaseRequest
    {
        /// <summary>
        /// Each selected id carries Range(1, int.MaxValue), so an unset value of 0 fails validation
        /// with that field's own message, e.g. "Printer Type is Required".
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Shipping Profile is Required")]
        public int ShippingProfileID { get; set; }
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Printer Type is Required")]
        public int PrinterTypeId { get; set; }
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Scan and Print is Required")]
        public int ScanAndPrintId { get; set; }
        /// <summary>
        /// ScanandPrintNumber allows 0, unlike the ids, so zero passes validation.
        /// </summary>
        [Required]
        [Range(0, int.MaxValue, ErrorMessage = "Scan and Print Number is Required")]
        public int ScanandPrintNumber { get; set; }
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Default Label Printer is Required")]
        public int DefaultLabelPrinterId { get; set; }
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Default Label DPI is Required")]
        public int DefaultLabelDPIId { get; set; }
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Packing List is Required")]
        public int PackingListId { get; set; }
        [Required]
        public bool Skuonshippinglabel { get; set; }
        [Required]
        public bool Logoimageonshippinglabel { get; set; }
        /// <summary>
        /// LogoId is nullable and carries no validation attribute; SKU starts empty rather than
        /// null.
        /// </summary>
        public int? LogoId { get; set; }
        public string SKU { get; set; } = string.Empty;
    }
}
