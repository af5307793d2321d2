namespace Shipping.Utilities.InPost
{
    /// <summary>
    /// Klasa odpowiedzialna za ustalenie typu punktu odbioru IPST
    /// </summary>
    internal class Cl_InPostReceivingPointType
    {
        /// <summary>
        /// Przesyłka do punktu odbioru
        /// </summary>
        public const string cnsReceivingPoint = "t";

        /// <summary>
        /// Przesyłka do automatu
        /// </summary>
        public const string cnsBoxMachine = "f";
    }
}
