/*
 * Holds the clockingModels table name and its column names as string constants for code that
 * refers to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbClockingModels
    {
        #region Constructor

        /// <summary>
        /// Private, so the class is only a holder of constants.
        /// </summary>
        private TbClockingModels() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "clockingModels";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        /// <summary>
        /// BeginAcceptanceInterval and EndAcceptanceInterval are separate columns that bound one
        /// interval.
        /// </summary>
        public const string BeginAcceptanceInterval = "beginAcceptanceInterval";
        public const string EndAcceptanceInterval = "endAcceptanceInterval";
        public const string RoundingType = "roundingType";
        public const string ComputationType = "computationType";
        public const string Day = "day";
        public const string ClockingDirection = "clockingDirection";
        public const string ClockingTime = "clockingTime";

        #endregion
    }
}
