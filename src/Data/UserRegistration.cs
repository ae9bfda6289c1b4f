/*
 * Tells whether the user name and registration code stored in ConfigOptions belong together.
 * IsValidCode verifies the code against the public key held in this class.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace RhythmRascal.Data
{
    // The registration code is the maker's RSA signature (SHA-256, PKCS#1, base64) of the user name.
    // Only the public key is held here, so only the maker can issue a code.
    public class UserRegistration
    {
        private const string PublicKeyXml =
            "<RSAKeyValue><Modulus>" +
            "qFWytve1iVVW81H57brkTDmaHQD0IyJt+m8ctV/sZa4POfBkfNJNsdzXMVYLzbTjVYtQL3ytlJ0TvjY0Ocb/tmM/gEjvxHk1" +
            "fWqg6yh6UppGp206gZCuLUeRBxuA/9ZPqS2G6K4Jce231bFyAbJN+Y4RAFvgpJxIr8HvJh18h18RSDub+tcn3rJjNtC3qGn0" +
            "m7yH5Vrv7ub1v+khBHFzf8aASMNk4OS28Ax5oKbOO8uaW7KtaE0/IvXTaEt82OgDOKLOlNc8JzMMT1WxnmBmaYVS9EGeTGRk" +
            "Oe9LbG+bLiKxbvl7qiI9SSuFjzyr5z3Yib5jqjzsCZzNEodDWK0TRQ==" +
            "</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public bool IsRegistered
        {
            get { return IsValidCode(ConfigOptions.Username, ConfigOptions.RegistrationCode); }
        }

        private static bool IsValidCode(string userName, string code)
        {
            // A missing name or code means unregistered, and the check returns before any
            // cryptography runs.
            if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrWhiteSpace(code))
                return false;

            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(PublicKeyXml);
                    // Both values are trimmed, so spaces around a pasted entry do not matter.
                    // Otherwise the UTF-8 bytes of the name, case included, must equal the bytes
                    // that were signed.
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(userName.Trim()), "SHA256", Convert.FromBase64String(code.Trim()));
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }
    }
}
