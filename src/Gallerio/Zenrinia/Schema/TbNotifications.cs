/*
 * Holds only the notifications table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbNotifications
    {
        #region Constructor

        /// <summary>
        /// Private constructor; no instances are possible.
        /// </summary>
        private TbNotifications() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "notifications";

        #endregion
    }
}
