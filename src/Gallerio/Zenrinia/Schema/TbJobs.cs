/*
 * Holds the jobs table name and its column names as string constants.
 */
namespace Gallerio.Zenrinia.Schema
{
    public sealed class TbJobs
    {
        #region Constructor

        /// <summary>
        /// Private constructor, so no instance can be created.
        /// </summary>
        private TbJobs() { }

        #endregion

        #region Properties

        public const string TABLE_NAME = "jobs";
        public const string Id = "id";
        public const string IdCompany = "idCompany";
        public const string IdCustomer = "idCustomer";
        public const string Code = "code";
        public const string Name = "name";

        #endregion
    }
}
