/*
 * Holds the workingDays table name and its column names as string constants for code that refers
 * to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbWorkingDays
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbWorkingDays() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "workingDays";
        public const string Id = "id";
        public const string IdEmployee = "idEmployee";
        public const string DayDate = "dayDate";
        public const string DayState = "dayState";
        public const string IsRecalculated = "isRecalculated";
        /// <summary>
        /// IdTimetable and IdUserTimetable are two distinct reference columns, and TimetableTime is
        /// a third, separate column.
        /// </summary>
        public const string IdTimetable = "idTimetable";
        public const string IdUserTimetable = "idUserTimetable";
        public const string TimetableTime = "timetableTime";
        /// <summary>
        /// IsHoliday and OvertimeUnauthorized are separate columns, apart from DayState and
        /// IsRecalculated above.
        /// </summary>
        public const string IsHoliday = "isHoliday";
        public const string OvertimeUnauthorized = "overtimeUnauthorized";

        #endregion
    }
}
