/*
 * An in-memory card that is filled before InsertWarrantyCard saves it. Lines can only be appended
 * through AddWarrantyLine, and they are read back in the order they were added.
 */
using System;
using System.Collections.Generic;

namespace inWarrantyCard.Container
{
    /// <summary>
    /// Karta gwarancyjna do zapisania: dokument, kontrahent i linie z numerami seryjnymi.
    /// </summary>
    public class Cl_WarrantyContainer
    {
        private readonly List<Cl_WarrantyLineContainer> vrcWarrantyLines = new List<Cl_WarrantyLineContainer>();

        public int SystemCustomerId { get; set; }
        public int SystemDocumentId { get; set; }
        public string SystemDocumentNumber { get; set; }
        public DateTime IssueDate { get; set; }
        /// <summary>
        /// Returns the list itself rather than a copy, so lines added later also appear through it.
        /// </summary>
        public IEnumerable<Cl_WarrantyLineContainer> WarrantyLineList => vrcWarrantyLines;

        public void AddWarrantyLine(Cl_WarrantyLineContainer vrpLine)
        {
            // Duplicates and nulls are not checked for; each call appends one line.
            vrcWarrantyLines.Add(vrpLine);
        }
    }
}
