/*
 * Defines two plain shapes for receiving points: ReceivingPoint with id, name and nullable link
 * and active fields, and ReceivingPointRuch with location, availability and audit data plus a
 * derived one-line address.
 */
namespace Shipping.Context
{
    using System;
    
    public partial class ReceivingPoint
    {
        public int rp_id { get; set; }
        public Nullable<int> rp_ob_id { get; set; }
        public Nullable<short> rp_ob_type { get; set; }
        public string rp_name { get; set; }
        public Nullable<bool> rp_active { get; set; }
    }

    public class ReceivingPointRuch
    {
        public int id { get; set; }
        public string DestinationCode { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public string Province { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string LocationDescription { get; set; }
        public string OpeningHours { get; set; }
        public string PSDNumber { get; set; }
        public string PointType { get; set; }
        public bool COD { get; set; }
        public bool Available { get; set; }
        public int us_IdIns { get; set; }
        public string UsNameIns { get; set; }
        public DateTime DateIns { get; set; }
        public int us_IdUpd { get; set; }
        public string UsNameUpd { get; set; }
        public DateTime DateUpd { get; set; }
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Built anew on each read from three fields; e.g. City 'Lodz', Address 'Main 1' and
        /// Province 'X' give 'Lodz ul.Main 1 woj. X', and a null part becomes an empty string.
        /// </summary>
        public string FullAddress => $"{City} ul.{Address} woj. {Province}";
    }
}
