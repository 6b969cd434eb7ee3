/*
 * Holds the usersAudits table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbUsersAudits
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be created.
        /// </summary>
        private TbUsersAudits() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "usersAudits";
        public const string Id = "id";
        public const string IdUser = "idUser";
        public const string ActionType = "actionType";
        /// <summary>
        /// ActionTime, Details and IpAddress are separate columns next to ActionType.
        /// </summary>
        public const string ActionTime = "actionTime";
        public const string Details = "details";
        public const string IpAddress = "ipAddress";

        #endregion
    }
}
