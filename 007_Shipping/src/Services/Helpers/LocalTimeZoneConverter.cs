namespace Shipping.Helpers
{
    /// <summary>
    /// Converts a time into a user's time zone, given by its system id (e.g. "America/New_York").
    /// </summary>
    public static class LocalTimeZoneConverter
    {
        public static DateTime ConvertToTimeZone(DateTime dateTime, string timeZone)
        {
            return TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.FindSystemTimeZoneById(timeZone));
        }
    }
}
