/*
 * Holds only the documents table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDocuments
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbDocuments() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "documents";

        #endregion
    }
}
