/*
 * Names the kinds of encryption, numbered upward from one, that an ICryptography implementation
 * reports as its CryptoType.
 */
namespace Valratra.Meldavo.SharedModel.Common.Security.Cryptography
{
    public enum CryptographyType
    {
        Rfc2898 = 1,
        Aes,
        Md5,
        Base64
    }
}
