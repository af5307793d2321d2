/*
 * Stores a shipping profile's printer and scale settings: printer type, scan-and-print mode and
 * number, default label printer and DPI, packing-list choice, SKU and logo flags for the shipping
 * label, an optional logo, and a SKU text. Each setting is an integer id with a matching virtual
 * navigation property, and the row is tied to a company and a user.
 */
using Shipping.Models.Lookups;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shipping.Models
{
	public class PrintersandScales
	{
		public int Id { get; set; }
		public int ShippingProfileID { get; set; }
		public virtual ShippingProfile ShippingProfile { get; set; }

		public int PrinterTypeId { get; set; }
		public virtual PrinterType PrinterType { get; set; }

		public int ScanAndPrintId { get; set; }
		public virtual ScanAndPrint ScanAndPrint { get; set; }

		public int ScanandPrintNumber { get; set; }

		public int DefaultLabelPrinterId { get; set; }
		public virtual DefaultLabelPrinter DefaultLabelPrinter { get; set; }

		public int DefaultLabelDPIId { get; set; }
		public virtual DefaultLabelDPI DefaultLabelDPI { get; set; }

		public int PackingListId { get; set; }
		public virtual PSPackingList PSPackingList { get; set; }

		public bool Skuonshippinglabel { get; set; }
		public bool Logoimageonshippinglabel { get; set; }

		/// <summary>
		/// LogoId is the only nullable id here, so settings may exist with no logo chosen.
		/// </summary>
		public int? LogoId { get; set; }
		public virtual PrintersandScalesLogos PrintersandScalesLogos { get; set; }

		public int CompanyId { get; set; }
		public virtual Company Company { get; set; }

		public int UserId { get; set; }
		public virtual User User { get; set; }

		/// <summary>
		/// The explicit MEDIUMTEXT column type sizes SKU for long text; it defaults to empty rather
		/// than null.
		/// </summary>
		[Column(TypeName = "MEDIUMTEXT")]
		public string SKU { get; set; } = string.Empty;

		/// <summary>
		/// CreatedDate defaults to local time through DateTime.Now, unlike the UTC defaults in
		/// PackingList and the carrier account model.
		/// </summary>
		public DateTime CreatedDate { get; set; } = DateTime.Now;
		public DateTime? ModifiedDate { get; set; }
	}
}
