/*
 * Holds the assignedRecalculations table name and its column names as string constants for code
 * that refers to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAssignedRecalculations
    {
        #region Constructor

        /// <summary>
        /// Private constructor; all members are constants read through the type name.
        /// </summary>
        private TbAssignedRecalculations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "assignedRecalculations";
        public const string Id = "id";
        public const string IdRecalculationProfile = "idRecalculationProfile";
        public const string IdRecalculation = "idRecalculation";
        public const string BeginDate = "beginDate";
        /// <summary>
        /// The two duration columns pair by name with CompetenceType and PeriodicityType further
        /// down, but each of the four is its own column string.
        /// </summary>
        public const string CompetenceDuration = "competenceDuration";
        public const string PeriodicityDuration = "periodicityDuration";
        public const string Priority = "priority";
        public const string CompetenceType = "competenceType";
        public const string PeriodicityType = "periodicityType";
        public const string ResultType = "resultType";

        #endregion
    }
}
