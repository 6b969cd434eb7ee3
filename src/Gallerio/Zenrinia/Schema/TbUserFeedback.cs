/*
 * Holds only the userFeedbacks table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbUserFeedback
    {
        #region Constructor

        /// <summary>
        /// Private constructor; no instance can be made.
        /// </summary>
        private TbUserFeedback() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "userFeedbacks";

        #endregion
    }
}
