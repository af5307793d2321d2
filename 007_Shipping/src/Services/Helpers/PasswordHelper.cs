using System.Security.Cryptography;

namespace Shipping.Helpers
{
    /// <summary>
    /// Salted PBKDF2 hashes for passwords and refresh tokens; salt and hash are stored as Base64.
    /// </summary>
    public static class PasswordHelper
    {
        public static byte[] GetSecureSalt()
        {
            return RandomNumberGenerator.GetBytes(32);
        }

        public static string HashUsingPbkdf2(string password, byte[] salt)
        {
            return Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(password, salt, 100000, HashAlgorithmName.SHA256, 32));
        }
    }
}
