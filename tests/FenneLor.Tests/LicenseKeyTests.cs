/*
 * Round-trips a fixed text through ObjectEncryptor for each tested pairing of symmetric algorithm
 * and key-derivation hash. It also checks that AlgorithmType.None yields null instead of a cipher.
 */
using LicenseKey.Encrypt;
using Xunit;

namespace FenneLor.Tests
{
    public class LicenseKeyTests
    {
        private const string Secret = "mysecret";
        private const string Text = "Hello, license key!";

        // Left out (rejected on Mono): DES/None and TripleDES/None (all-zero key),
        // TripleDES/MD5 (last 8 key bytes stay zero, a weak DES sub-key)
        [Theory]
        [InlineData(AlgorithmType.DES, AlgorithmKeyType.MD5)]
        [InlineData(AlgorithmType.DES, AlgorithmKeyType.SHA1)]
        [InlineData(AlgorithmType.DES, AlgorithmKeyType.SHA256)]
        [InlineData(AlgorithmType.DES, AlgorithmKeyType.SHA384)]
        [InlineData(AlgorithmType.DES, AlgorithmKeyType.SHA512)]
        [InlineData(AlgorithmType.Rijndael, AlgorithmKeyType.MD5)]
        [InlineData(AlgorithmType.Rijndael, AlgorithmKeyType.SHA1)]
        [InlineData(AlgorithmType.Rijndael, AlgorithmKeyType.SHA256)]
        [InlineData(AlgorithmType.Rijndael, AlgorithmKeyType.SHA384)]
        [InlineData(AlgorithmType.Rijndael, AlgorithmKeyType.SHA512)]
        [InlineData(AlgorithmType.Rijndael, AlgorithmKeyType.None)]
        [InlineData(AlgorithmType.TripleDES, AlgorithmKeyType.SHA1)]
        [InlineData(AlgorithmType.TripleDES, AlgorithmKeyType.SHA256)]
        [InlineData(AlgorithmType.TripleDES, AlgorithmKeyType.SHA384)]
        [InlineData(AlgorithmType.TripleDES, AlgorithmKeyType.SHA512)]
        public void ObjectEncryptor_RoundTrip(AlgorithmType algType, AlgorithmKeyType keyType)
        {
            ObjectEncryptor encryptor = new ObjectEncryptor();

            // Decryption gets the same secret, algorithm and hash as encryption; the cipher string
            // is the only thing carried between the two calls.
            string cipher = encryptor.ObjectCryptography(Secret, Text, TransformType.ENCRYPT, algType, keyType);
            string plain = encryptor.ObjectCryptography(Secret, cipher, TransformType.DECRYPT, algType, keyType);

            // NotEqual catches a transform that passes the text through unchanged, which a
            // successful round trip alone would not reveal.
            Assert.NotEqual(Text, cipher);
            Assert.Equal(Text, plain);
        }

        [Fact]
        public void ObjectEncryptor_AlgorithmNone_ReturnsNull()
        {
            // The None algorithm yields null, not an empty string, even when a valid hash type is
            // given.
            Assert.Null(new ObjectEncryptor().ObjectCryptography(Secret, Text, TransformType.ENCRYPT, AlgorithmType.None, AlgorithmKeyType.SHA256));
        }
    }
}
