/*
 * Holds only the usernotifications table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbUserNotifications
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class is not instantiable.
        /// </summary>
        private TbUserNotifications() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "usernotifications";

        #endregion
    }
}
