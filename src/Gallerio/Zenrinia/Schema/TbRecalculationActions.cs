/*
 * Holds the recalculationActions table name and its column names as string constants for code that
 * refers to that table.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbRecalculationActions
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbRecalculationActions() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "recalculationActions";
        public const string Id = "id";
        public const string IdRecalculationFormula = "idRecalculationFormula";
        /// <summary>
        /// Operand, Operator and Priority are separate columns; callers that order actions use the
        /// Priority column on its own.
        /// </summary>
        public const string Operand = "operand";
        public const string Operator = "operator";
        public const string IsIncrementalOperand = "isIncrementalOperand ";
        public const string Priority = "priority";
        public const string ActionType = "actionType";
        /// <summary>
        /// IdInputVoice and IdOutputVoice are two distinct reference columns.
        /// </summary>
        public const string IdInputVoice = "idInputVoice";
        public const string IdOutputVoice = "idOutputVoice";
        public const string Description = "description";
        public const string Remarks = "remarks";

        #endregion
    }
}
