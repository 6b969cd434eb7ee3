/*
 * Holds a plain-text value and converts it to and from an encoded string through
 * UtilCrypto.EncryptRijndael and UtilCrypto.DecryptRijndael.
 */
using Zenrinia.Commons.Util;

namespace Gallerio.Zenrinia.Util
{
    public class Ticket
    {
        /// <summary>
        /// The parameterless constructor leaves SourceValue null until it is set.
        /// </summary>
        public Ticket()
        {
        }
        public Ticket(string plainText)
        {
            this.SourceValue = plainText;
        }
        public string SourceValue { get; set; }
        public string GetEncodedValue()
        {
            return UtilCrypto.EncryptRijndael(this.SourceValue);
        }
        /// <summary>
        /// Decrypts first and then wraps the result, so the returned Ticket's SourceValue holds
        /// plain text, and calling GetEncodedValue on it encrypts that text again.
        /// </summary>
        public static Ticket CreateFromEncodedValue(string encodedValue)
        {
            return new Ticket(UtilCrypto.DecryptRijndael(encodedValue));
        }
    }
}
