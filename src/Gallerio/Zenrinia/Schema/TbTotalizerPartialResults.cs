/*
 * Holds the totalizerPartialResults table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTotalizerPartialResults
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbTotalizerPartialResults() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "totalizerPartialResults";
        public const string Id = "id";
        public const string IdTotalizerDefinition = "idTotalizerDefinition";
        public const string IdEmployee = "idEmployee";
        /// <summary>
        /// CompetenceDate and ComputedDate are distinct date columns, and ComputedValue and
        /// AccruedValue are distinct value columns.
        /// </summary>
        public const string CompetenceDate = "competenceDate";
        public const string ComputedDate = "computedDate";
        public const string ComputedValue = "computedValue";
        public const string AccruedValue = "accruedValue";

        #endregion
    }
}
