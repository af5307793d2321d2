using Shipping.Application.Shared.InPost.Parcel.Enumeration;
using System.Runtime.Serialization;

namespace Shipping.Couriers.DTO.InPost.APIRequest
{
    /// <summary>
    /// Shipment request. Receiver and sender are always created by the constructors.
    /// </summary>
    public class ShipmentForm
    {
        public ShipmentForm()
        {
            receiver = new ReceiverForm();
            sender = new SenderForm();
        }

        /// <summary>
        /// Passes the parcel type on to the receiver so locker shipments leave out the address.
        /// </summary>
        public ShipmentForm(EInPostParcelType vrpParcelType)
        {
            receiver = new ReceiverForm(vrpParcelType);
            sender = new SenderForm();
        }

        public ReceiverForm receiver { get; set; }
        public SenderForm sender { get; set; }
        public ParcelsSimpleForm[] parcels { get; set; }
        public CustomAttributesForm custom_attributes { get; set; }
        public CodForm cod { get; set; }
        public InsuranceForm insurance { get; set; }
        [DataMember()]
        public string reference { get; set; }
        public string service { get; set; }
        public string[] additional_services { get; set; }

        //Pole dostępne dla aplikacji certyfikowanych przez InPost oraz w trybie sandbox. 
        //Ustawienie wartości pola na true będzie skutkować przesłaniem stosownej informacji do klienta, wysłaniem maila do klienta z wiadomościami w tym kwestii „Przesyłki weekendowych.
        // Nie będzie można dokonać zamiany przesyłki w paczkomacie „Klient pyta InPost”.
        public bool end_of_week_collection { get; set; }

    }
}
