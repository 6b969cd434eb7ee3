/*
 * Holds the accessClockings table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAccessClockings
    {
        #region Constructor

        /// <summary>
        /// Private, so the type is only reached through its static constants.
        /// </summary>
        private TbAccessClockings() { }

        #endregion

        #region Properties

        /// <summary>
        /// Const values are copied into every assembly that uses them when it is built, so changing
        /// a string here needs those assemblies rebuilt before they see the new name.
        /// </summary>
        public const string TABLE_NAME = "accessClockings";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string Badge = "badge";
        public const string Direction = "direction";
        public const string DateTimeClocking = "dateTimeClocking";
        public const string State = "state";
        public const string Source = "source";
        public const string IdAssociatedEmployee = "idAssociatedEmployee";
        public const string TerminalId = "terminalId";
        public const string DateCreated = "dateCreated";

        #endregion
    }
}
