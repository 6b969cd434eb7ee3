/*
 * Holds only the courses table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCourses
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbCourses() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "courses";

        #endregion
    }
}
