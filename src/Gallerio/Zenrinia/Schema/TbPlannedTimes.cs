/*
 * Holds the plannedtimes table name, written all in lowercase, and its Id column.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbPlannedTimes
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class holds only constants.
        /// </summary>
        private TbPlannedTimes() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "plannedtimes";
        public const string Id = "id";

        #endregion
    }
}
