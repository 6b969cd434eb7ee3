/*
 * Holds the currentResults table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCurrentResults
    {
        #region Constructor

        /// <summary>
        /// Private constructor; callers use the constants through the type name.
        /// </summary>
        private TbCurrentResults() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "currentResults";
        public const string Id = "id";
        public const string IdWorkingDay = "idWorkingDay";
        /// <summary>
        /// IdComputationResult and IdVoice are both separate columns next to ResultValue.
        /// </summary>
        public const string IdComputationResult = "idComputationResult";
        public const string IdVoice = "idVoice";
        public const string ResultValue = "resultValue";

        #endregion
    }
}
