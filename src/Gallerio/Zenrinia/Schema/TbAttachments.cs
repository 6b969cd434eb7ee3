/*
 * Holds only the attachments table name; no column constants are defined.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAttachments
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class is not meant to be instantiated.
        /// </summary>
        private TbAttachments() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "attachments";

        #endregion
    }
}
