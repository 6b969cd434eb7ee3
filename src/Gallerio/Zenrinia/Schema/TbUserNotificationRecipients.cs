/*
 * Holds the usernotificationrecipients table name, written all in lowercase, and two column names.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbUserNotificationRecipients
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbUserNotificationRecipients() { }

        #endregion

        #region Properties

        /// <summary>
        /// No Id column constant is defined for this table.
        /// </summary>
        public const string TABLE_NAME = "usernotificationrecipients";
        public const string IdDomain = "idDomain";
        public const string IdUser = "idUser";

        #endregion
    }
}
