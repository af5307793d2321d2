namespace Shipping.Utilities.DHL
{
    /// <summary>
    /// DHL API piece types (PieceStructure.type).
    /// </summary>
    public class Cl_DHLPieceType
    {
        public string PieceTypeEnvelope { get { return "ENVELOPE"; } }

        public string PieceTypePackage { get { return "PACKAGE"; } }

        public string PieceTypePallet { get { return "PALLET"; } }
    }
}
