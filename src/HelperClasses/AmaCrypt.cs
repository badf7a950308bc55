using System;
using System.Security.Cryptography;
using System.Text;

namespace quaridex.HelperClasses
{
    /// <summary>
    /// Decrypts the connection strings kept in the configuration file. The stored form is what
    /// `openssl enc -aes-256-cbc -pbkdf2 -salt -base64 -A -pass pass:...` writes: base64 of
    /// "Salted__", an 8-byte salt and the AES-256-CBC ciphertext; key and IV come from the fixed
    /// passphrase through PBKDF2-HMAC-SHA256 with 10000 iterations (openssl's defaults).
    /// </summary>
    public static class AmaCrypt
    {
        private const string Passphrase = "quaridex-connection";
        private const int Iterations = 10000;

        public static string Decrypt(string encrypted)
        {
            var data = Convert.FromBase64String(encrypted.Trim());
            if (data.Length < 32 || Encoding.ASCII.GetString(data, 0, 8) != "Salted__")
                throw new CryptographicException("AmaCrypt: not an openssl salted ciphertext");
            var keyIv = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(Passphrase), data.AsSpan(8, 8), Iterations, HashAlgorithmName.SHA256, 48);
            using (var aes = Aes.Create())
            {
                aes.Key = keyIv.AsSpan(0, 32).ToArray();
                var plain = aes.DecryptCbc(data.AsSpan(16), keyIv.AsSpan(32, 16), PaddingMode.PKCS7);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
