/*
 * Holds only the companyAssets table name; no column constants are defined.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCompanyAssets
    {
        #region Constructor

        /// <summary>
        /// Private constructor; the class is not instantiable.
        /// </summary>
        private TbCompanyAssets() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "companyAssets";

        #endregion
    }
}
