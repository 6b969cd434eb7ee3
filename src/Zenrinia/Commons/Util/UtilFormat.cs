using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;

namespace Zenrinia.Commons.Util
{
    public static class UtilFormat
    {
        //Questo metodo converte solo il primo carattere in minuscolo, anche se tutta la stringa è scritta in maiuscolo
        public static string ToLowerFirst(string val)
        {
            var res = val;
            if (!string.IsNullOrWhiteSpace(val))
            {
                // converte il primo carattere in minuscolo
                res = val.Substring(0, 1).ToLower();
                if (val.Length > 1)
                    // accodo il resto della stringa
                    res += val.Substring(1, val.Length - 1);
            }

            return res;
        }

        //Questo metodo converte solo il primo carattere in maiuscolo, anche se tutta la stringa è scritta in minuscolo
        public static string ToUpperFirst(string val)
        {
            var res = val;
            if (!string.IsNullOrWhiteSpace(val))
            {
                // converte il primo carattere in maiuscolo
                res = val.Substring(0, 1).ToUpper();
                if (val.Length > 1)
                    // accodo il resto della stringa
                    res += val.Substring(1, val.Length - 1);
            }

            return res;
        }

        //Converte tutte le iniziali delle parole in maiuscolo, lasciando invariato il resto
        public static string ToUpperEveryWord(string val)
        {
            var sb = new StringBuilder();
            var isNewWord = true;
            foreach(var c in val)
            {
                if (!char.IsLetter(c))
                {
                    isNewWord = true;
                    sb.Append(c);
                }
                else if (isNewWord)
                {
                    sb.Append(Char.ToUpper(c));
                    isNewWord = false;
                }
                else
                    sb.Append(c);
            }

            return sb.ToString();
        }



        /// <summary>
        /// Taglia una stringa dopo un determinato numero di caratteri visibili.
        /// Tutti i caratteri oltre a partire dalla sinistra, vengono rimossi dalla stringa.
        /// </summary>
        /// <param name="s">Stringa da troncare</param>
        /// <param name="maxLength">Quantità massima di caratteri da visualizzare</param>
        public static string Truncate(string s, int maxLength)
        {
            if (s.Length > maxLength)
                s = s.Substring(0, maxLength);

            return s;
        }

        /// <summary>
        /// Taglia una stringa dopo un determinato numero di caratteri visibili.
        /// Tutti i caratteri oltre a partire dalla destra, vengono rimossi dalla stringa.
        /// </summary>
        /// <param name="s">Stringa da troncare</param>
        /// <param name="maxLength">Quantità massima di caratteri da visualizzare</param>
        public static string TruncateHead(string s, int maxLength)
        {
            if (s.Length > maxLength)
                s = s[^maxLength..];

            return s;
        }

        /// <summary>
        /// Formats minutes as hours with a base-100 fraction. Example: 90 minutes, 2 integer
        /// digits, 2 decimals, no separator gives "0150"; with 4 decimals the two extra digits are
        /// fixed zeros, giving "015000".
        /// </summary>
        public static string MinutesToHours100(int minutes, int integerDigits, int decimalDigits, bool withSeparator = false)
        {
            var integerMask = new string('0', integerDigits);
            var decimalMask = new string('0', decimalDigits);
            var time = TimeSpan.FromMinutes(minutes);
            // The whole hours are cut off, not rounded, so 119 minutes still yields 1 hour; a mask
            // shorter than the value does not cut digits off.
            var integerResult = Truncate(time.TotalHours).ToString(integerMask);
            var additionalZeroDecimal = string.Empty;
            //Se dalla maschera sono stati previsti più di 2 decimali, si forza a 2 poiché la conversione è in base 100
            //e si creano degli 0 fissi per incrementare il numero scelto di decimali
            if(decimalDigits > 2)
            {
                additionalZeroDecimal = new string('0', decimalDigits - 2);
                decimalMask = "00";
            }
            // Only the minutes within the hour (0-59) go into the fraction; the whole hours are
            // already in the integer part.
            var decimalResult = UtilDateTime.Minutes60To100(time.Minutes).ToString(decimalMask) + additionalZeroDecimal;
            // The separator follows the current culture, so the same minutes can produce "01.50"
            // or "01,50".
            var separator = withSeparator ? CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator : string.Empty;
            return integerResult + separator + decimalResult;
        }

        public static string MinutesToHours60(int minutes, bool withSeparator = false)
        {
            return TimeToHours60(TimeSpan.FromMinutes(minutes), withSeparator);
        }

        /// <summary>
        /// Only Hours and Minutes are used, so days are dropped: 25 hours prints as "0100".
        /// </summary>
        public static string TimeToHours60(TimeSpan time, bool withSeparator = false)
        {
            var timeSeparator = string.Empty;
            if (withSeparator)
                timeSeparator = CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
            return string.Format("{0:00}{1}{2:00}", time.Hours, timeSeparator, time.Minutes);
        }

        /// <summary>
        /// Converte un numero decimale nel formato specificato, inserendo la separazione con la stringa specificata.
        /// </summary>
        /// <param name="intDigits">Numero di cifre totali della parte prima del separatore</param>
        /// <param name="decimalDigits">Numero di cifre totali della parte dopo il separatore</param>
        /// <param name="separator">Stringa viene inserita come separatore tra la parte intera e la parte decimale</param>
        public static string DecimalToString(decimal value, int intDigits, int decimalDigits, string separator = "")
        {
            // separa la parte intera dalla parte decimale
            var intPart = (int)decimal.Truncate(value);
            // The fraction is made positive, so only the integer part carries the sign.
            var fxPart = value - intPart;

            var intString = intPart.ToString();
            var fxString = Math.Abs(fxPart).ToString();

            // The currency decimal separator of the current culture is used to recognise the "0,"
            // or "0." prefix of the fraction text.
            var decimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            // Strips the leading "0" and separator, e.g. 12.345 gives fraction text "345"; a zero
            // fraction stays "0" and is then padded.
            if(fxString.Length > 2)
            {
                if (fxString[1].ToString() == decimalSeparator)
                    fxString = fxString[2..];
            }
            // converte uniformando la parte intera al numero di caratteri
            if (intString.Length > intDigits)
                intString = intString[^intDigits..];
            else if (intString.Length < intDigits)
                intString = intString.PadLeft(intDigits, '0');
            // converte uniformando la parte decimale al numero di caratteri
            if (fxString.Length > decimalDigits)
                fxString = fxString[..decimalDigits];
            else if (fxString.Length < decimalDigits)
                fxString = fxString.PadRight(decimalDigits, '0');

            // concatena i valori convertiti separandoli con la stringa specificata
            return intString + separator + fxString;
        }

        /// <summary>
        /// Ritorna le prime chars lettere di source
        /// </summary>
        public static string FirstChars(string source, int chars)
        {
            if (source.Length <= chars)
                return source;
            return source[..chars];
        }

        public static string MinutesToTime(int minutes)
        {
            return Time(TimeSpan.FromMinutes(minutes));
        }

        public static string MinutesToTimeFull(int minutes)
        {
            return TimeFull(TimeSpan.FromMinutes(minutes));
        }

        public static string Time(TimeSpan time)
        {
            // TotalHours is cast to int, so days are kept (1500 minutes gives "25:00"). Hours and
            // minutes are made positive and the sign is written first, so a negative span gives
            // "-1:30" and not "-1:-30", and minus 30 minutes gives "-0:30".
            return string.Format("{0}{1:0}:{2:00}", time < TimeSpan.Zero ? "-" : "", Math.Abs((int)time.TotalHours), Math.Abs(time.Minutes));
        }

        public static string TimeFull(TimeSpan time)
        {
            return string.Format("{0}{1:00}:{2:00}", time < TimeSpan.Zero ? "-" : "", Math.Abs((int)time.TotalHours), Math.Abs(time.Minutes));
        }

        /// <summary>
        /// Rappresentazione di un intervallo zenriniale in formato HH:mm-HH:mm
        /// </summary>
        public static string TimeInterval(TimeSpan fromTime, TimeSpan toTime)
        {
            return Time(fromTime) + "-" + Time(toTime);
        }

        /// <summary>
        /// Rappresentazione di un intervallo zenriniale in formato HH:mm-HH:mm
        /// </summary>
        public static string TimeInterval(DateTime fromTime, DateTime toTime)
        {
            return TimeInterval(fromTime.TimeOfDay, toTime.TimeOfDay);
        }

        public static string RangeToDateOrDateTimes(DateTime fromDateTime, DateTime toDateTime)
        {
            return RangeToDateOrDateTimes(new DateTimeRange(fromDateTime, toDateTime));
        }

        public static string RangeToDateOrDateTimes(DateTimeRange range)
        {
            // Same day: the date is printed once with two times. Different days: the times are
            // shown unless both ends are at midnight, so 08:00-17:00 over two days shows them.
            if (range.HasSameStartEndDate)
                return string.Format("{0} {1:00}:{2:00}-{3:00}:{4:00}", range.Start.ToString("dd/MM/yyyy"), range.Start.TimeOfDay.Hours, range.Start.TimeOfDay.Minutes, range.End.TimeOfDay.Hours, range.End.TimeOfDay.Minutes);
            else
                if (range.Start.TimeOfDay > TimeSpan.Zero || range.End.TimeOfDay > TimeSpan.Zero)
                    return string.Format("{0} - {1}", range.Start.ToString("dd/MM/yyyy HH:mm"), range.End.ToString("dd/MM/yyyy HH:mm"));
                else
                    return string.Format("{0:d} - {1:d}", range.Start.ToString("dd/MM/yyyy"), range.End.ToString("dd/MM/yyyy"));
        }


        public static string Date(DateTime date)
        {
            // A date that UtilDateTime treats as zero prints as an empty string instead of a
            // meaningless date.
            if (UtilDateTime.IsZeroDate(date))
                return string.Empty;

            // The "d" pattern follows the current culture, unlike the fixed dd/MM/yyyy used for
            // ranges.
            return string.Format("{0:d}", date);
        }

        public static string DateWithTime(DateTime date)
        {
            if (UtilDateTime.IsZeroDate(date))
                return string.Empty;

            return string.Format("{0:d} {0:t}", date);
        }

        public static string DateToSqlString(DateTime date)
        {
            return string.Format(GetInvariantCulture(), "{0:yyyy-MM-dd}", date);
        }

        /// <summary>
        /// Serializza una data in una stringa che rappresenta il parametro. 
        /// Le componenti anno, mese e giorno occupano 4,2 e 2 caratteri. Es. 16/07/1973 -> 19730716
        /// </summary>
        public static string DateToYYYYMMDD(DateTime date)
        {
            return string.Format(GetInvariantCulture(), "{0:yyyyMMdd}", date);
        }

        public static DateTime DateFromSqlString(string dateSql)
        {
            // Expects "yyyy-MM-dd". Missing parts or non-numbers surface as the wrapping exception
            // below, with the input in its message.
            string[] parts = dateSql.Split('-');
            DateTime? date;
            try
            {
                date = new DateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
            }
            catch (Exception ex)
            {
                throw new Exception("Unrecognized MySql date value '" + dateSql + "'.", ex);
            }
            return date.Value;
        }

        public static DateTime DateTimeFromSqlString(string dateTime)
        {
            var splitted = dateTime.Split(' ');
            var date = DateFromSqlString(splitted[0].Trim());
            // The date part alone is accepted; time parts are added one at a time, so "2020-01-02
            // 8" means 08:00:00.
            if(splitted.Length == 1 || string.IsNullOrWhiteSpace(splitted[1]))
                return date;

            var splittedTime = splitted[1].Trim().Split(':');
            if (splittedTime.Length == 0)
                return date;

            var h = int.Parse(splittedTime[0]);
            // Adding instead of constructing accepts out-of-range values: an hour of 25 moves the
            // result to the next day.
            date = date.AddHours(h);
            if(splittedTime.Length > 1)
            {
                var m = int.Parse(splittedTime[1]);
                date = date.AddMinutes(m);
            }
            if (splittedTime.Length > 2)
            {
                var s= int.Parse(splittedTime[2]);
                date = date.AddSeconds(s);
            }

            return date;
        }

        public static string DateTimeToSqlString(DateTime date)
        {
            return string.Format(GetInvariantCulture(), "{0:yyyy-MM-dd HH:mm:ss}", date);
        }

        /// <summary>
        /// Converte la parte date un un formato d'interscambio senza problemi di localizzazione
        /// </summary>
        public static string DateTimeToIso8601(DateTime dateTime)
        {
            // Converts to UTC first, then the "u" pattern ("yyyy-MM-dd HH:mm:ssZ") gets a "T" to
            // become ISO 8601.
            return dateTime.ToUniversalTime().ToString("u").Replace(" ", "T");
        }

        /// <summary>
        /// Converte una stringa in formato d'interscambio in DateTime senza problemi di localizzazione.
        /// Il formato atteso è: 1973-07-16T9:55:11Z
        /// </summary>
        public static DateTime DateTimeFromIso8601(string isoDate)
        {
            // The "T" is swapped back to a space so "u" can parse it; the result is returned as
            // local time.
            return DateTime.ParseExact(isoDate.Replace("T", " "), "u", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal).ToLocalTime();
        }

        /// <summary>
        /// Parsing di una stringa in formato yyyyMMdd in un DateTime
        /// </summary>
        /// <exception cref="FormatException"></exception>
        public static DateTime DateFromYYYYMMDD(string value)
        {
            return DateTime.ParseExact(value, "yyyyMMdd", GetInvariantCulture());
        }

        /// <summary>
        /// Concatena una lista di bytes in forma esadecimale nel formato ABCD-1234-0099...
        /// </summary>
        public static string StringToHexString(IList<byte> bt)
        {
            var sb = string.Empty;
            for (var i=0;i<bt.Count;i++)
            {
                var b = bt[i];
                // Each byte gives two uppercase hex digits, low nibble in n and high nibble in d1;
                // 0x41 is 'A', so 10-15 map to A-F.
                var n = (b & 15);
                var d1 = (b >> 4) & 15;
                if (d1 > 9) 
                    sb += ((char)(d1 - 10 + 0x41)).ToString(CultureInfo.InvariantCulture);
                else 
                    sb += d1.ToString(CultureInfo.InvariantCulture);

                if (n > 9) 
                    sb += ((char)(n - 10 + 0x41)).ToString(CultureInfo.InvariantCulture);
                else 
                    sb += n.ToString(CultureInfo.InvariantCulture);

                // A dash goes after every second byte except the last: bytes AB CD 12 give
                // "ABCD-12".
                if (i + 1 != bt.Count && (i + 1) % 2 == 0) sb += "-";
            }

            return sb;
        }

        public static IFormatProvider GetInvariantCulture()
        {
            return CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Ritorna la rappresentazione dell'oggetto in formato stringa, senza info di localizzazione. Se o è nullo, ritorna una stringa vuota
        /// </summary>
        public static string GetInvariantString(object o)
        {
            // Null is treated as an empty string, so it returns "" rather than throwing.
            if (o is null)
                o = string.Empty;

            string result;
            if (o is string)
                result = o as string;
            else
                if (o is DateTime)
                    result = ((DateTime)o).ToString(GetInvariantCulture());
                else
                    if (o is bool)
                        result = ((bool)o).ToString().ToLower();
                    else
                        try
                        {
                            // Any other value is tried as a decimal; values that cannot convert
                            // yield an empty string instead of throwing.
                            result = Convert.ToDecimal(o).ToString(GetInvariantCulture());
                        }
                        catch
                        {
                            result = string.Empty;
                        }
            return result;
        }

        /// <summary>
        /// Analizza una data in formato stringa proveniente da un formato di interscambio
        /// </summary>
        public static DateTime DateTimeFromInvariantString(string s)
        {
            return DateTime.Parse(s, GetInvariantCulture());
        }

        public static decimal DecimalFromInvariantString(string s)
        {
            return decimal.Parse(s, GetInvariantCulture());
        }

        public static int IntFromInvariantString(string s)
        {
            // Parsing as decimal first accepts text like "12.0"; Convert.ToInt32 rounds to even,
            // so "2.5" gives 2 and "3.5" gives 4.
            return Convert.ToInt32(DecimalFromInvariantString(s));
        }
        public static long LongFromInvariantString(string s)
        {
            return Convert.ToInt64(DecimalFromInvariantString(s));
        }

        public static bool BoolFromInvariantString(string s)
        {
            return bool.Parse(s);
        }

        public static string BinarySizeDescription(long bytesCount, bool includeMeasureUnit = true)
        {
            var result = "0";
            // Zero or negative counts give "0" without a unit.
            if (bytesCount > 0)
            {
                if (bytesCount < UtilMeasures.Kb)
                {
                    result = string.Format("{0}{1}", bytesCount, includeMeasureUnit ? " bytes" : string.Empty);
                }
                else
                    if (bytesCount < UtilMeasures.Mb)
                    {
                        // 1536 bytes gives "1.50 KBytes"; N2 uses the current culture's
                        // separators.
                        var val = decimal.Divide(bytesCount, UtilMeasures.Kb);
                        result = string.Format("{0:N2}{1}", val, includeMeasureUnit ? " KBytes" : string.Empty);
                    }
                else 
                    {
                        var val = decimal.Divide(bytesCount, UtilMeasures.Mb);
                        result = string.Format("{0:N2}{1}", val, includeMeasureUnit ? " MBytes" : string.Empty);
                    }
            }
            return result;
        }

        private static double Truncate(double d)
        {
            // Goes through decimal to cut off the fraction toward zero; Convert.ToDecimal throws
            // for values beyond the decimal range.
            return Convert.ToDouble(decimal.Truncate(Convert.ToDecimal(d)));
        }
    }
}
