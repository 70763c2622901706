/*
 * Chooses a cipher class from the algorithm type, builds it with the secret key and hash type, and
 * passes the data and direction to that instance. The instance is kept in a protected property, so
 * each call replaces the previous one.
 */
using LicenseKey.Algorithm;
using System;

namespace LicenseKey.Encrypt
{
   public class ObjectEncryptor
   {
       protected Encryptor Encryptor
       {
           get;
           set;
       }
       // Object Encryption and Decryption

       #region Performs Cryptography on Object

       // Performs transformation on object depending upon type(Encryption Or Decryption)
       public virtual string ObjectCryptography(string secretKey, string data, TransformType type, AlgorithmType algType, AlgorithmKeyType algKeyType)
       {
           string encryptionResult = null;
           // AlgorithmType.None, or any unlisted value, leaves the result null and the property
           // unchanged.
           switch (algType)
           {
               case AlgorithmType.DES:
                   this.Encryptor = new AlgorithmDES(secretKey, algKeyType);
                   encryptionResult = this.Encryptor.ObjectCryptography(data, type);
                   break;

               case AlgorithmType.Rijndael:
                   this.Encryptor = new AlgorithmRijndael(secretKey, algKeyType);
                   encryptionResult = this.Encryptor.ObjectCryptography(data, type);
                   break;

               case AlgorithmType.TripleDES:
                   this.Encryptor = new AlgorithmTripleDES(secretKey, algKeyType);
                   encryptionResult = this.Encryptor.ObjectCryptography(data, type);
                   break;

               case AlgorithmType.None:
                   break;
           }
           // Null means no algorithm was chosen; otherwise it is whatever the chosen encryptor
           // returned.
           return encryptionResult;
       }
       #endregion
   }
}
