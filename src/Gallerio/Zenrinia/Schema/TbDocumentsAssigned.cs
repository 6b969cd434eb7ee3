/*
 * Holds only the documentsAssigned table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDocumentsAssigned
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class is used through its constant alone.
        /// </summary>
        private TbDocumentsAssigned() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "documentsAssigned";

        #endregion
    }
}
