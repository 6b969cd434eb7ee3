/*
 * Holds the employeeRequests table name and its column names as string constants. Other code
 * refers to the table and its many columns through the type name, so a renamed column changes in
 * one place, although callers in other assemblies must be rebuilt to pick it up because const
 * values are inlined.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeRequests
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the sealed class serves only its constants.
        /// </summary>
        private TbEmployeeRequests() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "employeeRequests";
        /// <summary>
        /// Id comes first, and the remaining names follow in alphabetical order.
        /// </summary>
        public const string Id = "id";
        public const string ApprovalComment = "approvalComment";
        public const string ApprovalDate = "approvalDate";
        public const string ApprovalState = "approvalState";
        public const string ClockingDirection = "clockingDirection";
        public const string DateCreated = "dateCreated";
        /// <summary>
        /// DateTime1 and DateTime2 are two generic date-time columns; this class gives them no
        /// further meaning.
        /// </summary>
        public const string DateTime1 = "dateTime1";
        public const string DateTime2 = "dateTime2";
        public const string ExternalReference = "externalReference";
        public const string ForDeletion = "forDeletion";
        public const string IdClockingCausal = "idClockingCausal";
        public const string IdEmployee = "idEmployee";
        public const string IdEmployeeRequestToCancel = "idEmployeeRequestToCancel";
        public const string IdJob = "idJob";
        /// <summary>
        /// Three approver columns, for the responsible, the supervisor and the user, are kept as
        /// separate constants.
        /// </summary>
        public const string IdResponsibleApprover = "idResponsibleApprover";
        public const string IdSupervisorApprover = "idSupervisorApprover";
        public const string IdUserApprover = "idUserApprover";
        public const string IdVoice = "idVoice";
        /// <summary>
        /// IsCancelled, ForDeletion and State are distinct columns, each read on its own.
        /// </summary>
        public const string IsCancelled = "isCancelled";
        public const string Minutes = "minutes";
        public const string Notes = "notes";
        public const string OverwritePreceding = "overwritePreceding";
        public const string RequestType = "requestType";
        public const string State = "state";

        #endregion
    }
}
