/*
 * Holds the absenceAutoCompensationVoices table name and its column names as string constants,
 * which callers read through the type name because no instance can be made.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAbsenceAutoCompensationVoices
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated from outside.
        /// </summary>
        private TbAbsenceAutoCompensationVoices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "absenceAutoCompensationVoices";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        public const string MaxTime = "maxTime";
        public const string Priority = "priority";
        public const string IdVoiceToGenerate = "idVoiceToGenerate";

        #endregion
    }
}
