using Newtonsoft.Json;

namespace Shipping.Extensions
{
    public static class JsonExtensions
    {
        /// <summary>
        /// The object as JSON, written by Newtonsoft (e.g. a saved order filter).
        /// </summary>
        public static string ToNewtonSoftJson(this object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
