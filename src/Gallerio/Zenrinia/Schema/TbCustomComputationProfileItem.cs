/*
 * Holds only the customComputationProfileItems table name; the table string is plural while the
 * class name is singular.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCustomComputationProfileItem
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbCustomComputationProfileItem() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "customComputationProfileItems";

        #endregion
    }
}
