/*
 * Encrypts and decrypts text with TripleDES in the provider's default CBC mode with PKCS7 padding.
 * Every method repeats one fixed 192-bit key and 8-byte IV and uses code page 1250 between text
 * and bytes. The file methods write and read ciphertext on disk. The text methods carry ciphertext
 * inside a string, so DecryptText expects a string whose code page 1250 bytes are ciphertext,
 * which is the form EncryptText returns. Each call builds its own provider, so no state is shared
 * between calls.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace elmeTia.Utilities.Security
{
    public class Cl_DataEncryption
    {
        /// <summary>
        /// Opens the file read-only and streams it through the decryptor. A wrong key or damaged
        /// data surfaces as CryptographicException while reading, and a missing file as
        /// FileNotFoundException.
        /// </summary>
        public static string DecryptFile(string vrpFile)
        {
            TripleDESCryptoServiceProvider Des = new TripleDESCryptoServiceProvider();

            var vrlString = (string)null;

            // 192 bits matches the 24-byte key below, and the IV is 8 bytes, one TripleDES block.
            Des.KeySize = 192;
            var vrlValue = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            Des.Key = vrlValue;
            var vrlValue1 = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            Des.IV = vrlValue1;

            using (FileStream fsSource = new FileStream(vrpFile, FileMode.Open, FileAccess.Read))
            {
                using (CryptoStream csDecrypt = new CryptoStream(fsSource, Des.CreateDecryptor(Des.Key, Des.IV), CryptoStreamMode.Read))
                {
                    using (StreamReader sr = new StreamReader(csDecrypt, Encoding.GetEncoding(1250)))
                    {
                        vrlString = sr.ReadToEnd();
                        return vrlString;
                    }
                }
            }
        }

        public static string DecryptText(string vrpTextToDecrypt)
        {
            TripleDESCryptoServiceProvider Des = new TripleDESCryptoServiceProvider();

            string vrpDecryptedText = null;

            Des.KeySize = 192;
            var vrlValue = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            Des.Key = vrlValue;
            var vrlValue1 = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            Des.IV = vrlValue1;

            // The string is turned back into bytes with code page 1250, the code page EncryptText
            // used to turn ciphertext into a string, so both sides must use the same one.
            using (MemoryStream msDecrypt = new MemoryStream(Encoding.GetEncoding(1250).GetBytes(vrpTextToDecrypt)))
            {
                using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, Des.CreateDecryptor(Des.Key, Des.IV), CryptoStreamMode.Read))
                {
                    using (StreamReader sr = new StreamReader(csDecrypt, Encoding.GetEncoding(1250)))
                    {
                        vrpDecryptedText = sr.ReadToEnd();
                        return vrpDecryptedText;
                    }
                }
            }
        }

        /// <summary>
        /// FileMode.Create truncates an existing file. The final padded block is written only when
        /// the CryptoStream is disposed, after the writer flushes into it, so the file is complete
        /// only once the using blocks end.
        /// </summary>
        public static void EncryptFile(string vrpPath, string vrpText)
        {
            TripleDESCryptoServiceProvider Des = new TripleDESCryptoServiceProvider();
            Des.KeySize = 192;
            var vrlValue = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            Des.Key = vrlValue;
            var vrlValue1 = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            Des.IV = vrlValue1;

                            
                // Open a FileStream for writing the ciphertext to a file.
            using (FileStream fsEncrypt = new FileStream(vrpPath, FileMode.Create, FileAccess.Write)) {
                // Create a CryptoStream using the FileStream 
                // and the passed key and initialization vector (IV).
                using (CryptoStream csEncrypt = new CryptoStream(fsEncrypt, Des.CreateEncryptor(Des.Key, Des.IV), CryptoStreamMode.Write)) {
                    // Create a StreamWriter using the CryptoStream.
                    using (StreamWriter sw = new StreamWriter(csEncrypt, Encoding.GetEncoding(1250))) {
                        //Write all data to the stream.
                        sw.Write(vrpText);
                    }
                }
            }
        }

        public static string EncryptText(string vrpTextToEncrypt)
        {
            TripleDESCryptoServiceProvider Des = new TripleDESCryptoServiceProvider();
            string vrpEncryptedText = null;

            Des.KeySize = 192;
            var vrlValue = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            Des.Key = vrlValue;
            var vrlValue1 = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            Des.IV = vrlValue1;

            // Encryption runs in read mode: the plaintext bytes in memory are pulled through the
            // encryptor. The resulting ciphertext bytes are decoded with code page 1250 into the
            // returned string, which DecryptText reverses.
            using (MemoryStream msEncrypt = new MemoryStream(Encoding.GetEncoding(1250).GetBytes(vrpTextToEncrypt)))
            {
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, Des.CreateEncryptor(Des.Key, Des.IV), CryptoStreamMode.Read))
                {
                    using (StreamReader sr = new StreamReader(csEncrypt, Encoding.GetEncoding(1250)))
                    {
                        vrpEncryptedText = sr.ReadToEnd();
                        return vrpEncryptedText;
                    }
                }
            }
        }
    }
}
