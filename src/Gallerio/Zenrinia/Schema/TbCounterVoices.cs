/*
 * Holds the counterVoices table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCounterVoices
    {
        #region Constructor

        /// <summary>
        /// Private, so the class is used only through its constants.
        /// </summary>
        private TbCounterVoices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "counterVoices";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        public const string CounterVoiceType = "counterVoiceType";
        public const string IdVoiceToGenerate = "idVoiceToGenerate";

        #endregion
    }
}
