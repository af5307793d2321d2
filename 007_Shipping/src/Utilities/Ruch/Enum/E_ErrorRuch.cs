/*
 * Lists the result codes of shipment operations, each pairing a fixed number with a Polish
 * Cl_EnumDesc text for display. The numbers fall into bands: 0 to 8 report a saved shipment,
 * possibly with a changed pickup or return point; the 100s report missing or malformed input
 * fields; the 200s report login, cancellation and pack-number problems; and 318 reports that cash
 * on delivery is not offered at the chosen point. The numbers are explicit and have gaps, so an
 * integer cast to this enum that is not listed stays valid but has no name or description.
 */
using ShippingCommon.Utilities;

namespace Shipping.Utilities.Ruch.Enum

{
	public enum E_ErrorRuch
	{
		/// <summary>
		/// NoError and Save share the value 0, so converting 0 back to a name or a description
		/// cannot tell them apart, and NoError has no Cl_EnumDesc of its own.
		/// </summary>
		NoError		= 0,
		[Cl_EnumDesc("Zapisano")]
		Save		= 0,
		/// <summary>
		/// Codes 6 to 8 still mean the shipment was stored; 8 is the case where both the pickup
		/// point and the return point were replaced.
		/// </summary>
		[Cl_EnumDesc("Zapisano ale zmieniono punkt odbioru")]
		SaveAndChangeDestinationCode		= 6,
		[Cl_EnumDesc("Zapisano ale zmieniono punkt zwrotu")]
		SaveAndChangeReturnDestinationCode		= 7,
		[Cl_EnumDesc("Zapisano ale zmieniono punkt odbioru oraz zmieniono punkt zwrotu")]
		SaveAndChangeDestinationCodeAndReturnDestinationCode		= 8,
		/// <summary>
		/// From here the 100-series codes each name one required field left empty, for the sender,
		/// the recipient, cash on delivery or the return.
		/// </summary>
		[Cl_EnumDesc("Nie podano loginu")]
		LackLogin		= 100,
		[Cl_EnumDesc("Nie podano hasła")]
		LackPassword		= 101,
		[Cl_EnumDesc("Nie podano numeru telefonu odbiorcy")]
		LackReceiverPhoneNumber		= 103,
		[Cl_EnumDesc("Nie podano kodu punktu odbioru")]
		LackDestinationCode		= 104,
		[Cl_EnumDesc("Nie podano nazwy odbiorcy ( nazwa firmy lub imię i nazwisko)")]
		LackReceiverName		= 105,
		[Cl_EnumDesc("Nie podano numeru paczki")]
		LackPackCode		= 106,
		[Cl_EnumDesc("Nie podano jaki adres ma być na dokumentach ( wysyłki czy zwrotu)")]
		LackPrintAddress		= 107,
		[Cl_EnumDesc("Nie podano emaila nadawcy")]
		LackSenderEmail		= 111,
		[Cl_EnumDesc("Nie podano numeru telefonu nadawcy")]
		LackSenderPhoneNumber		= 112,
		[Cl_EnumDesc("Nie podano miasta nadawcy")]
		LackSenderCity		= 113,
		[Cl_EnumDesc("Nie podano ulicy nadawcy")]
		LackSenderSteetName		= 114,
		[Cl_EnumDesc("Nie podano numeru budynku nadawcy")]
		LackSenderBuildingNumber		= 115,
		[Cl_EnumDesc("Nie podano kodu pocztowego nadawcy")]
		LackSenderPostCode		= 116,
		[Cl_EnumDesc("Nie podano nazwy nadawcy ( nazwa firmy lub imię i nazwisko)")]
		LackSenderName		= 117,
		[Cl_EnumDesc("Nie podano wartości pobrania")]
		LackCODAmount		= 120,
		[Cl_EnumDesc("Nie podano tytułu pobrania")]
		LackTransferDescription		= 121,
		[Cl_EnumDesc("Nie podano miasta dla zwrotu")]
		LackReturnCity		= 123,
		[Cl_EnumDesc("Nie podano ulicy dla zwrotu")]
		LackReturnStreetName		= 124,
		[Cl_EnumDesc("Nie podano ulicy dla zwrotu")]
		LackReturnBuildingNumber		= 125,
		[Cl_EnumDesc("Nie podano kodu pocztowego dla zwrotu")]
		LackReturnPostCode		= 126,
		[Cl_EnumDesc("Nie podano nazwy firmy dla zwrotu")]
		LackReturnCompanyName		= 127,
		[Cl_EnumDesc("Nie podano możliwości zwrotu")]
		LackReturnAvaileble		= 128,
		[Cl_EnumDesc("Nie podano ilości dla zwrotu")]
		LackReturnQuantity		= 129,
		/// <summary>
		/// Codes 130 to 140 cover fields that were given but rejected, such as disallowed
		/// characters, a zero cash-on-delivery amount or a value above the insurance limit.
		/// </summary>
		[Cl_EnumDesc("Niedozwolone znaki w wartości pobrania")]
		WrongCharsInCODAmount		= 130,
		[Cl_EnumDesc("Niedozwolone znaki w tytule pobrania")]
		WrongCharsInCODTitle		= 131,
		[Cl_EnumDesc("Niepoprawny numer telefonu")]
		WrongPhoneNumber		= 133,
		[Cl_EnumDesc("Niepoprawna wartość przesyłki")]
		WrongShipmentValue		= 134,
		[Cl_EnumDesc("Niepoprawna wartość przesyłki, przekracza ona maksymalną wartość ubezpieczenia")]
		PackValueExceedMaxInsurance		= 135,
		[Cl_EnumDesc("Niepoprawny tytuł pobrania")]
		WrongCodTitle		= 136,
		[Cl_EnumDesc("Niepoprawny ilość zwrotna")]
		WrongReturnQuantity		= 137,
		[Cl_EnumDesc("Niepoprawny kod pocztowy")]
		WrongPostCode		= 138,
		[Cl_EnumDesc("Wartość pobrania nie może być zerowa")]
		WrongCODAmount		= 140,
		[Cl_EnumDesc("Przekroczona maksymalna liczba paczek")]
		TooManyPackages		= 150,
		[Cl_EnumDesc("Nie podano numeru paczki oraz numeru telefonu odbiorcy")]
		LackPackCodeAndPhoneNumber		= 163,
		/// <summary>
		/// The 200-series codes report problems found against existing data: a wrong login, a
		/// shipment already cancelled or sent, or an unknown pack or point code.
		/// </summary>
		[Cl_EnumDesc("Niepoprawne dane logowania")]
		WrongLoginData		= 200,
		[Cl_EnumDesc("Przesyłka była już anulowana")]
		CanceledShipment		= 201,
		[Cl_EnumDesc("Przesyłka nie może już być anulowana")]
		CantCancelShipment		= 202,
		[Cl_EnumDesc("Nieznany numer przesyłki")]
		UnknownPackCode		= 205,
		[Cl_EnumDesc("Nieznany kod punktu odbioru")]
		UnknownDestinationCode		= 206,
		[Cl_EnumDesc("Nieznany zwrotny kod punktu odbioru")]
		UnknownReturnDestinationCode		= 207,
		[Cl_EnumDesc("Klient już istnieje")]
		CustomerAlreadyExists		= 208,
		[Cl_EnumDesc("Niepoprawny numer przesyłki")]
		WrongPackCode		= 209,
		[Cl_EnumDesc("Nie dodano do protokołu")]
		NoAddedToProtocol		= 210,
		[Cl_EnumDesc("Brak danych do generacji etykiety")]
		LackOfRoutingDataForThisLabel		= 211,
		[Cl_EnumDesc("Brak zgody na generację etykiety dla tego numeru paczki")]
		NoPermissionToThisLabelNumber		= 212,
		[Cl_EnumDesc("Paczka z tym numerem zastała już wysłana")]
		ParcelWithThisNumberAlreadySentViaRuch		= 213,
		[Cl_EnumDesc("W danym punkcie odbioru nie jest obsługiwana usługa pobrania")]
		NoDPDServiceInDestinationPoint		= 318
	}
}
