/*
 * Wraps one Sfera document position, passed as a plain object, and exposes its fields by name
 * through Cl_SferaFields. Reads are converted with Convert and writes are passed on unconverted.
 * Nothing is cached, so every get and set reaches the COM object.
 */
using System;
using elmeTia.SystemInterfaces.Document;

namespace elmeTia.Document.Wrapper.Document
{
    /// <summary>
    /// Pozycja dokumentu Sfery (SuPozycja).
    /// </summary>
    public class Cl_SferaDocumentPosition : I_DocumentPosition
    {
        public Cl_SferaDocumentPosition(object vrpSferaPosition)
        {
            SferaPosition = vrpSferaPosition;
            PositionField = new Cl_SferaFields(vrpSferaPosition);
        }

        public object SferaPosition { get; }

        public I_DocumentFields PositionField { get; }

        public int Id => Convert.ToInt32(PositionField["Id"]);

        /// <summary>
        /// No reads the Lp field, which RemovePositionFromDocument passes to Usun. Id is read from
        /// a separate field.
        /// </summary>
        public int No => Convert.ToInt32(PositionField["Lp"]);

        /// <summary>
        /// Reads TowarId, the product id that AddPositionToDocument passes to Dodaj.
        /// </summary>
        public int SystemProductId => Convert.ToInt32(PositionField["TowarId"]);

        public decimal Quantity
        {
            get { return Convert.ToDecimal(PositionField["IloscJm"]); }
            // Quantity and UoM read and write separate fields, IloscJm and Jm.
            set { PositionField["IloscJm"] = value; }
        }

        public decimal Price
        {
            get { return Convert.ToDecimal(PositionField["CenaNettoPrzedRabatem"]); }
            set { PositionField["CenaNettoPrzedRabatem"] = value; }
        }

        public decimal Discount
        {
            get { return Convert.ToDecimal(PositionField["RabatProcent"]); }
            set { PositionField["RabatProcent"] = value; }
        }

        public string UoM
        {
            get { return Convert.ToString(PositionField["Jm"]); }
            set { PositionField["Jm"] = value; }
        }
    }
}
