/*
 * Records end-of-day manifest uploads. EODHistory holds one upload with its provider, scan form,
 * batch, form URL, order count and carrier document fields, and its Detail list carries the
 * tracking codes and order numbers in that upload. EODSelection is a separate lookup of options,
 * each tied to a carrier.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
	public class EODHistory
	{

		public EODHistory()
		{
			// Starting with an empty list lets detail rows be appended without a null check.
			Detail = new List<EODHistoryDetail>();
		}

		/// <summary>
		/// ManifestId is the key here, and EODHistoryDetail rows carry the same value to point back
		/// to their upload.
		/// </summary>
		[Key]
		public int ManifestId { get; set; }
		public DateTime DateUploaded { get; set; }
		public string Provider { get; set; }
		public string Events { get; set; }
		public string ZipCode { get; set; }
		public string ScanformId { get; set; }
		public string BatchId { get; set; }
		public string FormURL { get; set; }
		public int NoOfOrders { get; set; }
		public string FedExTransactionId { get; set; }
		public string FedExShippingCycle { get; set; }
		public int FedExResolution { get; set; }
		public int FedExDocumentPartSequenceNumber { get; set; }
		public string FedExImage { get; set; }
		public int UserId { get; set; }
		public int CompanyId { get; set; }
		public DateTime CreationDate { get; set; }

		public List<EODHistoryDetail> Detail { get; set; }


	}

	public class EODHistoryDetail
	{
		public int ID { get; set; }
		public int ManifestId { get; set; }
		public virtual EODHistory EODHistory { get; set; }
		public string TrackingCode { get; set; } = string.Empty;
		public string OrderNo { get; set; } = string.Empty;
		public int CompanyId { get; set; }
	}


	#region Lookups
	/// <summary>
	/// Each option belongs to one carrier through CarrierId and can be switched off with IsActive.
	/// </summary>
	public class EODSelection
	{
		public int Id { get; set; }

		public string Name { get; set; }

		public int CarrierId { get; set; }

		public bool IsActive { get; set; }
	}
	#endregion
}
