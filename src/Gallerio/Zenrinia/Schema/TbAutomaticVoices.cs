/*
 * Holds the automaticVoices table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAutomaticVoices
    {
        #region Constructor

        /// <summary>
        /// Private, so the class is never instantiated from outside.
        /// </summary>
        private TbAutomaticVoices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "automaticVoices";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        /// <summary>
        /// BeginTime, EndTime and QuantityTime are three separate column strings.
        /// </summary>
        public const string BeginTime = "beginTime";
        public const string EndTime = "endTime";
        public const string QuantityTime = "quantityTime";
        public const string IdVoiceToGenerate = "idVoiceToGenerate";

        #endregion
    }
}
