using System;
using System.Text;

namespace Zenrinia.Commons.Util.Tests
{
    /// <summary>
    /// Raccolta di utilità e helpers relative a dati random da analizzare nei test.
    /// </summary>
    public static class TestRandomData
    {
        /// <summary>
        /// Id random.
        /// </summary>
        /// <returns>
        /// Restituisce un Id random (long).
        /// </returns>
        public static long GetRandomId()
        {
            var random = new Random();
            return random.Next();
        }

        /// <summary>
        /// Email indirizzo random.
        /// </summary>
        /// <returns>
        /// Restituisce un indirizzo email fittizio.
        /// </returns>
        public static string GetRandomEmailAddress() 
        {
            return GetRandomCode(5) + "@" + GetRandomCode(10) + ".com";
        }

        public static int GetRandomNumber() 
        {
            // A new Random is created on every call, so this method keeps no state between calls.
            var random = new Random();
            return random.Next();
        }

        public static int GetRandomNumber(int minValue, int maxValue) 
        {
            var random = new Random();
            // maxValue is exclusive, so GetRandomNumber(1, 10) returns a number from 1 to 9.
            return random.Next(minValue, maxValue);
        }

        /// <summary>
        /// Codice random stringa alfanumerica.
        /// </summary>
        /// <param name="maxLength">
        /// Massima lunghezza del codice da restituire.
        /// </param>
        /// <returns>
        /// Restituisce un codice random.
        /// </returns>
        public static string GetRandomCode(int maxLength = 10)
        {
            // Prendi il Guid
            var gId = GetRandomId().ToString();
            // The random id digits and the Guid text are interleaved so that the first characters
            // are not purely hexadecimal.
            var guid = Guid.NewGuid().ToString();

            // This assumes the id has at least 4 digits. Substring throws if the random value is
            // shorter.
            string part1 = gId.Substring(0, 4);
            string part2 = guid.Substring(0, 6);
            string part3 = gId.Substring(4, gId.Length - 4);
            string part4 = guid.Substring(6, guid.Length - 6);
            var s = part1 + part2 + part3 + part4;
            // Hyphens from the Guid text are removed before truncating, so the result has only
            // digits and hex letters.
            s = s.Replace("-", string.Empty);
            // The result may be shorter than maxLength only if the combined text is shorter than
            // that. A maxLength of 0 returns an empty string.
            if (s.Length > maxLength)
            {
                s = s.Substring(0, maxLength);
            }

            return s;
        }

        /// <summary>
        /// Nome random stringa alfanumerica.
        /// </summary>
        /// <param name="prefix">
        /// Prefisso della stringa.
        /// </param>
        /// <returns>
        /// Restituisce un nome inventato.
        /// </returns>
        public static string GetRandomName(string prefix)
        {
            return prefix + GetRandomCode(10);
        }

        /// <summary>
        /// Descrizione random (lunga).
        /// </summary>
        /// <param name="prefix">
        /// Prefisso.
        /// </param>
        /// <returns>
        /// Restituisce una frase inventata.
        /// </returns>
        public static string GetRandomLongText(string prefix = "")
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(prefix);
            // The seed comes from the current second, so two calls within the same second produce
            // the same word lengths.
            var random = new Random(DateTime.Now.Second);
            for (var i = 0; i < 10; i++)
            {
                // Each word is 0 to 9 characters long. A length of 0 yields an empty word, which
                // leaves a double space.
                var maxLength = random.Next(10);
                sb.Append(GetRandomCode(maxLength));
                sb.Append(' ');
            }

            return sb.ToString();
        }
    }
}
