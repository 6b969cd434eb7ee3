/*
 * Holds the exemptsAutomaticVoices table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbExemptsAutomaticVoices
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so no instance can be created.
        /// </summary>
        private TbExemptsAutomaticVoices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "exemptsAutomaticVoices";
        public const string Id = "id";
        public const string IdTimetable = "idTimetable";
        /// <summary>
        /// Unlike automaticVoices, this table lists no BeginTime or EndTime column.
        /// </summary>
        public const string QuantityTime = "quantityTime";
        public const string IdVoiceToGenerate = "idVoiceToGenerate";

        #endregion
    }
}
