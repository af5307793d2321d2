// Stand-in for the EasyPost client library (not served here): the error every failed call throws.
namespace EasyPost.Exceptions
{
    public class EasyPostError : Exception
    {
        public int StatusCode { get; }

        public EasyPostError(string message, int statusCode) : base(message)
        {
            StatusCode = statusCode;
        }
    }
}
