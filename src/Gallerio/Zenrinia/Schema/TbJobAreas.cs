/*
 * Holds only the jobAreas table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbJobAreas
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbJobAreas() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "jobAreas";

        #endregion
    }
}
