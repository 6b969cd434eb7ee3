/*
 * Holds only the employeeCourses table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeCourses
    {
        #region Constructor

        /// <summary>
        /// Private, so no instance can be created.
        /// </summary>
        private TbEmployeeCourses() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "employeeCourses";

        #endregion
    }
}
