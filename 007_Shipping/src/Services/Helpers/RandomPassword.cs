using System.Security.Cryptography;

namespace Shipping.Helpers
{
    /// <summary>
    /// Random codes, such as the e-mail verification code.
    /// </summary>
    public static class RandomPassword
    {
        private const string Characters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        public static string Generate(int length)
        {
            return RandomNumberGenerator.GetString(Characters, length);
        }
    }
}
