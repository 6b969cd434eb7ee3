/*
 * Holds only the attachmentcategories table name, written all in lowercase.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAttachmentCategories
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbAttachmentCategories() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "attachmentcategories";

        #endregion
    }
}
