namespace Shipping.Responses
{
    /// <summary>
    /// Details about the data and format 
    /// </summary>
    public class DateDetail
    {
        /// <summary>
        /// The day of week for the data
        /// </summary>
        public string dayOfWeek { get; set; }
        /// <summary>
        /// The date format
        /// </summary>
        public string dayFormat { get; set; }
    }
}
