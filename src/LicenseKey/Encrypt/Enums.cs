namespace LicenseKey.Encrypt
{
    #region Enumerations

    // Direction of the transformation
    public enum TransformType
    {
        ENCRYPT,
        DECRYPT
    }

    // Symmetric algorithm used by ObjectEncryptor
    public enum AlgorithmType
    {
        DES,
        Rijndael,
        TripleDES,
        None
    }

    // Hash algorithm used to derive the key and IV from the secret key
    public enum AlgorithmKeyType
    {
        MD5,
        SHA1,
        SHA256,
        SHA384,
        SHA512,
        None
    }

    #endregion
}
