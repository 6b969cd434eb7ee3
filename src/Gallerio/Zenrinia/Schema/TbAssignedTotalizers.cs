/*
 * Holds the assignedTotalizers table name and its column names as string constants. The set of
 * names is large, so callers use these constants instead of repeating the literals.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbAssignedTotalizers
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the sealed class serves only its constants.
        /// </summary>
        private TbAssignedTotalizers() { }

        #endregion

        #region Properties

        /// <summary>
        /// Const values are compiled into each caller, so a change here reaches other assemblies
        /// only after they are rebuilt.
        /// </summary>
        public const string TABLE_NAME = "assignedTotalizers";
        public const string Id = "id";
        public const string IdTotalizerDefinition = "idTotalizerDefinition";
        public const string IdEmployee = "idEmployee";
        /// <summary>
        /// Four value columns start here: InitialValue, AccruedValue, ReportedValue and
        /// ComputedValue, each a distinct column string.
        /// </summary>
        public const string InitialValue = "initialValue";
        public const string AccruedValue = "accruedValue";
        public const string ReportedValue = "reportedValue";
        public const string ComputedValue = "computedValue";
        public const string ComputedDate = "computedDate";
        /// <summary>
        /// The two forced columns are separate from ComputedDate and ComputedValue above.
        /// </summary>
        public const string ForcedStartComputingDate = "forcedStartComputingDate";
        public const string ForcedComputedValue = "forcedComputedValue";
        public const string BeginDate = "beginDate";
        public const string ExpiryDate = "expiryDate";
        public const string Periodicity = "periodicity";
        public const string PeriodsNumber = "periodsNumber";
        public const string ToNaturalPeriodEnd = "toNaturalPeriodEnd";
        public const string UseLimitValues = "useLimitValues";
        /// <summary>
        /// LimitPositive and LimitNegative are two distinct columns that sit next to
        /// UseLimitValues.
        /// </summary>
        public const string LimitPositive = "limitPositive";
        public const string LimitNegative = "limitNegative";
        public const string ExpiryMode = "expiryMode";
        public const string IdCarryOverTotalizer = "idCarryOverTotalizer";
        public const string ExternalReference = "externalReference";

        #endregion
    }
}
