namespace Shipping.Utilities.InPost
{
    /// <summary>
    /// Klasa odpowiedzialna za ustalenie płatności pobraniowej InPost
    /// </summary>
    internal class Cl_InPostPaymentType
    {
        /// <summary>
        /// Płatność wybrana i odpowiada przesyłce pobraniowej
        /// </summary>
        public const string cnsCod = "t";

        /// <summary>
        /// Płatność ustalona jako niewybrana, nie odpowiada PP
        /// </summary>
        public const string cnsNoCod = "f";
    }
}
