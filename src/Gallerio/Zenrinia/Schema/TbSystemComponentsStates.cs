/*
 * Holds the systemComponentsStates table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbSystemComponentsStates
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class cannot be instantiated.
        /// </summary>
        private TbSystemComponentsStates() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "systemComponentsStates";
        public const string Id = "id";
        /// <summary>
        /// MachineName and ComponentName are two separate columns, listed ahead of the operation
        /// columns.
        /// </summary>
        public const string MachineName = "machineName";
        public const string ComponentName = "componentName";
        public const string CurrentOperation = "currentOperation";
        /// <summary>
        /// CurrentOperationDetail is a column distinct from CurrentOperation, and LastUpdate
        /// follows as its own column.
        /// </summary>
        public const string CurrentOperationDetail = "currentOperationDetail";
        public const string LastUpdate = "lastUpdate";

        #endregion
    }
}
