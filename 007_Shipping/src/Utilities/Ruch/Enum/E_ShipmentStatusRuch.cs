/*
 * Lists the tracking statuses a shipment can report, each with a Polish Cl_EnumDesc label. The
 * numbers mostly rise along the parcel's route, from sorting and transport through the newsstand
 * to a return or a pickup. They have gaps, so only the listed values have names.
 */
namespace Shipping.Utilities.Ruch.Enum
{
	using System;
	using ShippingCommon.Utilities;
	
	public enum E_ShipmentStatusRuch
	{
		
		/// <summary>
		/// NoStatus is 0, the enum's default, so an unset status reads as having none.
		/// </summary>
		[Cl_EnumDesc("Nie posiada statusu")]
		NoStatus		= 0,
		[Cl_EnumDesc("W sortowni regionalnej")]
		InRegionalSorting		= 100,
		[Cl_EnumDesc("W transporcie do SC z ekspedycji")]
		InTransportToSCFromExpedition		= 110,
		[Cl_EnumDesc("W transporcie do nadawcy")]
		InTransportFromSender		= 200,
		[Cl_EnumDesc("Anulowane awizo")]
		CanceledAdvice		= 201,
		[Cl_EnumDesc("Nadana w kiosku")]
		SendInNewsstand		= 210,
		[Cl_EnumDesc("W transporcie do ekspedycji z kiosku")]
		InTransportToExpeditionFromNewsstand		= 230,
		[Cl_EnumDesc("W sortowni centralnej")]
		InCentralSorting		= 300,
		/// <summary>
		/// InCentralSorting and InAnotherCentralSorting carry the same label, so a user sees no
		/// difference between codes 300 and 400.
		/// </summary>
		[Cl_EnumDesc("W sortowni centralnej")]
		InAnotherCentralSorting		= 400,
		[Cl_EnumDesc("W transporcie do ekspedycji z SC")]
		InTransportToExpeditionFromSC		= 450,
		[Cl_EnumDesc("W ekspedycji")]
		InExpedition		= 653,
		[Cl_EnumDesc("W transporcie do kiosku")]
		InTransportToNewsstand		= 680,
		[Cl_EnumDesc("W kiosku")]
		InNewsstand		= 690,
		[Cl_EnumDesc("W kiosku SMS wysłany")]
		InNewsstandSMSSended		= 695,
		[Cl_EnumDesc("Nie odebrana w terminie")]
		NoReceivedInTime		= 700,
		[Cl_EnumDesc("Powrót - nie odebrana w terminie")]
		ReturnNoReceivedInTime		= 709,
		[Cl_EnumDesc("Powrót - niepoprawny kiosk")]
		InvalidNewsstand		= 729,
		[Cl_EnumDesc("Reklamacja")]
		Complaint		= 749,
		[Cl_EnumDesc("Zwrot do ekspedycji")]
		ReturnToexpedition		= 790,
		[Cl_EnumDesc("Zwrot do sortowni")]
		ReturnToSorting		= 800,
		[Cl_EnumDesc("Zwrot do nadawcy")]
		ReturnToSender		= 900,
		[Cl_EnumDesc("Odebrana przez klienta")]
		ReceivedByCustomer		= 1000,
		[Cl_EnumDesc("Odebrana")]
		Received		= 1100
	}
}
