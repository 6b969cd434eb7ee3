using System;
using Zenrinia.Commons.Util;

namespace Zenrinia.Commons.Util.Tests
{
    /// <summary>
    /// Raccolta di utilità e helpers per l'assistenza di test di processo.
    /// </summary>
    public static class UtilTest
    {
        /// <summary>
        /// The counter is shared by every caller of GetUnique, so the numeric suffix changes from
        /// call to call.
        /// </summary>
        private static readonly UtilCounter _counter = new UtilCounter(10000);

        /// <summary>
        /// Data e ora da una data di tipo string in formato SQL-friendly.
        /// <para>Formati supportati: yyyy-MM-dd [HH:mm]</para>
        /// </summary>
        /// <param name="withTime">
        /// True se DateTime contiene l'orario, altrimenti false (la data restituirà mezzanotte, se withTIme false).
        /// </param>
        /// <returns>Restituisce una data come DateTime se la stringa in input è in un formato adatto.
        /// Se la stringa in input è vuota o nulla o non è utilizzabile, viene ritornata a default(DateTime?).
        /// </returns> 
        public static DateTime? StringDateToDateTime(string date, bool withTime = false)
        {
            // Blank input gives null instead of a parse error.
            if (String.IsNullOrWhiteSpace(date))
            {
                return null;
            }

            if (withTime)
            {
                // The string is parsed as a date with time. Otherwise only the date part is
                // expected, and the time is midnight.
                return UtilFormat.DateTimeFromSqlString(date);
            }
            else
            {
                return UtilFormat.DateFromSqlString(date);
            }
        }

        /// <summary>
        /// Restituisce un codice unico, ma con prefisso fisso, se necessario.
        /// </summary>
        /// <param name="prefix">
        /// (se valorizzato) Prefisso che accompagnerà il codice di ritorno.
        /// </param>
        /// <returns>
        /// Codice unico con prefisso fisso.
        /// </returns>
        public static string GetUnique(string prefix = null)
        {
            // The first 5 characters of a Guid plus a counter value. The counter keeps repeated
            // codes apart even if the Guid prefixes collide.
            string s = Guid.NewGuid().ToString().Substring(0, 5) + _counter.GetAndIncrement();
            if (!String.IsNullOrWhiteSpace(prefix))
            {
                // The prefix is joined with an underscore, for example "order_ab12c10000".
                s = prefix + '_' + s;
            }

            return s;
        }
    }
}
