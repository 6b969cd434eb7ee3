/*
 * Holds only the payExportConfigurations table name.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbPayExportConfigurations
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbPayExportConfigurations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "payExportConfigurations";

        #endregion
    }
}
