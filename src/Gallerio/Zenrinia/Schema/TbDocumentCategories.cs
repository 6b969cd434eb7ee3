/*
 * Holds the documentCategories table name and two column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDocumentCategories
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbDocumentCategories() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "documentCategories";
        /// <summary>
        /// These column strings start with capital letters, unlike most column strings in this
        /// schema.
        /// </summary>
        public const string Id = "Id";
        public const string Name = "Name";

        #endregion
    }
}
