using System;

namespace Zenrinia.Commons.Util
{
    /// <summary>
    /// Raccolta di utilità relative al namespace System.
    /// </summary>
    public static class UtilSystem
    {
        /// <summary>
        /// Dalla eccezione principale da analizzare risale di ogni eccezione interna fino a trovare il top.
        /// </summary>
        /// <param name="ex">
        /// Eccezione di partenza.
        /// </param>
        public static Exception GetTopInnerException(Exception ex)
        {
            // This follows the InnerException chain to its deepest exception. An exception with no
            // inner one is returned itself.
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }
            return ex;
        }
    }
}
