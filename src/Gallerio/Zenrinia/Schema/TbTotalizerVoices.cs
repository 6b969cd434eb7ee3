/*
 * Holds the totalizerVoices table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTotalizerVoices
    {
        #region Constructor

        /// <summary>
        /// Private constructor; only the constants are used.
        /// </summary>
        private TbTotalizerVoices() { }

        #endregion

        #region Properties
        public const string TABLE_NAME = "totalizerVoices";
        public const string Id = "id";
        public const string IdTotalizerDefinition = "idTotalizerDefinition";
        public const string IdVoice = "idVoice";
        public const string AggregationMode = "aggregationMode";

        #endregion
    }
}
