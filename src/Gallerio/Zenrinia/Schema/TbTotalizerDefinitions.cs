/*
 * Holds the totalizerDefinitions table name and its column names as string constants for code that
 * refers to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbTotalizerDefinitions
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so no instance can be created.
        /// </summary>
        private TbTotalizerDefinitions() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "totalizerDefinitions";
        public const string Id = "id";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        public const string Code = "code";
        public const string Description = "description";
        public const string UnitType = "unitType";
        /// <summary>
        /// ComputationMode and AccruedComputationMode are two separate columns.
        /// </summary>
        public const string ComputationMode = "computationMode";
        public const string AccruedComputationMode = "accruedComputationMode";
        public const string PrintOnTimesheet = "printOnTimesheet";
        /// <summary>
        /// ForceHalfDay and PrintOnTimesheet are separate columns that close the list.
        /// </summary>
        public const string ForceHalfDay = "forceHalfDay";

        #endregion
    }
}
