/*
 * Holds the computationSteps table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbComputationSteps
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class serves only its constants.
        /// </summary>
        private TbComputationSteps() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "computationSteps";
        public const string Id = "id";
        public const string IdWorkingDay = "idWorkingDay";
        public const string Name = "name";
        /// <summary>
        /// The column string is simply "index".
        /// </summary>
        public const string Index = "index";
        public const string ResultType = "resultType";

        #endregion
    }
}
