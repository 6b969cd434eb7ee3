/*
 * Holds the jobEntryApprovalSteps table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbJobEntryApprovalSteps
    {
        #region Constructor

        /// <summary>
        /// Public, unlike the private constructors of the sibling schema classes, so instances can
        /// be created, though the class holds only constants.
        /// </summary>
        public TbJobEntryApprovalSteps() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "jobEntryApprovalSteps";
        public const string Id = "id";
        public const string IdJobEntry = "idJobEntry";
        public const string ApprovalState = "approvalState";
        public const string ApprovalActor = "approvalActor";
        public const string IdUserApprover = "idUserApprover";
        public const string RecordDateTime = "recordDateTime";

        #endregion
    }
}
