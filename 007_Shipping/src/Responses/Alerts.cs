/*
 * Holds one alert as code, message and alertType strings, plus a parameterList of key/value string
 * pairs that stays null until something assigns it.
 */
using System.Collections.Generic;

namespace Shipping.Responses
{
    public class Alerts
    {
        public string code { get; set; }

        public string message { get; set; }
        /// <summary>
        /// Type of alert returned by fedex
        /// </summary>
        public string alertType { get; set; }

        public List<ParameterList> parameterList { get; set; }
    }

    public class ParameterList
    {
        public string key { get; set; }
        public string value { get; set; }

    }
}
