/*
 * InPost service types numbered 0 to 17 without gaps. Unlike the other enums here, labels come
 * from System.ComponentModel.Description rather than EnumName, so any label lookup must read that
 * attribute. Member names are snake_case, so ToString yields that text, such as
 * inpost_locker_standard.
 */
using Shipping.Application.Utilities.CustomAttribute;
using System.ComponentModel;

namespace Shipping.Application.Shared.InPost.Parcel.Enumeration
{
    public enum EInPostParcelType
    {
        /// <summary>
        /// None (0) is the default and has no Description, so a label lookup on it finds nothing.
        /// </summary>
        None = 0,
        [Description("Przesyłka paczkomatowa standardowa")] inpost_locker_standard = 1,
        [Description("Paczka e-commerce InPost")] inpost_letter_ecommerce = 2,
        [Description("Przesyłka paczkomatowa Podaj Dalej")] inpost_locker_pass_thru = 3,
        [Description("Minipaczka Allegro InPost")] inpost_letter_allegro = 4,
        [Description("Przesyłka paczkomatowa Allegro Paczkomaty InPost")] inpost_locker_allegro = 5,
        [Description("Przesyłka kurierska Allegro Kurier InPost")] inpost_courier_allegro = 6,
        [Description("Przesyłka kurierska InPost")] inpost_courier_standard = 7,
        [Description("Przesyłka kurierska Paleta Standard")] inpost_courier_palette = 8,
        [Description("Przesyłka kurierska Lokalna Standardowa")] inpost_courier_local_standard = 9,
        [Description("Przesyłka kurierska Lokalna Expresowa")] inpost_courier_local_express = 10,
        [Description("Przesyłka kurierska Lokalna Super Expresowa")] inpost_courier_local_super_express = 11,
        [Description("Przesyłka kurierska z doręczeniem do godziny 10:00 następnego dnia")] inpost_courier_express_1000 = 12,
        [Description("Przesyłka kurierska z doręczeniem do godziny 12:00 następnego dnia")] inpost_courier_express_1200 = 13,
        [Description("Przesyłka kurierska z doręczeniem do godziny 17:00 następnego dnia")] inpost_courier_express_1700 = 14,
        [Description("Przesyłka kurierska C2C")] inpost_courier_c2c = 15,
        /// <summary>
        /// Smart variants of locker standard and locker allegro are separate members (16, 17), not
        /// flags combined with 1 and 5.
        /// </summary>
        [Description("Przesyłka paczkomatowa standardowa Smart")] inpost_locker_standard_smart = 16,
        [Description("Przesyłka paczkomatowa Allegro Smart")] inpost_locker_allegro_smart = 17,


    }
}
