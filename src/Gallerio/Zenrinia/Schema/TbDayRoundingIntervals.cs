/*
 * Holds the dayRoundingIntervals table name and its column names as string constants for code that
 * refers to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDayRoundingIntervals
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class cannot be instantiated.
        /// </summary>
        private TbDayRoundingIntervals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "dayRoundingIntervals";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        public const string BeginInterval = "beginInterval";
        public const string EndInterval = "endInterval";
        /// <summary>
        /// The rounding columns match those in overtimeRoundingIntervals, but they belong to a
        /// different table.
        /// </summary>
        public const string RoundingType = "roundingType";
        public const string TimeToBeAssigned = "timeToBeAssigned";
        public const string RoundingInterval = "roundingInterval";

        #endregion
    }
}
