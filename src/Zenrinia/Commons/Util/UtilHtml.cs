namespace Zenrinia.Commons.Util
{
    public static class UtilHtml
    {

        /// <summary>
        /// Valida una stringa in formato: ##px ritorna il valore in pixel numerico oppure 0 se non è in un formato valido
        /// </summary>
        public static int ParsePixelWidth(string width)
        {
            // A null width throws here. Leading and trailing spaces are ignored, and anything not
            // ending in lowercase "px" gives 0.
            width = width.Trim();
            if (string.IsNullOrWhiteSpace(width))
                return 0;

            var s = width.Trim();
            if (!s.EndsWith("px"))
                return 0;

            // Drops "px"; "12px" gives 12, and " px" or "abcpx" give 0.
            s = s[..^2];
            if (int.TryParse(s, out var w))
                return w;

            return 0;
        }
    }
}
