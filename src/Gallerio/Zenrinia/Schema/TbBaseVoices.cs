/*
 * Holds the baseVoices table name and its many column names as string constants. Other code refers
 * to the table and its columns through the type name, and a typo in a constant name fails to
 * compile, which a typo in a raw string would not.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbBaseVoices
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the sealed class can never be instantiated or derived from.
        /// </summary>
        private TbBaseVoices() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "baseVoices";
        /// <summary>
        /// Id comes first, and the remaining names follow in alphabetical order, from Code through
        /// VoiceType, so a new column can be placed by its name.
        /// </summary>
        public const string Id = "id";
        public const string Code = "code";
        public const string CompensationPriority = "compensationPriority";
        public const string ComputeForTotal = "computeForTotal";
        public const string ComputingType = "computingType";
        public const string CountAsPlannedWorkingTime = "countAsPlannedWorkingTime";
        public const string Description = "description";
        public const string ExportCommandCodes = "exportCommandCodes";
        /// <summary>
        /// The export columns come in numbered pairs, ExportGroup1/2, ExportPayCode1/2 and
        /// ExportRecord1/2. Each pair is two distinct column strings, and each must be read or
        /// written on its own.
        /// </summary>
        public const string ExportGroup1 = "exportGroup1";
        public const string ExportGroup2 = "exportGroup2";
        public const string ExportPayCode1 = "exportPayCode1";
        public const string ExportPayCode2 = "exportPayCode2";
        public const string ExportRecord1 = "exportRecord1";
        public const string ExportRecord2 = "exportRecord2";
        public const string ExportUnitType = "exportUnitType";
        public const string ExportValue = "exportValue";
        public const string ExternalReference = "externalReference";
        public const string ForInternalUse = "forInternalUse";
        public const string IdCompaniesGroup = "idCompaniesGroup";
        /// <summary>
        /// The three Id columns from here on hold references named after what they are used for,
        /// separate from IdCompaniesGroup above.
        /// </summary>
        public const string IdTotalizerDefinitionToLimitAbsenceRequests = "idTotalizerDefinitionToLimitAbsenceRequests";
        public const string IdVoiceForOvertimeCompensation = "idVoiceForOvertimeCompensation";
        public const string IdVoiceForOvertimeNotAuthorized = "idVoiceForOvertimeNotAuthorized";
        public const string PrintOnAttendancesReport = "printOnAttendancesReport";
        public const string PriorityOverCompensation = "priorityOverCompensation";
        public const string RateValue = "rateValue";
        public const string ReclassificationPriority = "reclassificationPriority";
        public const string SaveEvenIfZero = "saveEvenIfZero";
        public const string ShowInSummaries = "showInSummaries";
        public const string UseForAbsenceRequests = "useForAbsenceRequests";
        public const string UseForOvertimeRequests = "useForOvertimeRequests";
        public const string VoiceType = "voiceType";

        #endregion
    }
}
