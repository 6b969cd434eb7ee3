/*
 * Holds the companyjobsconfigurations table name and a single column constant, IdCompany.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbCompanyJobsConfigurations
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so only the constants are used.
        /// </summary>
        private TbCompanyJobsConfigurations() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "companyjobsconfigurations";
        public const string IdCompany = "idCompany";

        #endregion
    }
}
