using System;
using System.Text;

namespace LicenseKey.Encrypt
{
    public abstract class Encryptor
    {
        #region Constructor
        protected Encryptor(string secretKey, AlgorithmKeyType type)
        {
            GenerateKey(secretKey, type);
        }
        #endregion

        #region Abstract Members

        // Derives the key and IV from the secret key
        public abstract void GenerateKey(string secretKey, AlgorithmKeyType type);

        // Encrypts or decrypts the passed bytes
        public abstract byte[] Transform(byte[] data, TransformType type);

        #endregion

        #region Performs Cryptography on Object

        // ENCRYPT: UTF-8 text in, Base64 out; DECRYPT: Base64 in, UTF-8 text out
        public string ObjectCryptography(string data, TransformType type)
        {
            if (type == TransformType.ENCRYPT)
            {
                byte[] cipher = Transform(Encoding.UTF8.GetBytes(data), type);
                return cipher == null ? string.Empty : Convert.ToBase64String(cipher);
            }

            // Transform returns null for empty input
            byte[] plain = Transform(Convert.FromBase64String(data), type);
            return plain == null ? string.Empty : Encoding.UTF8.GetString(plain);
        }
        #endregion
    }
}
