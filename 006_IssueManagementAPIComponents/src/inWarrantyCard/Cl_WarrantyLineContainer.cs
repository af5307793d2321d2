/*
 * One card line before saving: product data taken from a document line, plus serial numbers
 * appended one at a time.
 */
using System.Collections.Generic;

namespace inWarrantyCard.Container
{
    /// <summary>
    /// Linia karty gwarancyjnej: produkt z linii dokumentu i jego numery seryjne.
    /// </summary>
    public class Cl_WarrantyLineContainer
    {
        private readonly List<string> vrcSerialNumbers = new List<string>();

        public string EAN { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
        public string Symbol { get; set; }
        public int SystemDocumentLineId { get; set; }
        public int SystemProductId { get; set; }
        public string Manufacturer { get; set; }
        /// <summary>
        /// Stored exactly as given, because nothing in this class numbers lines.
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// Each serial's position in this list becomes its saved Order, starting at 1. Duplicates
        /// are kept.
        /// </summary>
        public IEnumerable<string> SerialNumberList => vrcSerialNumbers;

        public void AddSerialNumber(string vrpSerialNumber)
        {
            vrcSerialNumbers.Add(vrpSerialNumber);
        }
    }
}
