/*
 * Holds the clockingRoundingIntervals table name and its column names as string constants for code
 * that refers to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbClockingRoundingIntervals
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class cannot be instantiated.
        /// </summary>
        private TbClockingRoundingIntervals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "clockingRoundingIntervals";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        public const string BeginInterval = "beginInterval";
        public const string EndInterval = "endInterval";
        public const string RoundingType = "roundingType";
        public const string ClockingDirection = "clockingDirection";
        /// <summary>
        /// TimeToBeAssigned, RoundingInterval and Tolerance are three separate columns, next to the
        /// interval bounds above.
        /// </summary>
        public const string TimeToBeAssigned = "timeToBeAssigned";
        public const string RoundingInterval = "roundingInterval";
        public const string Tolerance = "tolerance";

        #endregion
    }
}
