/*
 * Holds the recalculationConditions table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbRecalculationConditions
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so no instance can be created.
        /// </summary>
        private TbRecalculationConditions() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "recalculationConditions";
        public const string Id = "id";
        public const string IdRecalculationFormula = "idRecalculationFormula";
        public const string Condition = "condition";
        /// <summary>
        /// Condition and Binding are separate columns, each read on its own, next to Priority.
        /// </summary>
        public const string Binding = "binding";
        public const string Priority = "priority";
        public const string Description = "description";
        public const string Remarks = "remarks";

        #endregion
    }
}
