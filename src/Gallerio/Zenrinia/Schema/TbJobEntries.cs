/*
 * Holds the jobEntries table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbJobEntries
    {
        #region Constructor

        /// <summary>
        /// Private constructor; only the constants are used.
        /// </summary>
        private TbJobEntries() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "jobEntries";
        public const string Id = "id";
        public const string IdEmployee = "idEmployee";
        public const string IdJob = "idJob";
        public const string EntryDate = "entryDate";
        public const string Minutes = "minutes";

        #endregion
    }
}
