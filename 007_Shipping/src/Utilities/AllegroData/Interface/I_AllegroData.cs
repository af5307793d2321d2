namespace Shipping.Utilities.AllegroData.Interface {
    /// <summary>
    /// Holds the Allegro identifiers read from or written to a document.
    /// </summary>
    public interface I_AllegroData {
        /// <summary>
        /// Numer transakcji Allegro
        /// </summary>
        string AllegroTransactionId {
            // Kept as a string, not a number.
            get;
            set;
        }

        /// <summary>
        /// Numer użytkownika Allegro
        /// </summary>
        string AllegroUserId {
            // Kept as a string, not a number.
            get;
            set;
        }

        /// <summary>
        /// E-mail użytkownika Allegro
        /// </summary>
        string AllegroEmailId {
            // Holds an e-mail address despite the Id suffix.
            get;
            set;
        }
    }
}
