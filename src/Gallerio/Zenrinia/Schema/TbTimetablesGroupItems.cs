/*
 * Holds the timetablesGroupItems table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTimetablesGroupItems
    {
        #region Constructor

        /// <summary>
        /// Private constructor; no instance can be made.
        /// </summary>
        private TbTimetablesGroupItems() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "timetablesGroupItems";
        public const string Id = "id";
        public const string IdTimetablesGroup = "idTimetablesGroup";
        public const string IdTimetable = "idTimetable";

        #endregion
    }
}
