/*
 * Holds only the jobTypes table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbJobTypes
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbJobTypes() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "jobTypes";

        #endregion
    }
}
