/*
 * Holds the timePauses table name and its column names as string constants for code that refers to
 * that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTimePauses
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbTimePauses() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "timePauses";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        public const string Description = "description";
        /// <summary>
        /// IdVoiceToGenerate and IdOverflowVoice are two distinct reference columns, and
        /// OverflowManagementType below is a separate column as well.
        /// </summary>
        public const string IdVoiceToGenerate = "idVoiceToGenerate";
        public const string IdOverflowVoice = "idOverflowVoice";
        /// <summary>
        /// MaxTime and MinTime are separate columns from the BeginTime and EndTime bounds further
        /// down.
        /// </summary>
        public const string MaxTime = "maxTime";
        public const string MinTime = "minTime";
        public const string OverflowManagementType = "overflowManagementType";
        public const string BeginTime = "beginTime";
        public const string EndTime = "endTime";
        public const string PauseType = "pauseType";

        #endregion
    }
}
