/*
 * Maps item aspect names to lists of string values for Newtonsoft.Json, so each aspect can carry
 * several values. JsonProperty binds JSON names that contain spaces or a slash, which C#
 * identifiers cannot hold. Properties without the attribute match by their own name,
 * case-insensitively on read. Aspects not declared here are ignored on deserialize, and declared
 * aspects missing from the JSON leave their list null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Shipping.Models.eBayBulkInventory
{
    public class Aspects
    {
        /// <summary>
        /// Renaming a property here changes nothing on the wire, because the JsonProperty string is
        /// what must match the JSON name exactly.
        /// </summary>
        [JsonProperty("Bag Width")]
        public List<string> BagWidth { get; set; }
        public List<string> Pattern { get; set; }
        public List<string> Closure { get; set; }
        public List<string> Occasion { get; set; }
        public List<string> Size { get; set; }
        [JsonProperty("Handle Style")]
        public List<string> HandleStyle { get; set; }
        [JsonProperty("Lining Material")]
        public List<string> LiningMaterial { get; set; }
        [JsonProperty("Bag Depth")]
        public List<string> BagDepth { get; set; }
        [JsonProperty("Year Manufactured")]
        public List<string> YearManufactured { get; set; }
        [JsonProperty("Exterior Material")]
        public List<string> ExteriorMaterial { get; set; }
        public List<string> Accents { get; set; }
        public List<string> Brand { get; set; }
        public List<string> Department { get; set; }
        [JsonProperty("Hardware Material")]
        public List<string> HardwareMaterial { get; set; }
        [JsonProperty("Exterior Color")]
        public List<string> ExteriorColor { get; set; }
        public List<string> Style { get; set; }
        public List<string> Features { get; set; }
        [JsonProperty("Handle/Strap Material")]
        public List<string> HandleStrapMaterial { get; set; }
        public List<string> Handmade { get; set; }
        public List<string> Product { get; set; }
    }
}
