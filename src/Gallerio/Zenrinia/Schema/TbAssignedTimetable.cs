/*
 * Holds the assignedTimetables table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAssignedTimetable
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be created.
        /// </summary>
        private TbAssignedTimetable() { }

        #endregion

        #region Properties

        /// <summary>
        /// The table string is plural, while the class name is singular.
        /// </summary>
        public const string TABLE_NAME = "assignedTimetables";
        public const string Id = "id";
        public const string IdEmployee = "idEmployee";
        public const string DayDate = "dayDate";
        public const string IdTimetable = "idTimetable";

        #endregion
    }
}
