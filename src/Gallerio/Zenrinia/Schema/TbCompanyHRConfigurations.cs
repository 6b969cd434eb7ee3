/*
 * Holds only the companyhrconfigurations table name, written all in lowercase.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCompanyHRConfigurations
    {
        #region Constructor

        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private TbCompanyHRConfigurations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "companyhrconfigurations";

        #endregion
    }
}
