/*
 * Holds the computationResults table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbComputationResults
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be created.
        /// </summary>
        private TbComputationResults() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "computationResults";
        public const string Id = "id";
        public const string IdComputationStep = "idComputationStep";
        public const string IdVoice = "idVoice";
        public const string ResultValue = "resultValue";

        #endregion
    }
}
