/*
 * Holds the employeesJobs table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeesJobs
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbEmployeesJobs() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "employeesJobs";
        public const string Id = "id";
        public const string IdEmployee = "idEmployee";
        public const string IdJob = "idJob";

        #endregion
    }
}
