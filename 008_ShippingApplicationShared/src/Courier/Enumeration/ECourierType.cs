/*
 * Courier list with explicit numbers: Any is -1 and None is 0, the default. Several EnumName
 * labels differ from member names, such as PPL shown as "Poczta Polska", Ruch as "Orlen paczka"
 * and CZL as "Paxy".
 */
using Shipping.Application.Utilities.CustomAttribute;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Application.Shared.Courier.Enumeration
{
    public enum ECourierType
    {
        [EnumName("Dowolny")]Any = -1,
        [EnumName("Brak")]None = 0,
        [EnumName("DHL")]DHL = 1,
        [EnumName("Poczta Polska") ]PPL = 2,
        [EnumName("UPS")]UPS = 3,
        [EnumName("GLS")]GLS = 4,
        [EnumName("FedEx")]FedEx = 5,
        [EnumName("InPost")]InPost = 6,
        [EnumName("DPD")]DPD = 7,
        [EnumName("PEKAES")]PEKAES = 8,
        [EnumName("Orlen paczka")]Ruch = 9,
        [EnumName("Paxy")]CZL = 10,
        [EnumName("Wysyłam z Allegro")]AllegroOne = 11,
    }
}
