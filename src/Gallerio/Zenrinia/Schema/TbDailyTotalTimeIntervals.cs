/*
 * Holds the dailyTotalTimeIntervals table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDailyTotalTimeIntervals
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class is only a holder of constants.
        /// </summary>
        private TbDailyTotalTimeIntervals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "dailyTotalTimeIntervals";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        public const string IdTimeIntervalCausal = "idTimeIntervalCausal";
        /// <summary>
        /// BeginInterval and EndInterval are the two bound columns of an interval row.
        /// </summary>
        public const string BeginInterval = "beginInterval";
        public const string EndInterval = "endInterval";

        #endregion
    }
}
