/*
 * Holds the timetablesGroups table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTimetablesGroups
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbTimetablesGroups() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "timetablesGroups";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Name = "name";
        /// <summary>
        /// TimeForMissingClockings is a column of this table in its own right.
        /// </summary>
        public const string TimeForMissingClockings = "timeForMissingClockings";

        #endregion
    }
}
