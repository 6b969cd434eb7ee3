/*
 * Holds only the companyaccessesconfigurations table name, written all in lowercase.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCompanyAccessesConfigurations
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbCompanyAccessesConfigurations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "companyaccessesconfigurations";

        #endregion
    }
}
