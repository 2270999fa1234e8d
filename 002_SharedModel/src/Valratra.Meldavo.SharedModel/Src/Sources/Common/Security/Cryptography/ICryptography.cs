/*
 * Contract for a string cipher that takes its key on each call. CryptoType names its kind, and
 * CanDecrypt tells whether Decrypt can be used.
 */
namespace Valratra.Meldavo.SharedModel.Common.Security.Cryptography
{
    public interface ICryptography
    {
        CryptographyType CryptoType { get; }
        string Encrypt(string encryptionKey, string clearText);
        string Decrypt(string encryptionKey, string cipherText);
        bool CanDecrypt { get; }
    }
}
