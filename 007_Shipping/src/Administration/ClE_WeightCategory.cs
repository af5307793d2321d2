using Shipping.Utilities.DHL;
using System;

namespace Shipping.Administration
{
    public class ClE_WeightCategory
    {
        public String CategoryName { get; set; }
        public String ParameterName { get; set; }
        /// <summary>
        /// Najmniejsza waga dla kategorii
        /// </summary>
        public Decimal Min { get; set; }
        /// <summary>
        /// Największa waga dla kategorii
        /// </summary>
        public Decimal Max { get; set; }
        /// <summary>
        /// Kategoria wagowa aktywna dla kuriera
        /// </summary>
        public Boolean Active { get; set; }

        /// <summary>
        /// Value -1 means the category is inactive; any other value is the upper weight limit Max.
        /// </summary>
        public Decimal Value
        {
            get
            {
                if (Active == false)
                {
                    // While inactive, Max is kept and only hidden, so setting Active back to true
                    // restores it.
                    return decimal.MinusOne;
                }

                return Max;
            }
            set
            {
                // Setting -1 turns the category off and leaves Max unchanged; any other value sets
                // Max without changing Active.
                if (value == decimal.MinusOne)
                {
                    Active = false;
                }
                else
                {
                    Max = value;
                }
            }
        }
        /// <summary>
        /// Maksymalna waga przesyłki paczkomatu
        /// </summary>
        public Decimal MaxWeight { get; set; }
        /// <summary>
        /// Waga przesyłki
        /// </summary>
        public E_DHLWeight DhlWeight { get; set; }
    }
}
