/*
 * Holds the workingDayAnomalies table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbWorkingDayAnomalies
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbWorkingDayAnomalies() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "workingDayAnomalies";
        public const string Id = "id";
        public const string IdWorkingDay = "idWorkingDay";
        public const string AnomalyType = "anomalyType";

        #endregion
    }
}
