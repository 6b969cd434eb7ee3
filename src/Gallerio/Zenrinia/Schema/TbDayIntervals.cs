/*
 * Holds the dayIntervals table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbDayIntervals
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be made.
        /// </summary>
        private TbDayIntervals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "dayIntervals";
        public const string Id = "id";
        /// <summary>
        /// The identifier is spelled idTimetable with a lowercase i, unlike IdTimetable in sibling
        /// classes, so callers must use this exact spelling.
        /// </summary>
        public const string idTimetable = "idTimetable";
        public const string IdTimeIntervalCausal = "idTimeIntervalCausal";
        public const string BeginInterval = "beginInterval";
        public const string EndInterval = "endInterval";

        #endregion
    }
}
