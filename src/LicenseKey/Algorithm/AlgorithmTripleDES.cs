using System;
using System.Linq;
using System.Text;

using System.Security.Cryptography;
using System.IO;

using LicenseKey.Encrypt;

namespace LicenseKey.Algorithm
{
    /// <summary>
    /// Triple DES encryptor with a 24-byte key and an 8-byte IV.
    /// </summary>
    public class AlgorithmTripleDES : Encryptor
    {
        #region Constructor
        public AlgorithmTripleDES(string secretkey, AlgorithmKeyType AlgType)
             : base(secretkey, AlgType)
        {
        }
        #endregion

        #region Properties

        private byte[] Key
        {
            get;
            set;
        }
        private byte[] IV
        {
            get;
            set;
        }

        #endregion

        #region Generate Key according to type

        public override void GenerateKey(string secretKey, AlgorithmKeyType type)
        {
            // A 24-byte key selects three-key Triple DES. The IV must be 8 bytes to match the
            // 64-bit block.
            Key = new byte[24];
            IV = new byte[8];

            // Converts the string into Byte
            byte[] hashByte = Encoding.UTF8.GetBytes(secretKey);


            switch (type)
            {
                case AlgorithmKeyType.MD5:
                    using (MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider()) // Get the Message Digest object
                    {
                        MD5.ComputeHash(hashByte); // Get the Hash Result into the hashResult
                        byte[] hash = MD5.Hash;

                        for (int i = 0; i < 16; ++i) // used all sixteen bytes for the key
                            Key[i] = hash[i];
                        // IV[0]=hash[15] through IV[7]=hash[8].
                        for (int i = 15; i > (15 - 8); --i) // used last eight bytes in reverse for the IV
                            IV[(15 - i)] = hash[i];
                        break;
                    }
                case AlgorithmKeyType.SHA1:
                    using (SHA1Managed sha1 = new SHA1Managed()) // Get the Message Digest object
                    {
                        sha1.ComputeHash(hashByte);
                        byte[] hash = sha1.Hash;

                        for (int i = 0; i < 20; ++i) // used all twenty bytes for the key
                            Key[i] = hash[i];
                        for (int i = 16; i > (16 - 8); --i) // used eight bytes in reverse for the IV
                            IV[(16 - i)] = hash[i];
                        break;
                    }
                case AlgorithmKeyType.SHA256:
                    using (SHA256Managed sha256 = new SHA256Managed()) // Get the Message Digest object
                    {
                        sha256.ComputeHash(hashByte);
                        byte[] hash = sha256.Hash;

                        // SHA256: the key is hash[0..23] and the IV is hash[31] down to hash[24],
                        // so key and IV share no bytes.
                        for (int i = 0; i < 24; ++i) // used first twenty four bytes for the key
                            Key[i] = hash[i];
                        for (int i = 31; i > (31 - 8); --i) // used last eight bytes in reverse for the IV
                            IV[(31 - i)] = hash[i];
                        break;
                    }
                case AlgorithmKeyType.SHA384:
                    using (SHA384Managed sha384 = new SHA384Managed()) // Get the Message Digest object
                    {
                        sha384.ComputeHash(hashByte);
                        byte[] hash = sha384.Hash;

                        for (int i = 0; i < 24; ++i) // used first twenty four bytes for the key
                            Key[i] = hash[i];

                        // SHA384: IV[0]=hash[47] through IV[7]=hash[40].
                        for (int i = 47; i > (47 - 8); --i) // used last eight bytes in reverse for the IV
                            IV[(47 - i)] = hash[i];
                        break;
                    }
                case AlgorithmKeyType.SHA512:
                    using (SHA512Managed sha512 = new SHA512Managed()) // Get the Message Digest object
                    {
                        sha512.ComputeHash(hashByte);
                        byte[] hash = sha512.Hash;

                        for (int i = 0; i < 24; ++i) // used first twenty four bytes for the key
                            Key[i] = hash[i];
                        // SHA512: IV[0]=hash[63] through IV[7]=hash[56].
                        for (int i = 63; i > (63 - 8); --i) // used last eight bytes in reverse for the IV
                            IV[(63 - i)] = hash[i];
                    }
        // This break sits after the using block, so sha512 is disposed before the switch is left.
        break;
                case AlgorithmKeyType.None:
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Tranformation of TripleDES Algorithm

        // Performs both Encryption and Decryption on the passed data
        // if type is Encryption then pass the plain bytes
        // If type is Decryption then pass the encrypted bytes
        public override byte[] Transform(byte[] data, TransformType type)
        {
            // Streams and transform are defined
            MemoryStream memoryStream = null;
            // Null or empty data returns null, not an empty array, in both directions.
            CryptoStream cryptoStream = null;
            ICryptoTransform crptTfm = null;
           

            // TripleDES Class object is Created
            TripleDES tripleDESCrypt = TripleDES.Create();

            try
            {
                // The TripleDES Key setter throws CryptographicException for a weak key, such as
                // one whose first two 8-byte parts are equal. That exception is rethrown by the
                // catch below.
                memoryStream = new MemoryStream();
                // Assigns Key and IV to TripleDES instance
                tripleDESCrypt.Key = Key;
                tripleDESCrypt.IV = IV;

                if (type == TransformType.ENCRYPT)
                    crptTfm = tripleDESCrypt.CreateEncryptor();
                else
                    crptTfm = tripleDESCrypt.CreateDecryptor();

                if (data != null && data.Length > 0)
                {
                    cryptoStream = new CryptoStream(memoryStream, crptTfm, CryptoStreamMode.Write);
                    // Data is transformed using the crypto stream
                    cryptoStream.Write(data, 0, data.Length);
                    // Writes the padded last block when encrypting, or strips padding when
                    // decrypting. Reading memoryStream before this call would miss the final
                    // block.
                    cryptoStream.FlushFinalBlock();

                    return memoryStream.ToArray();
                }
                else
                return null;
            }

            #region Exceptions handling

            catch (CryptographicException e)
            {
                // Only the message is kept, so callers get a new stack trace and no inner
                // exception.
                throw new CryptographicException(e.Message);
            }

            #endregion

            #region Closes all Input Output streams

            // Close all Input-Output streams
            finally
            {
                // Release the resouces used by this object
                if (tripleDESCrypt != null)
                    tripleDESCrypt.Clear();

                if (crptTfm != null)
                    crptTfm.Dispose();

                // memoryStream is the first thing set inside try, so it is assigned by the time
                // finally runs.
                memoryStream.Close();
            }

            #endregion

        }
        #endregion

    }
}
