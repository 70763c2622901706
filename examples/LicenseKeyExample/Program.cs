/*
 * Reads four arguments in order: a cipher algorithm name, a hash name for the key, a secret and a
 * text. It encrypts the text with those settings and then decrypts the result with the same
 * settings, printing both outputs; with fewer than four arguments it prints the usage line and
 * exits with 1.
 */
using System;
using LicenseKey.Encrypt;

namespace LicenseKeyExample
{
    // Encrypts a text with ObjectEncryptor and decrypts it back
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: LicenseKeyExample.exe <DES|Rijndael|TripleDES> <MD5|SHA1|SHA256|SHA384|SHA512> <secret> <text>");
                return 1;
            }

            // Enum.Parse ignores case here, so "des" parses, and a name that matches no member
            // throws.
            AlgorithmType algType = (AlgorithmType)Enum.Parse(typeof(AlgorithmType), args[0], true);
            AlgorithmKeyType keyType = (AlgorithmKeyType)Enum.Parse(typeof(AlgorithmKeyType), args[1], true);
            string secret = args[2];
            string text = args[3];

            ObjectEncryptor encryptor = new ObjectEncryptor();
            string cipher = encryptor.ObjectCryptography(secret, text, TransformType.ENCRYPT, algType, keyType);
            string plain = encryptor.ObjectCryptography(secret, cipher, TransformType.DECRYPT, algType, keyType);

            Console.WriteLine("Cipher text: " + cipher);
            Console.WriteLine("Decrypted:   " + plain);
            return 0;
        }
    }
}
