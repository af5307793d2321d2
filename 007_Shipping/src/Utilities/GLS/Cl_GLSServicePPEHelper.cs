namespace Shipping.Utilities.GLS {
    /// <summary>
    ///klasa zawiera literały dotyczące exchange i shop return service
    /// </summary> 
    internal static class Cl_GLSServicePPEHelper {
        /// <summary>
        /// Texts shown as section titles for the delivery place and for sender data in the exchange
        /// and shop return services.
        /// </summary>
        public const string cnsDeliveryPlace = "Dane miejsca odbioru przesyłki";
        public const string cnsRecipientExchangeService = "Dane nadawcy Exchange-Service";
        public const string cnsRecipientShopReturnService = "Dane odsyłającego towar";
    }
}
