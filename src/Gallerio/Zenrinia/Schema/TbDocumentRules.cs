/*
 * Holds only the documentRules table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDocumentRules
    {
        #region Constructor

        /// <summary>
        /// Private constructor; no instances are possible.
        /// </summary>
        private TbDocumentRules() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "documentRules";

        #endregion
    }
}
