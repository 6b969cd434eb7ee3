/*
 * Holds the overtimeRoundingIntervals table name and its column names as string constants for code
 * that refers to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbOvertimeRoundingIntervals
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so no instance can be created.
        /// </summary>
        private TbOvertimeRoundingIntervals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "overtimeRoundingIntervals";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        public const string BeginInterval = "beginInterval";
        public const string EndInterval = "endInterval";
        /// <summary>
        /// These rounding columns have the same names as those in dayRoundingIntervals, but they
        /// belong to this table.
        /// </summary>
        public const string RoundingType = "roundingType";
        public const string TimeToBeAssigned = "timeToBeAssigned";
        public const string RoundingInterval = "roundingInterval";

        #endregion
    }
}
