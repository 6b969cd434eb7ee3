/*
 * Holds only the employeeCourseRenewals table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbEmployeeCourseRenewals
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so the class cannot be instantiated.
        /// </summary>
        private TbEmployeeCourseRenewals() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "employeeCourseRenewals";

        #endregion
    }
}
