/*
 * These are data holders for addresses, recipient and sender contact details, address choices,
 * offices of origin and printers, and they run no logic of their own. ClE_AdditionalAddress
 * extends ClE_CustomerAddress, so it carries every base address field plus its own id, name,
 * Vatin, region and default flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using elmeTia;
using elmeTia.Utilities;
using Shipping.Utilities;
namespace Shipping.Entity
{
	public class ClE_CustomerAddress
	{
		public String Street { get; set; }
		public String House { get; set; }
		public String Appart { get; set; }
		public String PostCode { get; set; }
		public String PostName { get; set; }
		public String Phone { get; set; }
		public String Email { get; set; }
		/// <summary>
		/// The city is held apart from PostName, so a postal office name and a city can differ.
		/// </summary>
		public String City { get; set; }
		public String Country { get; set; }
		/// <summary>
		/// The country is kept both as text and as a numeric id, and the two are not kept in step
		/// here.
		/// </summary>
		public Int32 CountryId { get; set; }
		public Int32 CustomerId { get; set; }
	}

	/// <summary>
	/// Recipient emails and phones are kept separately for the address itself and for its contact
	/// person.
	/// </summary>
	public class ClE_RecipientContactData
	{
		public String RecipientAddressEmail { get; set; }
		public String RecipientPhoneNumber { get; set; }
		public String RecipientContactPersonEmail { get; set; }
		public String RecipientContactPersonPhone { get; set; }
	}

	/// <summary>
	/// Sender emails and phones are split between the contact person and the address in the same
	/// way.
	/// </summary>
	public class ClE_SenderContactData
	{
		public String SenderContactPersonAddressEmail { get; set; }
		public String SenderContactPersonPhoneNumber { get; set; }
		public String SenderAddressEmail { get; set; }
		public String SenderPhoneNumber { get; set; }
	}

	public class ClE_AdditionalAddress : ClE_CustomerAddress
	{
		public Int32 Id { get; set; }
		public Int32 CustomerId { get; set; }
		public String Name { get; set; }
		public String Vatin { get; set; }
		public String Region { get; set; }
		public Int32 RegionId { get; set; }
		public Boolean Default { get; set; }
	}

	public class ClE_AddressObject
	{
		public Int32 Id { get; set; }
		public String Name { get; set; }
		/// <summary>
		/// This is the kind of address, as an E_AddressType value.
		/// </summary>
		public E_AddressType AdressType { get; set; }
	}

	public class ClE_OfficeOfOrigin
	{
		public Int32 Id { get; set; }
		public String Name { get; set; }
	}

	public class ClE_Printer
	{
		public Int32 Id { get; set; }
		public String PrinterName { get; set; }
	}
}
